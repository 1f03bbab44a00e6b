using UnityEngine;

public class VuelveAlJuego : MonoBehaviour {

	GameObject GActivador, GBoton, GMenu, GMenu2;


	void Start () {
		GBoton = GameObject.Find("Menu");
		VisibleDialogo Menucito =  GBoton.GetComponent<VisibleDialogo> ();
		GMenu = GameObject.Find("BotonNext");
		VisibleDialogo NextBoton =  GMenu.GetComponent<VisibleDialogo> ();
		GMenu2 = GameObject.Find("BotonBack");
		VisibleDialogo BackBoton =  GMenu2.GetComponent<VisibleDialogo> ();
		GActivador = GameObject.Find("Activa Menu");
		ActivadorMenu ScriptAc = GActivador.GetComponent<ActivadorMenu>();
		VisibleDialogo ActivaMenu =  GActivador.GetComponent<VisibleDialogo> ();
	}
	
	void Update () {
	}

	public void Vuelta(){

		VisibleDialogo NextBoton =  GMenu.GetComponent<VisibleDialogo> ();
		NextBoton.DialogoVisible (true);
		VisibleDialogo BackBoton =  GMenu2.GetComponent<VisibleDialogo> ();
		BackBoton.DialogoVisible (true);
		VisibleDialogo ActivaMenu =  GActivador.GetComponent<VisibleDialogo> ();
		ActivaMenu.DialogoVisible (true);
		VisibleDialogo Menucito =  GBoton.GetComponent<VisibleDialogo> ();
		Menucito.DialogoVisible (false);

	}

}
