/*
 * Runs a timed intro: Start hides three dialogue objects, then a coroutine shows each one for two
 * seconds in turn, moves this object 6 units right twice around the tocon sound, and loads scene
 * "1" about eleven seconds in (2+2+2+2+2+1).
 */
using UnityEngine;
using System.Collections;

public class Gui_PrimeraSec : MonoBehaviour {

	GameObject DPrimero, DSegundo, DTercero;
	public AudioSource tocon;

	void Start () {	
		// Each object is looked up while it is still active, because GameObject.Find skips
		// inactive objects, and the coroutine re-shows it through the stored field.
		DPrimero = GameObject.Find("viejo1");
		VisibleDialogo r =  DPrimero.GetComponent<VisibleDialogo> ();
		r.DialogoVisible (false);

		DSegundo = GameObject.Find("viejo2");
		VisibleDialogo s =  DSegundo.GetComponent<VisibleDialogo> ();
		s.DialogoVisible (false);

		DTercero = GameObject.Find("viejo3");
		VisibleDialogo t =  DTercero.GetComponent<VisibleDialogo> ();
		t.DialogoVisible (false);

		// Started by string name so that StopCoroutine("MyMethod") in DetenAnimacion can stop it
		// before the scene load.
		StartCoroutine("MyMethod");
	}
	
	void Update () {
	
	}
	
	IEnumerator MyMethod() {

		Debug.Log ("Before Waiting 2 seconds");
		yield return new WaitForSeconds (2);
		Debug.Log ("TO");

		VisibleDialogo miScript1 = DPrimero.GetComponent<VisibleDialogo> ();
		miScript1.DialogoVisible (true);

		yield return new WaitForSeconds (2);
		Debug.Log ("CO");
		miScript1.DialogoVisible (false);
		VisibleDialogo miScript2 = DSegundo.GetComponent<VisibleDialogo> ();
		miScript2.DialogoVisible (true);

		yield return new WaitForSeconds (2);
		Debug.Log ("MOCHO");
		miScript2.DialogoVisible (false);

		VisibleDialogo miScript3 = DTercero.GetComponent<VisibleDialogo> ();
		miScript3.DialogoVisible (true);

		yield return new WaitForSeconds (2);
		transform.position += new Vector3(6,0,0);
		tocon.Play();
		yield return new WaitForSeconds (2);
		transform.position += new Vector3(6,0,0);

		yield return new WaitForSeconds (1);
		Application.LoadLevel("1");
	

	}

	public void DetenAnimacion(){
		StopCoroutine("MyMethod");
	}

}
