/*
 * Hides the game menu at start; Activa then shows it and hides the Next and Back buttons and this
 * object, each through its VisibleDialogo.
 */
using UnityEngine;

public class ActivadorMenu : MonoBehaviour {

	GameObject GMenu, GBotonNext, GBotonBack;

	void Start () {
		// Looked up before being hidden, since GameObject.Find skips inactive objects.
		GMenu = GameObject.Find("Menu");
		VisibleDialogo Menucito =  GMenu.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (false);
		GBotonNext = GameObject.Find("BotonNext");
		GBotonBack = GameObject.Find("BotonBack");
	}

	public void Activa(){

		VisibleDialogo Menucito =  GMenu.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (true);
		VisibleDialogo NextBoton =  GBotonNext.GetComponent<VisibleDialogo> ();
		NextBoton.DialogoVisible (false);
		VisibleDialogo BackBoton =  GBotonBack.GetComponent<VisibleDialogo> ();
		BackBoton.DialogoVisible (false);
		VisibleDialogo ActivaMenu =  gameObject.GetComponent<VisibleDialogo> ();
		ActivaMenu.DialogoVisible (false);

	}

}
