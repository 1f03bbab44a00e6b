/*
 * Persistent back-button controller. BackScene reads the current scene name, calls audio methods
 * on the MENUPERMANENTE component of "Musikero automat.", destroys the music objects, sets
 * ANOMALISA and loads the previous scene. Once that scene is loaded, ANIMALISEANDO checks
 * ANOMALISA, calls VengodeAtras on that scene's Gui-type script on "Camara" and clears the flag,
 * so the scene the player returns to can restore itself once.
 */
using UnityEngine;

public class Permanent_Backer : MonoBehaviour {

	/// <summary>
	/// GPermanent is set only in Start, and BackScene reads it, so BackScene needs Start to have
	/// run first.
	/// </summary>
	GameObject PrimerGui, DMUSIC, DMUSIC2, GPermanent;
	public bool ANOMALISA;

	void Start () {
		GPermanent = GameObject.Find("Musikero automat.");
		MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
	}
	
	void Update () {

		// While scene "1" is loaded, every frame looks up "Camara" and logs the Frames value of
		// its Gui script.
		if (Application.loadedLevelName == "1") {
			PrimerGui = GameObject.Find("Camara");
			Gui PrimerGUIscript = PrimerGui.GetComponent<Gui>();
			int FR = PrimerGUIscript.Frames;
			Debug.Log(FR);
		}


	}
	void Awake() {
		// Keeps this object, with its ANOMALISA flag and GPermanent reference, alive through the
		// LoadLevel calls in BackScene.
		DontDestroyOnLoad(gameObject);
	}
		


	public void ANIMALISEANDO(){
		// A branch clears ANOMALISA only if the current scene matches its name; in any other scene
		// the flag stays set until a later call from a matching scene.
		if (ANOMALISA == true) {
			if (Application.loadedLevelName == "1") {
				PrimerGui = GameObject.Find ("Camara");
				Gui PrimerGUIscript = PrimerGui.GetComponent<Gui> ();
				PrimerGUIscript.VengodeAtras();
				ANOMALISA = false;
			}
			if (Application.loadedLevelName == "2") {
				PrimerGui = GameObject.Find ("Camara");
				Gui2 SegundoGUIscript = PrimerGui.GetComponent<Gui2> ();
				SegundoGUIscript.VengodeAtras();
				ANOMALISA = false;
			}

			if (Application.loadedLevelName == "PrimerPasoBosque") {
				PrimerGui = GameObject.Find ("Camara");
				GuiBosk1 BosqueGUIscript = PrimerGui.GetComponent<GuiBosk1> ();
				BosqueGUIscript.VengodeAtras();
				ANOMALISA = false;
			}

			if (Application.loadedLevelName == "3") {
				PrimerGui = GameObject.Find ("Camara");
				Gui3 SegundoGUIscript = PrimerGui.GetComponent<Gui3> ();
				SegundoGUIscript.VengodeAtras();
				ANOMALISA = false;
			}

			if (Application.loadedLevelName == "4") {
				PrimerGui = GameObject.Find ("Camara");
				Gui4 SegundoGUIscript = PrimerGui.GetComponent<Gui4> ();
				SegundoGUIscript.VengodeAtras();
				ANOMALISA = false;
			}

			if (Application.loadedLevelName == "5") {
				PrimerGui = GameObject.Find ("Camara");
				GuiBosk2 BosqueGUIscript = PrimerGui.GetComponent<GuiBosk2> ();
				BosqueGUIscript.VengodeAtras();
				ANOMALISA = false;
			}

		}
	}




	public void BackScene(){
		// Back chain: "5"→"4"→"3"→"PrimerPasoBosque"→"2"→"1"→"Animacion_Primera". Scene "1" alone
		// leaves ANOMALISA unchanged, and ANIMALISEANDO has no branch for the animation scene.
		if (Application.loadedLevelName == "1") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba3();
			Volumen.LaPrueba4();
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			Debug.Log ("SiQueEntra");
			Application.LoadLevel("Animacion_Primera");
			

		}
		if (Application.loadedLevelName == "2") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba();
			Volumen.LaPrueba4();
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			ANOMALISA = true;
			Application.LoadLevel("1");
			
		}

		if (Application.loadedLevelName == "PrimerPasoBosque") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba3();
			Volumen.LaPrueba4();
			Debug.Log ("Chuchona");
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			ANOMALISA = true;
			Application.LoadLevel("2");

		}
		if (Application.loadedLevelName == "3") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba3();
			Volumen.LaPrueba4();
			Debug.Log ("Chuchona");
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			// Scenes "3" and "4" also destroy an object named "MUSIC", as well as "MUSICA".
			DMUSIC2 = GameObject.Find("MUSIC");
			Destroy(DMUSIC2);
			ANOMALISA = true;
			Application.LoadLevel("PrimerPasoBosque");
			
		}

		if (Application.loadedLevelName == "4") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba3();
			Volumen.LaPrueba2();
			Debug.Log ("Chuchona");
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			DMUSIC2 = GameObject.Find("MUSIC");
			Destroy(DMUSIC2);
			ANOMALISA = true;
			Application.LoadLevel("3");
			
		}

		if (Application.loadedLevelName == "5") {
			MENUPERMANENTE Volumen = GPermanent.GetComponent<MENUPERMANENTE>();
			Volumen.LaPrueba3();
			Volumen.LaPrueba2();
			Debug.Log ("Chuchona");
			DMUSIC = GameObject.Find("MUSICA");
			Destroy(DMUSIC);
			ANOMALISA = true;
			Application.LoadLevel("4");
			
		}
		
	}


}
