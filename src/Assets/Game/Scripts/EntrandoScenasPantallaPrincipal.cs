/*
 * Atras hides the VisibleDialogo that shares this object.
 */
using UnityEngine;

public class EntrandoScenasPantallaPrincipal : MonoBehaviour {

	public void Atras(){
		VisibleDialogo Escenitass = gameObject.GetComponent<VisibleDialogo> ();
		Escenitass.DialogoVisible (false);
	}

}
