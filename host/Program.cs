/*
 * Drives the game from the console: it loads PrincipalEscena, then reads one command per line
 * until quit, the end of input or Application.Quit. A click runs one 0.1 s frame that calls the
 * method on a named active object. Wait runs 0.1 s frames, and look prints the level, the camera
 * position and the active objects with their components.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

// El arranque: hace de Unity. Empieza en PrincipalEscena y lee órdenes, una por línea.
public static class Programa {

	static void Main () {
		Empieza ();
		string linea;
		while (!Runtime.Quitted && (linea = Console.ReadLine ()) != null) {
			string[] palabras = linea.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			float segundos;
			if (palabras.Length == 0)
				continue;
			if (palabras [0] == "quit")
				break;
			// All the words between "click" and the last one form the object name, so "click
			// Musikero automat. X" targets "Musikero automat." with method X.
			if (palabras [0] == "click" && palabras.Length >= 3)
				Click (string.Join (" ", palabras [1..^1]), palabras [^1]);
			else if (palabras [0] == "wait" && palabras.Length == 2 && float.TryParse (palabras [1], NumberStyles.Float, CultureInfo.InvariantCulture, out segundos))
				Espera (segundos);
			else if (palabras [0] == "look")
				Mira ();
			else
				Console.WriteLine ("commands: click OBJECT METHOD, wait SECONDS, look, quit");
		}
	}

	public static void Empieza () {
		Runtime.Levels = Escenas.Tabla;
		Runtime.Start ("PrincipalEscena");
	}

	// Lo que llamaría el OnClick de su botón (o su collider, para OnMouseOver), en un frame de 0.1 s.
	public static bool Click (string objeto, string metodo) {
		GameObject go = GameObject.Find (objeto);
		if (go == null)
			Console.WriteLine ("no active object " + objeto);
		else if (!Runtime.Frame (0.1f, go, metodo))
			Console.WriteLine (objeto + " has no method " + metodo);
		else
			return true;
		return false;
	}

	public static void Espera (float segundos) {
		// Seconds are rounded to whole 0.1 s frames: wait 1 runs 10 frames, and wait 0.04 runs
		// none.
		for (int i = 0; i < Math.Round (segundos / 0.1f) && !Runtime.Quitted; i++)
			Runtime.Frame (0.1f);
	}

	static void Mira () {
		Console.WriteLine ("level: " + Application.loadedLevelName);
		// Most levels name the camera Camara, but PreparandonosParaLaSalida names it Camera.
		GameObject Camara = GameObject.Find ("Camara") ?? GameObject.Find ("Camera");
		if (Camara != null)
			Console.WriteLine ("camera: " + Camara.transform.position);
		foreach (GameObject go in Runtime.Objects.Where (g => g.activeInHierarchy)) {
			var partes = go.GetComponents<Component> ().Where (c => !(c is Transform)).Select (c => {
				// This lists only the public methods declared on the component's own type, while
				// click can also reach parameterless non-public ones.
				string[] metodos = c.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.Where (m => !m.IsSpecialName).Select (m => m.Name).ToArray ();
				string nombre = c is AudioSource ? "AudioSource " + c.name : c.GetType ().Name;
				if (c is UnityEngine.UI.Image)
					nombre += " " + ((UnityEngine.UI.Image) c).sprite;
				return metodos.Length == 0 || c is AudioSource ? nombre : nombre + " (" + string.Join (", ", metodos) + ")";
			});
			Console.WriteLine ("  " + go.name + ": " + string.Join (", ", partes));
		}
	}
}
