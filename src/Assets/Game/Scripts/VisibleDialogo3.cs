/*
 * Sets its own GameObject active or inactive; DaleAlNext calls VengaPasa on the Gui3 component
 * found on "Camara".
 */
using UnityEngine;

public class VisibleDialogo3 : MonoBehaviour {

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
		Gui3 script = go.GetComponent<Gui3> ();
		script.VengaPasa ();
	}

}
