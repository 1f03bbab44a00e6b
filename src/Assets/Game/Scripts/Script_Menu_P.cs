/*
 * Main-menu buttons: one loads the "Animacion_Primera" scene and the other quits the application.
 */
using UnityEngine;

public class Script_Menu_P : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

	public void LetsDoThis(){
		Application.LoadLevel("Animacion_Primera");
	}

	public void Quit(){
		Application.Quit();
	}
}
