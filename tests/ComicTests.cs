/*
 * Plays the comic end to end through Programa and checks what the player would see: the loaded
 * level, which objects are shown, the camera's x position and script fields. An object counts as
 * shown when GameObject.Find returns it. Every click is asserted to succeed, and time passes only
 * through Programa.Espera.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// El motor es estático: las pruebas van de una en una.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Cada prueba arranca como el host, en PrincipalEscena, y hace clic y espera como él.
public class ComicTests {

	public ComicTests () {
		// The stubs print sounds, clips, levels and script errors to the console; with that output
		// dropped, a script that throws shows up only through a failed assertion later.
		Console.SetOut (TextWriter.Null);
		// xUnit creates a new instance for every test, so Empieza runs before each one.
		Programa.Empieza ();
	}

	static void Click (string objeto, string metodo) {
		Assert.True (Programa.Click (objeto, metodo), objeto + " " + metodo);
	}

	static bool Visible (string nombre) {
		return GameObject.Find (nombre) != null;
	}

	static T Script<T> (string nombre) {
		// Throws NullReferenceException when the object is hidden or missing, since Find then
		// returns null.
		return GameObject.Find (nombre).GetComponent<T> ();
	}

	static float CamaraX () {
		return GameObject.Find ("Camara").transform.position.x;
	}

	static void Siguiente (int veces) {
		for (int i = 0; i < veces; i++)
			Click ("BotonNext", "Siguiente");
	}

	// Lee el episodio con BotonNext, esperando cuando el botón no está, hasta el nivel siguiente.
	static void Lee (string siguiente) {
		// Capped at 300 rounds: with half-second waits that is at most 150 seconds of game time,
		// after which the assertion below reports the level it stopped on.
		for (int i = 0; i < 300 && Application.loadedLevelName != siguiente; i++) {
			if (Visible ("BotonNext"))
				Click ("BotonNext", "Siguiente");
			else
				Programa.Espera (0.5f);
		}
		Assert.Equal (siguiente, Application.loadedLevelName);
	}

	[Fact]
	public void PantallaPrincipalAlEmpezar () {
		Assert.Equal ("PrincipalEscena", Application.loadedLevelName);
		// 1 is what Inglis sets and 2 what Hispanii sets, as the next test shows.
		Assert.Equal (1, Script<IdiomaticScript> ("Language").EngEsp);
		Assert.True (Visible ("Escenas"));
		Assert.False (Visible ("Instrucciones"));
	}

	[Fact]
	public void IdiomaEspañolYVueltaAlIngles () {
		Click ("bESPAÑOL", "Hispanii");
		Assert.Equal (2, Script<IdiomaticScript> ("Language").EngEsp);
		Assert.Equal (2, Script<IdiomaticScript> ("bINGLES").EngEsp);
		Click ("Escenas", "Epi1");
		// The sixth Next in episode 1 brings up the first dialogue; with Spanish chosen, the
		// e-suffixed copy shows in its place.
		Siguiente (6);
		Assert.True (Visible ("Dialogo1e"));
		Assert.False (Visible ("Dialogo1"));
		Click ("bINGLES", "Inglis");
		Assert.Equal (1, Script<IdiomaticScript> ("Language").EngEsp);
		Assert.Equal (1, Script<IdiomaticScript> ("bESPAÑOL").EngEsp);
	}

	[Fact]
	public void InstruccionesCincoSegundos () {
		Click ("Petalos", "OnMouseOver");
		Assert.True (Visible ("Instrucciones"));
		Programa.Espera (4.9f);
		Assert.True (Visible ("Instrucciones"));
		Programa.Espera (0.1f);
		Assert.False (Visible ("Instrucciones"));
	}

	[Fact]
	public void GaleriaDeExtras () {
		Click ("Extras", "Patras");
		Assert.Equal (2.36f, CamaraX ());
		for (int i = 0; i < 20; i++)
			Click ("Extras", "Siguiente");
		// Twenty clicks but only eighteen steps of 6: the gallery stops at 2.36 + 108 = 110.36,
		// compared to three decimals because repeated float additions drift.
		Assert.Equal (2.36f + 18 * 6, CamaraX (), 3);
	}

	[Fact]
	public void AtrasEscondeLaListaDeEpisodios () {
		Click ("Atras", "Atras");
		Assert.False (Visible ("Escenas"));
	}

	[Fact]
	public void Salir () {
		Click ("MenuP", "Quit");
		Assert.True (Runtime.Quitted);
		Programa.Empieza ();
		Click ("Escenas", "Epi1");
		Click ("Activa Menu", "Activa");
		Click ("Menu", "Salir");
		Assert.True (Runtime.Quitted);
	}

	[Fact]
	public void PartidaNuevaEsperando () {
		Click ("MenuP", "LetsDoThis");
		Assert.Equal ("Animacion_Primera", Application.loadedLevelName);
		// The waits add up: 8 s of Animacion_Primera, then Titulo changing titles at 2 and 4 s and
		// moving on at 6 s, then Inicio showing viejo1, viejo2 and viejo3 at 2, 4 and 6 s and
		// loading 1 at 11 s.
		Programa.Espera (8);
		Assert.Equal ("Titulo", Application.loadedLevelName);
		Programa.Espera (2);
		Assert.True (Visible ("Titulo1"));
		Assert.False (Visible ("Titulo2"));
		Programa.Espera (2);
		Assert.True (Visible ("Titulo2"));
		Programa.Espera (2);
		Assert.Equal ("Inicio", Application.loadedLevelName);
		Assert.False (Visible ("Pain"));
		Programa.Espera (2);
		Assert.True (Visible ("viejo1"));
		Programa.Espera (2);
		Assert.True (Visible ("viejo2"));
		Assert.False (Visible ("viejo1"));
		Programa.Espera (2);
		Assert.True (Visible ("viejo3"));
		Programa.Espera (5);
		Assert.Equal ("1", Application.loadedLevelName);
	}

	[Fact]
	public void SaltarLasAnimaciones () {
		Click ("MenuP", "LetsDoThis");
		Click ("Skip", "DALE");
		Assert.Equal ("Titulo", Application.loadedLevelName);
		Assert.False (Visible ("Pain"));
		// Six seconds into Titulo the game is already in Inicio, as the previous test shows, so
		// this second skip is taken from there.
		Programa.Espera (6);
		Click ("Skip", "DALE");
		Assert.Equal ("1", Application.loadedLevelName);
		Lee ("PreparandonosParaLaSalida");
		Click ("Skip", "DALE");
		Assert.Equal ("2", Application.loadedLevelName);
	}

	[Fact]
	public void Episodio1HastaElFinal () {
		Click ("Escenas", "Epi1");
		Lee ("PreparandonosParaLaSalida");
		Programa.Espera (8);
		Assert.Equal ("2", Application.loadedLevelName);
	}

	[Theory]
	[InlineData ("Epi2", "PrimerPasoBosque")]
	[InlineData ("Epi3", "3")]
	[InlineData ("Epi4", "4")]
	[InlineData ("Epi5", "5")]
	public void EpisodioHastaElSiguiente (string episodio, string siguiente) {
		Click ("Escenas", episodio);
		Lee (siguiente);
	}

	[Fact]
	public void Episodio2QuitandoLosDialogos () {
		Click ("Escenas", "Epi2");
		// At most 100 rounds; each closes the highest-numbered dialogue shown, since a later match
		// overwrites an earlier one, and presses Next only when none is shown.
		for (int i = 0; i < 100 && Application.loadedLevelName == "2"; i++) {
			string dialogo = null;
			for (int n = 1; n <= 5; n++)
				if (Visible ("Dialogo" + n))
					dialogo = "Dialogo" + n;
			Click (dialogo ?? "BotonNext", dialogo == null ? "Siguiente" : "DaleAlNext");
		}
		Assert.Equal ("PrimerPasoBosque", Application.loadedLevelName);
	}

	[Fact]
	public void Episodio5CreditosYPantallaPrincipal () {
		GameObject Baker = GameObject.Find ("Baker");
		GameObject Musikero = GameObject.Find ("Musikero automat.");
		Click ("Escenas", "Epi6");
		Lee ("PrincipalEscena");
		// Both objects must come back as new instances after the credits, yet still exist.
		Assert.NotSame (Baker, GameObject.Find ("Baker"));
		Assert.NotSame (Musikero, GameObject.Find ("Musikero automat."));
		Assert.NotNull (GameObject.Find ("Baker"));
		Assert.NotNull (GameObject.Find ("Musikero automat."));
	}

	[Fact]
	public void AtrasEnElPrimerFrameVuelveAlEpisodioAnterior () {
		Click ("Escenas", "Epi2");
		Click ("BotonBack", "Patras");
		Assert.Equal ("1", Application.loadedLevelName);
		Assert.Equal (25, Script<Gui> ("Camara").Frames);
		Assert.Equal (146.31f, CamaraX ());
	}

	[Theory]
	[InlineData ("Epi1", "1", true, false)]
	[InlineData ("Epi2", "2", false, false)]
	[InlineData ("Epi3", "PrimerPasoBosque", false, false)]
	[InlineData ("Epi4", "3", false, false)]
	[InlineData ("Epi5", "4", false, true)]
	[InlineData ("Epi6", "5", false, false)]
	public void ListaDeEpisodios (string episodio, string nivel, bool Music1, bool Music2) {
		Click ("Escenas", episodio);
		Assert.Equal (nivel, Application.loadedLevelName);
		MENUPERMANENTE musica = Script<MENUPERMANENTE> ("Musikero automat.");
		Assert.Equal (Music1, musica.Music1);
		Assert.Equal (Music2, musica.Music2);
	}

	[Fact]
	public void MenuDelJuego () {
		// Checks the swap done by ActivadorMenu.Activa and its undoing by Vuelta, then the episode
		// list inside the menu and Vamosss back to the main level.
		Click ("Escenas", "Epi3");
		Click ("Activa Menu", "Activa");
		Assert.True (Visible ("Menu"));
		Assert.False (Visible ("BotonNext"));
		Assert.False (Visible ("Activa Menu"));
		Click ("Menu", "Vuelta");
		Assert.False (Visible ("Menu"));
		Assert.True (Visible ("BotonNext"));
		Click ("Activa Menu", "Activa");
		Click ("Atras", "Atras");
		Assert.False (Visible ("Escenas"));
		Click ("Atras", "MasTimeScenes");
		Assert.True (Visible ("Escenas"));
		Click ("Menu", "Vamosss");
		Assert.Equal ("PrincipalEscena", Application.loadedLevelName);
		Click ("Escenas", "Epi2");
		Assert.Equal ("2", Application.loadedLevelName);
	}

	// Reglas en las que se apoyan los episodios.

	[Fact]
	public void UnDialogoDetieneElBotonNextHastaQuitarlo () {
		Click ("Escenas", "Epi1");
		Siguiente (5);
		float x = CamaraX ();
		// The sixth click only shows Dialogo1 and leaves the camera still; the seventh removes it
		// and only then moves the camera by 6.
		Click ("BotonNext", "Siguiente");
		Assert.True (Visible ("Dialogo1"));
		Assert.Equal (x, CamaraX ());
		Click ("BotonNext", "Siguiente");
		Assert.False (Visible ("Dialogo1"));
		Assert.Equal (x + 6, CamaraX (), 3);
	}

	[Fact]
	public void NextNoHaceNadaMientrasCaeElMuchacho () {
		Click ("Escenas", "Epi1");
		Gui gui = Script<Gui> ("Camara");
		// Next is pressed up to frame 22; during the fall BotonNext is hidden, DaleAlNext on Cae1
		// does nothing, and frame 23 comes only after 2 seconds.
		while (gui.Frames < 22)
			Click ("BotonNext", "Siguiente");
		Assert.False (Visible ("BotonNext"));
		Click ("Cae1", "DaleAlNext");
		Assert.Equal (22, gui.Frames);
		Programa.Espera (2);
		Assert.Equal (23, gui.Frames);
	}

	[Fact]
	public void AtrasMuestraElDialogoEnElIdiomaElegido () {
		Click ("bESPAÑOL", "Hispanii");
		Click ("Escenas", "Epi1");
		Gui gui = Script<Gui> ("Camara");
		Siguiente (6);
		Assert.True (Visible ("Dialogo1e"));
		// Back from the Spanish dialogue only hides it; going forward to frame 11 and back lands
		// on 10 and shows Dialogo4e, not the English Dialogo4.
		Click ("BotonBack", "Patras");
		Assert.False (Visible ("Dialogo1e"));
		while (gui.Frames < 11)
			Click ("BotonNext", "Siguiente");
		Click ("BotonBack", "Patras");
		Assert.Equal (10, gui.Frames);
		Assert.True (Visible ("Dialogo4e"));
		Assert.False (Visible ("Dialogo4"));
	}
}
