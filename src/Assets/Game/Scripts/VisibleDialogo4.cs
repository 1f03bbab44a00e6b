/*
 * Activates or deactivates its own GameObject; DaleAlNext forwards to VengaPasa on the Gui4 script
 * of "Camara".
 */
using UnityEngine;

public class VisibleDialogo4 : MonoBehaviour {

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
		Gui4 script = go.GetComponent<Gui4> ();
		script.VengaPasa ();
	}
	
}
