using UnityEngine;

public class ActivadorMenu : MonoBehaviour {

	GameObject GBoton, GMenu, GMenu2;

	void Start () {
		GBoton = GameObject.Find("Menu");
		VisibleDialogo Menucito =  GBoton.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (false);
		GMenu = GameObject.Find("BotonNext");
		GMenu2 = GameObject.Find("BotonBack");
	}

	public void Activa(){

		VisibleDialogo Menucito =  GBoton.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (true);
		VisibleDialogo NextBoton =  GMenu.GetComponent<VisibleDialogo> ();
		NextBoton.DialogoVisible (false);
		VisibleDialogo BackBoton =  GMenu2.GetComponent<VisibleDialogo> ();
		BackBoton.DialogoVisible (false);
		VisibleDialogo ActivaMenu =  gameObject.GetComponent<VisibleDialogo> ();
		ActivaMenu.DialogoVisible (false);

	}

}
