/*
 * Title splash: Start finds "Titulo1", "Titulo2" and "Pain" and hides the two titles. A coroutine
 * then shows the titles two seconds apart, and two seconds later it destroys "Pain" and loads
 * "Inicio".
 */
using UnityEngine;
using System.Collections;

public class Portada : MonoBehaviour {

	GameObject DPrimero, DSegundo, DPain;


	// Use this for initialization
	void Start () {

		// Found before being hidden, because GameObject.Find does not return inactive objects.
		DPrimero = GameObject.Find("Titulo1");
		VisibleDialogo r =  DPrimero.GetComponent<VisibleDialogo> ();
		r.DialogoVisible (false);

		DSegundo = GameObject.Find("Titulo2");
		VisibleDialogo s =  DSegundo.GetComponent<VisibleDialogo> ();
		s.DialogoVisible (false);

		DPain = GameObject.Find("Pain");

		StartCoroutine("MyMethod");

		
	}

	IEnumerator MyMethod() {
		
		Debug.Log ("HEA");
		yield return new WaitForSeconds (2);

		VisibleDialogo miScript1 = DPrimero.GetComponent<VisibleDialogo> ();
		miScript1.DialogoVisible (true);

		yield return new WaitForSeconds (2);

		VisibleDialogo miScript2 = DSegundo.GetComponent<VisibleDialogo> ();
		miScript2.DialogoVisible (true);

		yield return new WaitForSeconds (2);
		Destroy (DPain);
		Application.LoadLevel("Inicio");

	}

	// Update is called once per frame
	void Update () {
	
	}
}
