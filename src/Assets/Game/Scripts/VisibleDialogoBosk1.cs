/*
 * Shows or hides its own GameObject; DaleAlNext calls VengaPasa on the GuiBosk1 component attached
 * to "Camara".
 */
using UnityEngine;

public class VisibleDialogoBosk1 : MonoBehaviour {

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
		GuiBosk1 script = go.GetComponent<GuiBosk1> ();
		script.VengaPasa ();
	}
	
}
