/*
 * Skip button for three animated scenes. Start stores the camera object of the current scene. DALE
 * calls DetenAnimacion on that scene's animation script and loads the next scene:
 * "Animacion_Primera" goes to "Titulo", "Inicio" to "1", and "PreparandonosParaLaSalida" to "2".
 */
using UnityEngine;

public class SkipButton : MonoBehaviour {

	/// <summary>
	/// Start sets only the fields for the current scene, and DALE reads the same fields under the
	/// same scene-name check.
	/// </summary>
	GameObject CamaraAnimacion, CamaraInicio, CamaraArmarse, Dolorcito;

	void Start () {
		if (Application.loadedLevelName == "Animacion_Primera") {
			CamaraAnimacion = GameObject.Find ("Camara");
			AnimacionixUno scriptito = CamaraAnimacion.GetComponent<AnimacionixUno> ();

			Dolorcito = GameObject.Find("Pain");

		}

		if (Application.loadedLevelName == "Inicio") {
			CamaraInicio = GameObject.Find ("Camara");
			Gui_PrimeraSec scriptito = CamaraInicio.GetComponent<Gui_PrimeraSec> ();

		}

		if (Application.loadedLevelName == "PreparandonosParaLaSalida") {
			CamaraArmarse = GameObject.Find ("Camera");
			AnimArmarse scriptito = CamaraArmarse.GetComponent<AnimArmarse> ();

		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void DALE(){

		if (Application.loadedLevelName == "Animacion_Primera") {
			AnimacionixUno scriptito = CamaraAnimacion.GetComponent<AnimacionixUno> ();
			scriptito.DetenAnimacion ();
			// The "Pain" object found in Start is destroyed before the first animation scene is
			// left.
			Destroy(Dolorcito);
			Application.LoadLevel("Titulo");
		}

		if (Application.loadedLevelName == "Inicio") {
			Gui_PrimeraSec scriptito = CamaraInicio.GetComponent<Gui_PrimeraSec> ();
			scriptito.DetenAnimacion ();
			Application.LoadLevel("1");
		}

		if (Application.loadedLevelName == "PreparandonosParaLaSalida") {
			AnimArmarse scriptito = CamaraArmarse.GetComponent<AnimArmarse> ();
			scriptito.DetenAnimacion ();
			Application.LoadLevel("2");
		}

	}



}
