/*
 * Back button for the main screen's scenes menu: Start stores the "Escenas" object, and Atras
 * calls Atras on its EntrandoScenasPantallaPrincipal component.
 */
using UnityEngine;

public class VueltaAlMenuPrincialPRINCIPAL : MonoBehaviour {
	
	GameObject LASESCENAS, Extras, Return, Exit, Escenas, Back;


	void Start () {
		
		// Escenas is assigned only here, so Atras relies on Start having run.
		Escenas = GameObject.Find("Escenas");
		VisibleDialogo Escenitass =  Escenas.GetComponent<VisibleDialogo> ();
		EntrandoScenasPantallaPrincipal Script = Escenas.GetComponent<EntrandoScenasPantallaPrincipal>();


		
	}
	
	void Update () {
		
	}
	
	public void Atras(){
		EntrandoScenasPantallaPrincipal Script = Escenas.GetComponent<EntrandoScenasPantallaPrincipal>();
		Script.Atras();
		Debug.Log ("ShitJustGotReal");
	}
}
