/*
 * Shows or hides its own GameObject; DaleAlNext forwards to VengaPasa on the Gui script attached
 * to "Camara".
 */
using UnityEngine;

public class VisibleDialogo : MonoBehaviour {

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
		Gui script = go.GetComponent<Gui> ();
		script.VengaPasa ();
	}

}
