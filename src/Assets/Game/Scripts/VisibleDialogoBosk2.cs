/*
 * Toggles its own GameObject's visibility; DaleAlNext forwards to VengaPasa on the GuiBosk2
 * component attached to "Camara".
 */
using UnityEngine;

public class VisibleDialogoBosk2 : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		
	}
	
	public void DialogoVisible(bool bCora){
		gameObject.SetActive (bCora);
	}
	
	public void DaleAlNext() {
		Debug.Log ("Bull");
		GameObject go = GameObject.Find("Camara");
		GuiBosk2 script = go.GetComponent<GuiBosk2> ();
		script.VengaPasa ();
	}
	
}
