/*
 * Navigation buttons for a scenes menu. Start finds "Escenas" and "Atras" and calls DameTiempo
 * once on the EntrandoEscenas component of "Escenas". Atras and MasTimeScenes forward to that
 * component's Atras and DameTiempo.
 */
using UnityEngine;

public class VueltaAlMenuPrinc : MonoBehaviour {

	GameObject LASESCENAS, Extras, Return, Exit, Escenas, Back;


	void Start () {

		Escenas = GameObject.Find("Escenas");
		VisibleDialogo Escenitass =  Escenas.GetComponent<VisibleDialogo> ();
		EntrandoEscenas Script = Escenas.GetComponent<EntrandoEscenas>();
		EntrandoEscenas Script2 = Escenas.GetComponent<EntrandoEscenas>();
		Script2.DameTiempo();
		Back = GameObject.Find("Atras");
		VisibleDialogo Backsito =  Back.GetComponent<VisibleDialogo> ();


	}

	void Update () {
	}

	public void Atras(){
		EntrandoEscenas Script = Escenas.GetComponent<EntrandoEscenas>();
		Script.Atras();
		Debug.Log ("ShitJustGotReal");
	}

	public void MasTimeScenes(){
		EntrandoEscenas Script = Escenas.GetComponent<EntrandoEscenas>();
		Script.DameTiempo();
	}

}
