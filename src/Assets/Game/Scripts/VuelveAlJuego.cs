/*
 * Return-to-game button: Start stores the "Menu", "BotonNext", "BotonBack" and "Activa Menu"
 * objects. Vuelta shows both buttons and the menu activator again and hides the menu.
 */
using UnityEngine;

public class VuelveAlJuego : MonoBehaviour {

	GameObject GActivador, GMenu, GBotonNext, GBotonBack;


	void Start () {
		// All four are found here while still active, because GameObject.Find cannot reach hidden
		// objects and Vuelta must re-show them later.
		GMenu = GameObject.Find("Menu");
		VisibleDialogo Menucito =  GMenu.GetComponent<VisibleDialogo> ();
		GBotonNext = GameObject.Find("BotonNext");
		VisibleDialogo NextBoton =  GBotonNext.GetComponent<VisibleDialogo> ();
		GBotonBack = GameObject.Find("BotonBack");
		VisibleDialogo BackBoton =  GBotonBack.GetComponent<VisibleDialogo> ();
		GActivador = GameObject.Find("Activa Menu");
		ActivadorMenu ScriptAc = GActivador.GetComponent<ActivadorMenu>();
		VisibleDialogo ActivaMenu =  GActivador.GetComponent<VisibleDialogo> ();
	}
	
	void Update () {
	}

	public void Vuelta(){

		VisibleDialogo NextBoton =  GBotonNext.GetComponent<VisibleDialogo> ();
		NextBoton.DialogoVisible (true);
		VisibleDialogo BackBoton =  GBotonBack.GetComponent<VisibleDialogo> ();
		BackBoton.DialogoVisible (true);
		VisibleDialogo ActivaMenu =  GActivador.GetComponent<VisibleDialogo> ();
		ActivaMenu.DialogoVisible (true);
		VisibleDialogo Menucito =  GMenu.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (false);

	}

}
