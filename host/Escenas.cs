/*
 * Builds the objects of each level when the runtime loads it. Tabla maps a level name to an action
 * that creates GameObjects in order. Episodio lays out the objects that every comic page shares.
 * Objeto creates one object, adds the given script types and fills their empty public AudioSource
 * and Sprite fields. Program hands Tabla to the runtime, which runs the action after removing the
 * old level's unkept root objects, and then runs Start on the new scripts. Creation order matters:
 * GameObject.Find returns the first active match in creation order, and scripts get Start and
 * Update in that order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Lo que guardarían las escenas de Unity: cada nivel con sus objetos, en orden de creación.
public static class Escenas {

	/// <summary>
	/// Keys must equal the names that scripts pass to Application.LoadLevel, such as "2" from
	/// AnimArmarse and "Titulo" from AnimacionixUno. An unknown name prints an error and leaves the
	/// current objects in place.
	/// </summary>
	public static Dictionary<string, Action> Tabla = new Dictionary<string, Action> {
		{ "PrincipalEscena", () => {
			Objeto ("Language", typeof (Image), typeof (IdiomaticScript));
			Objeto ("bINGLES", typeof (Image), typeof (IdiomaticScript));
			Objeto ("bESPAÑOL", typeof (Image), typeof (IdiomaticScript));
			Objeto ("Musikero automat.", typeof (MENUPERMANENTE));
			Objeto ("Baker", typeof (Permanent_Backer));
			Objeto ("Camara", typeof (GuiEXTRAS));
			Objeto ("Extras", typeof (Next_FrameExtra));
			Objeto ("Titulo", typeof (Image), typeof (SpriteChanger));
			Objeto ("MenuP", typeof (Script_Menu_P));
			Objeto ("Petalos", typeof (InstruccionesPuntualesPetalos));
			Objeto ("Instrucciones", typeof (VisibleDialogo));
			Objeto ("Escenas", typeof (VisibleDialogo), typeof (EntrandoScenasPantallaPrincipal), typeof (LetsGoChamp));
			Objeto ("Atras", typeof (VisibleDialogo), typeof (VueltaAlMenuPrincialPRINCIPAL));
		} },
		{ "Animacion_Primera", () => {
			Objeto ("Camara", typeof (AnimacionixUno));
			Objeto ("Pain", typeof (Musica_Mantiene));
			Objeto ("Skip", typeof (SkipButton));
		} },
		{ "Titulo", () => {
			Objeto ("Camara", typeof (Portada));
			Objeto ("Titulo1", typeof (VisibleDialogo));
			Objeto ("Titulo2", typeof (VisibleDialogo));
		} },
		{ "Inicio", () => {
			Objeto ("Camara", typeof (Gui_PrimeraSec));
			Objeto ("viejo1", typeof (VisibleDialogo));
			Objeto ("viejo2", typeof (VisibleDialogo));
			Objeto ("viejo3", typeof (VisibleDialogo));
			Objeto ("Skip", typeof (SkipButton));
		} },
		{ "1", () => {
			// With 15 this creates Dialogo1 to Dialogo15 and then Dialogo1e to Dialogo15e, 30
			// dialogue objects in all.
			Episodio (typeof (Gui), typeof (Next_Frame), typeof (VisibleDialogo), 15);
			Objeto ("Cae1", typeof (VisibleDialogo));
			Objeto ("Cae2", typeof (VisibleDialogo));
			Objeto ("MUSICA", typeof (Musica_Mantiene));
		} },
		{ "PreparandonosParaLaSalida", () => {
			Objeto ("Camera", typeof (AnimArmarse));
			Objeto ("Skip", typeof (SkipButton));
		} },
		{ "2", () => Episodio (typeof (Gui2), typeof (Next_Frame2), typeof (VisibleDialogo2), 5) },
		{ "PrimerPasoBosque", () => Episodio (typeof (GuiBosk1), typeof (Next_Bosk1), typeof (VisibleDialogoBosk1), 7) },
		{ "3", () => {
			Episodio (typeof (Gui3), typeof (Next_Frame3), typeof (VisibleDialogo3), 27);
			Objeto ("MUSIC", typeof (Musica_Mantiene));
		} },
		{ "4", () => Episodio (typeof (Gui4), typeof (Next_Frame4), typeof (VisibleDialogo4), 16) },
		{ "5", () => Episodio (typeof (GuiBosk2), typeof (Next_Bosk2), typeof (VisibleDialogoBosk2), 9) },
	};

	// Un episodio: la cámara, los botones, los diálogos en los dos idiomas y el menú del juego.
	static void Episodio (Type gui, Type next, Type dialogo, int dialogos) {
		Objeto ("Camara", gui, typeof (Animation));
		// Both buttons get the same script type and differ only in name, and a click reaches only
		// the object it names.
		Objeto ("BotonNext", next, typeof (VisibleDialogo));
		Objeto ("BotonBack", next, typeof (VisibleDialogo));
		for (int i = 1; i <= dialogos; i++)
			Objeto ("Dialogo" + i, dialogo);
		for (int i = 1; i <= dialogos; i++)
			Objeto ("Dialogo" + i + "e", dialogo);
		GameObject Menu = Objeto ("Menu", typeof (VisibleDialogo), typeof (VuelveAlJuego), typeof (MenuPrincipal), typeof (SalirDelJuego));
		// Under Menu these two objects are inactive in the hierarchy whenever Menu is, so
		// GameObject.Find cannot see them then.
		Objeto ("Escenas", typeof (VisibleDialogo), typeof (EntrandoEscenas), typeof (LetsGoChamp)).transform.parent = Menu.transform;
		Objeto ("Atras", typeof (VisibleDialogo), typeof (VueltaAlMenuPrinc)).transform.parent = Menu.transform;
		Objeto ("Activa Menu", typeof (VisibleDialogo), typeof (ActivadorMenu));
	}

	// Lo que ponía el inspector: cada AudioSource público vacío y cada Sprite público, con el nombre del campo.
	static GameObject Objeto (string nombre, params Type[] scripts) {
		GameObject go = new GameObject (nombre);
		foreach (Type script in scripts) {
			// Awake runs inside AddComponent, before the fields below are filled, so it still sees
			// them as null; Start runs later and sees them set.
			Component c = go.AddComponent (script);
			foreach (FieldInfo campo in script.GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				// A field that the script has already set keeps its value.
				if (campo.GetValue (c) != null)
					continue;
				if (campo.FieldType == typeof (AudioSource)) {
					Component sonido = go.AddComponent (typeof (AudioSource));
					sonido.name = campo.Name;
					campo.SetValue (c, sonido);
				}
				if (campo.FieldType == typeof (Sprite))
					campo.SetValue (c, new Sprite (campo.Name));
			}
		}
		return go;
	}
}
