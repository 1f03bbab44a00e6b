/*
 * Atras hides and DameTiempo shows the VisibleDialogo on its own object, which Episodio always
 * adds alongside it.
 */
using UnityEngine;

public class EntrandoEscenas : MonoBehaviour {

	public void Atras(){
		VisibleDialogo Escenitass = gameObject.GetComponent<VisibleDialogo> ();
		Escenitass.DialogoVisible (false);
	}

	public void DameTiempo(){
		VisibleDialogo Escenitass = gameObject.GetComponent<VisibleDialogo> ();
		Escenitass.DialogoVisible (true);
	}

}
