/*
 * Button handler that closes the application through Application.Quit.
 */
using UnityEngine;

public class SalirDelJuego : MonoBehaviour {

	void Start () {	
	}

	void Update () {
	}

	public void Salir (){
		Application.Quit ();
	}

}
