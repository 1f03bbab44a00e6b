/*
 * Toggles its own GameObject's active state; DaleAlNext calls VengaPasa on the Gui2 script of
 * "Camara".
 */
using UnityEngine;

public class VisibleDialogo2 : MonoBehaviour {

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
		Gui2 script = go.GetComponent<Gui2> ();
		script.VengaPasa ();
	}

}
