using UnityEngine;

public class SkipButton : MonoBehaviour {

	GameObject CJOM, PHOM, FOM, Dolorcito;

	void Start () {
		if (Application.loadedLevelName == "Animacion_Primera") {
			CJOM = GameObject.Find ("Camara");
			AnimacionixUno scriptito = CJOM.GetComponent<AnimacionixUno> ();

			Dolorcito = GameObject.Find("Pain");

		}

		if (Application.loadedLevelName == "Inicio") {
			PHOM = GameObject.Find ("Camara");
			Gui_PrimeraSec scriptito = PHOM.GetComponent<Gui_PrimeraSec> ();

		}

		if (Application.loadedLevelName == "PreparandonosParaLaSalida") {
			FOM = GameObject.Find ("Camera");
			AnimArmarse scriptito = FOM.GetComponent<AnimArmarse> ();

		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void DALE(){

		if (Application.loadedLevelName == "Animacion_Primera") {
			AnimacionixUno scriptito = CJOM.GetComponent<AnimacionixUno> ();
			scriptito.DetenAnimacion ();
			Destroy(Dolorcito);
			Application.LoadLevel("Titulo");
		}

		if (Application.loadedLevelName == "Inicio") {
			Gui_PrimeraSec scriptito = PHOM.GetComponent<Gui_PrimeraSec> ();
			scriptito.DetenAnimacion ();
			Application.LoadLevel("1");
		}

		if (Application.loadedLevelName == "PreparandonosParaLaSalida") {
			AnimArmarse scriptito = FOM.GetComponent<AnimArmarse> ();
			scriptito.DetenAnimacion ();
			Application.LoadLevel("2");
		}

	}



}
