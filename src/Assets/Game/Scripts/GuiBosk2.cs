/*
 * Drives a scene that moves in steps: each press of next or back shifts this object 6 units along
 * x and changes Frames, and Frames picks which dialogue is shown, which sound plays and when the
 * TIMATO animation runs. Start finds the music, language, button and eighteen dialogue objects by
 * name, hides every dialogue and shows the buttons. Siguiente_Frame, VengaPasa and Previous_Frame
 * share the flags PeroSiPasa, Nopases, SituacionDialogo, BotonPermitePalante, DobleDialogo and
 * FinDobleDialogo, which decide whether a press opens a dialogue, leaves it or moves on. Update
 * hides dialogues left over from the step just left, and step 34 starts Creditos, which pans on
 * and loads another scene.
 */
using UnityEngine;
using System.Collections;

public class GuiBosk2 : MonoBehaviour 
{
	
	private GameObject Anglish;
	/// <summary>
	/// Copied from IdiomaticScript.EngEsp in Start. A value of 1 selects the Dialogo1 to Dialogo9
	/// objects and 2 selects the Dialogo1e to Dialogo9e objects. Any other value shows no dialogue
	/// at all, but steps still advance once Nopases is false.
	/// </summary>
	private int IDIOMA;
	public int TotalFrames = 100; //Frames totales que tendremos que pasar 
	/// <summary>
	/// The x position follows this step number: x = 2.36 + 6 * (Frames - 1), so step 30 sits at
	/// 176.36 and step 31 at 182.36, the two values that are hard-coded below.
	/// </summary>
	private int Frames = 1;  //Frame inicial. El 1 hace que la escena empiece desde el principio.
	/// <summary>
	/// Destroyed together with GPermanent at the end of Creditos, just before the next scene loads.
	/// </summary>
	private GameObject Back;          //La musica viene de atras
	private GameObject GPermanent;    //La musica viene de atras
	/// <summary>
	/// Each sound below plays when a particular step is reached, whether by moving forward or back,
	/// so a maintainer changing the step table must change it in both Siguiente_Frame and
	/// Previous_Frame.
	/// </summary>
	public AudioSource toctoc;
	public AudioSource BANG;
	public AudioSource koxka;
	public AudioSource z1;
	public AudioSource z2;
	public AudioSource z4;
	public AudioSource z8;
	public AudioSource z6;
	public AudioSource z5;
	public AudioSource KJ;
	public AudioSource grrr;
	public AudioSource sploch;
	public AudioSource zaska;
	public AudioSource akiyu;
	public AudioSource go;
	public AudioSource knife;
	public AudioSource caen;
	/// <summary>
	/// Dialogue objects used when IDIOMA is 1. Each stays hidden except on the step whose dialogue
	/// it holds.
	/// </summary>
	private GameObject DPrimero;
	private GameObject DSegundo;
	private GameObject DTercero;
	private GameObject DCuarto;
	private GameObject DQuinto;
	private GameObject DSexto;
	private GameObject DSeptimo;
	private GameObject DOctavo;
	private GameObject DNoveno;
	/// <summary>
	/// Dialogue objects used when IDIOMA is 2, kept in parallel with the set above. Every hide call
	/// covers both sets, so only the show calls depend on the language.
	/// </summary>
	private GameObject DPrimeroE;
	private GameObject DSegundoE;
	private GameObject DTerceroE;
	private GameObject DCuartoE;
	private GameObject DQuintoE;
	private GameObject DSextoE;
	private GameObject DSeptimoE;
	private GameObject DOctavoE;
	private GameObject DNovenoE;
	/// <summary>
	/// Looked up by the same name as GPermanent; here it is used only to start the music through
	/// MENUPERMANENTE.
	/// </summary>
	private GameObject AUTOMAT;
	/// <summary>
	/// True while the current step has an open dialogue, so the next press leaves it through
	/// NextNormalConDialogo or VengaPasa instead of through a plain advance.
	/// </summary>
	public bool PeroSiPasa;
	/// <summary>
	/// While true, the plain advance in Siguiente_Frame is blocked, so a press that opens a
	/// dialogue does not also move the object.
	/// </summary>
	public bool Nopases;
	/// <summary>
	/// Set once the dialogue for the current step has been opened. It stops the first-press check
	/// in Siguiente_Frame from opening it again and holds through the call that leaves it.
	/// </summary>
	private bool SituacionDialogo;
	/// <summary>
	/// Set in the same call that runs NextNormalConDialogo, and checked at the end of that call to
	/// clear the four dialogue flags. As a result, a dialogue that NextNormalConDialogo opens on
	/// arrival does not block the next press.
	/// </summary>
	private bool BotonPermitePalante;
	/// <summary>
	/// True while the two-part dialogue at step 19 is in progress. While it is set, Siguiente_Frame
	/// and VengaPasa only swap the eighth dialogue for the ninth.
	/// </summary>
	private bool DobleDialogo;
	/// <summary>
	/// Set when the ninth dialogue replaces the eighth. The next press reads it to end the pair,
	/// and Siguiente_Frame clears it again at the end of that press.
	/// </summary>
	private bool FinDobleDialogo;
	private bool AnimaciON;
	/// <summary>
	/// Holds the object named MUSIC only long enough to destroy it in Start.
	/// </summary>
	private GameObject DMUSIC;
	/// <summary>
	/// The next and back buttons: shown in Start and hidden when Creditos begins, so no step change
	/// can happen during the credits.
	/// </summary>
	private GameObject NextVis;
	private GameObject BackVis;
	/// <summary>
	/// Shown in Start through VisibleDialogo and hidden again at the start of Creditos.
	/// </summary>
	private GameObject ADIOSMENU;
	private GameObject DPrincipal;
	/// <summary>
	/// Found again in Previous_Frame instead of being reused, so that call also works if the Baker
	/// object was replaced.
	/// </summary>
	private GameObject AnteriorEscena;

	/// <summary>
	/// Runs once before the first press. Every GetComponent call here is made on the result of
	/// GameObject.Find, so if any named object is missing from the scene a NullReferenceException
	/// stops the rest of Start.
	/// </summary>
	void Start () 
	{



		// Frees assets that nothing references any longer. The returned operation is not awaited,
		// so the unloading can still be running while the lookups below happen.
		Resources.UnloadUnusedAssets();


		// Removes an object named MUSIC so that its sound does not play on top of the music that
		// ComienzaMusica starts below.
		DMUSIC = GameObject.Find ("MUSIC");

		Destroy (DMUSIC);

		Back = GameObject.Find ("Baker");
		GPermanent = GameObject.Find ("Musikero automat.");
		Anglish = GameObject.Find ("Language");
		IdiomaticScript scriptLang = Anglish.GetComponent<IdiomaticScript> ();
		IDIOMA = scriptLang.EngEsp;
		AUTOMAT = GameObject.Find ("Musikero automat.");
		MENUPERMANENTE MENUMUSICAL = AUTOMAT.GetComponent<MENUPERMANENTE> ();
		MENUMUSICAL.ComienzaMusica ();
		// The position of step 1, matching Frames = 1.
		transform.position = new Vector3 (2.36f, -0.74f, -12.62f);

		GameObject NextBoton = GameObject.Find ("BotonNext");



		AnteriorEscena = GameObject.Find ("Baker");

		// Tells the Permanent_Backer on Baker that this scene has started. The same component is
		// used again in Previous_Frame to leave the scene.
		Permanent_Backer MusicoScript= AnteriorEscena.GetComponent<Permanent_Backer> ();
		MusicoScript.ANIMALISEANDO();





		// All nine dialogues of this set start hidden. They are shown later, one per step,
		// according to IDIOMA.
		DPrimero = GameObject.Find ("Dialogo1");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Primero = DPrimero.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Primero.DialogoVisible (false);


		DSegundo = GameObject.Find ("Dialogo2");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Segundo = DSegundo.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Segundo.DialogoVisible (false);


		DTercero = GameObject.Find ("Dialogo3");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (false);


		DCuarto = GameObject.Find ("Dialogo4");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (false);


		DQuinto = GameObject.Find ("Dialogo5");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Quinto = DQuinto.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Quinto.DialogoVisible (false);


		DSexto = GameObject.Find ("Dialogo6");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (false);

		DSeptimo = GameObject.Find ("Dialogo7");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Septimo = DSeptimo.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Septimo.DialogoVisible (false);

		DOctavo = GameObject.Find ("Dialogo8");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Octavo = DOctavo.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Octavo.DialogoVisible (false);

		DNoveno = GameObject.Find ("Dialogo9");
		VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Noveno = DNoveno.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntro_Bosk2_Noveno.DialogoVisible (false);




		// Both buttons share the Next_Bosk2 component type, and each one is told separately to
		// become visible.
		NextVis = GameObject.Find ("BotonNext");
		Next_Bosk2 VisBossk2 = NextVis.GetComponent<Next_Bosk2> ();
		VisBossk2.BotonVisible (true);

		BackVis = GameObject.Find ("BotonBack");
		Next_Bosk2 VisBossk2Back= BackVis.GetComponent<Next_Bosk2> ();
		VisBossk2Back.BotonVisible (true);

		ADIOSMENU = GameObject.Find ("Activa Menu");
		VisibleDialogo VisBossk2Back_AdiosMenu= ADIOSMENU.GetComponent<VisibleDialogo> ();
		VisBossk2Back_AdiosMenu.DialogoVisible (true);



		// The second language set is hidden in the same way as the first, so nothing is on screen
		// until the first press.
		DPrimeroE = GameObject.Find ("Dialogo1e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Primero = DPrimeroE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Primero.DialogoVisible (false);


		DSegundoE = GameObject.Find ("Dialogo2e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Segundo = DSegundoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Segundo.DialogoVisible (false);


		DTerceroE = GameObject.Find ("Dialogo3e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (false);


		DCuartoE = GameObject.Find ("Dialogo4e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (false);


		DQuintoE = GameObject.Find ("Dialogo5e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Quinto = DQuintoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Quinto.DialogoVisible (false);


		DSextoE = GameObject.Find ("Dialogo6e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (false);

		DSeptimoE = GameObject.Find ("Dialogo7e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Septimo = DSeptimoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Septimo.DialogoVisible (false);

		DOctavoE = GameObject.Find ("Dialogo8e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Octavo = DOctavoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Octavo.DialogoVisible (false);

		DNovenoE = GameObject.Find ("Dialogo9e");
		VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Noveno = DNovenoE.GetComponent<VisibleDialogoBosk2> ();
		ScriptDialogosIntroE_Bosk2_Noveno.DialogoVisible (false);
	}

	/// <summary>
	/// Moves back one step. At step 1 it hands control to Permanent_Backer.BackScene and Frames
	/// stays unchanged. From step 2 upward it hides every dialogue, moves 6 units left, decrements
	/// Frames and clears all dialogue flags. It then replays whatever the landing step triggers on
	/// arrival. Example: from step 5 it lands on 4, where the go sound plays and the fourth
	/// dialogue opens with Nopases and PeroSiPasa set, so the next forward press leaves that
	/// dialogue.
	/// </summary>
	public void Previous_Frame()
	{
		// No lower step exists, so going back from the first step leaves this scene instead.
		if (Frames == 1) {
			AnteriorEscena = GameObject.Find ("Baker");

			Permanent_Backer MusicoScript= AnteriorEscena.GetComponent<Permanent_Backer> ();
			MusicoScript.BackScene();
		}
		if (Frames >= 2) {

			// All eighteen dialogues are hidden without checking which one is open, since any of
			// them could be showing on the step being left.
			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Primero = DPrimeroE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Primero.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Segundo = DSegundoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Segundo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Quinto = DQuintoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Quinto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Septimo = DSeptimoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Septimo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Octavo = DOctavoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Octavo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Noveno = DNovenoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Noveno.DialogoVisible (false);



			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Primero = DPrimero.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Primero.DialogoVisible (false);


			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Segundo = DSegundo.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Segundo.DialogoVisible (false);


			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (false);


			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (false);


			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Quinto = DQuinto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Quinto.DialogoVisible (false);


			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Septimo = DSeptimo.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Septimo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Octavo = DOctavo.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Octavo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Noveno = DNoveno.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Noveno.DialogoVisible (false);
			// The TIMATO animation may have moved the object while at step 30. Stopping it and
			// pinning x to 176.36, the step-30 position, makes the subtraction below land exactly
			// on 170.36 for step 29.
			if (Frames == 30) {
				GetComponent<Animation> ().Stop ("TIMATO");
				transform.position =new Vector3 (176.36f,-0.74f,-12.62f);
			}
		
			Debug.Log ("Next");
			this.transform.position = this.transform.position + new Vector3 (-6f, 0f, 0f);
			Frames--;
			Debug.Log (Frames);

				// Every flag is cleared, so the landing step starts with no dialogue pending and
				// no pair in progress. A dialogue interrupted by this back press is therefore
				// fully reset.
				Nopases=false;
				PeroSiPasa=false;
				BotonPermitePalante = false;
				SituacionDialogo = false;
				DobleDialogo = false;
				FinDobleDialogo = false;
			// Only steps 3, 4 and 13 reopen their dialogue on arrival. The dialogues of steps 1,
			// 2, 12, 15 and 19 wait for the next forward press, through the first-press check in
			// Siguiente_Frame.
			if(Frames==3)
			{
				if(IDIOMA==1)
				{
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (true);
					PeroSiPasa =true;
				}
				if (IDIOMA == 2) {
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (true);
					PeroSiPasa =true;
				}
			}
			if(Frames==4)
			{
				if(IDIOMA==1)
				{
					go.Play ();
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (true);
					PeroSiPasa =true;
				}
				if (IDIOMA == 2) {
					go.Play ();
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (true);
					PeroSiPasa =true;
				}
			}
			// The sound cues below mirror those of the forward path, so stepping back onto a step
			// plays its sound again.
			if(Frames==10)
			{
				grrr.Play ();
			}
			if(Frames==11)
			{
				KJ.Play ();
			}
			if(Frames==13)
			{
				if(IDIOMA==1)
				{
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (true);
					PeroSiPasa =true;
				}
				if(IDIOMA==2)
				{
					SituacionDialogo = true;
					Nopases = true;
					ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (true);
					PeroSiPasa =true;
				}
			}
			if(Frames==18)
			{
				z1.Play ();
			}
			if(Frames==20)
			{
				knife.Play();
			}
			if(Frames==21)
			{
				z2.Play ();
			}
			if(Frames==25)
			{
				BANG.Play ();
			}
			if(Frames==27)
			{
				z4.Play ();
			}
			if(Frames==28)
			{
				caen.Play ();
				z8.Play ();
			}
			if(Frames==29)
			{
				zaska.Play ();
			}
			// Going back onto step 30 restarts the TIMATO animation, just as arriving there
			// forward does.
			if(Frames==30)
			{
				Debug.Log ( "aKIyu");
				akiyu.Play ();
				GetComponent<Animation> ().Play ("TIMATO");
			}
			if(Frames==31)
			{
				z6.Play ();
			}
			if(Frames==32)
			{
				sploch.Play ();
			}
			if(Frames==33)
			{
				z5.Play ();
			}
			if(Frames==34)
			{
				// Only the sound plays here. Creditos is started only from Siguiente_Frame.
				koxka.Play ();
			}
		}
	}
	/// <summary>
	/// Handles a forward press. A single press does one of four things: it swaps the step-19 pair,
	/// it leaves an open dialogue through NextNormalConDialogo, it opens the dialogue of steps 1,
	/// 2, 12, 15 or 19 without moving, or it moves one step. Example at step 12 with all flags
	/// clear: the first press opens the fifth dialogue and sets Nopases, so nothing moves. The
	/// second press runs NextNormalConDialogo, which closes that dialogue, moves to step 13 and
	/// opens the sixth. BotonPermitePalante then clears the flags, so the third press advances
	/// plainly to 14.
	/// </summary>
	public void Siguiente_Frame()
	{      

			if (AnimaciON) {	
			} else {
				// The press after the ninth dialogue appears ends the pair. DobleDialogo is
				// cleared so that the normal handling below runs in this same press.
				if (FinDobleDialogo) {
					DobleDialogo = false;
				}
				// This is the second press at step 19: the eighth dialogue is replaced by the
				// ninth. Because DobleDialogo is still true, the rest of this press is skipped, so
				// nothing moves.
				if (DobleDialogo && Frames == 19) {
					if (IDIOMA == 1) {
						VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Octavo = DOctavo.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntro_Bosk2_Octavo.DialogoVisible (false);
					
						VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Noveno= DNoveno.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntro_Bosk2_Noveno.DialogoVisible (true);
						FinDobleDialogo = true;
					}
					if (IDIOMA == 2) {
						VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Octavo = DOctavoE.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntroE_Bosk2_Octavo.DialogoVisible (false);
					
						VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Noveno= DNovenoE.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntroE_Bosk2_Noveno.DialogoVisible (true);
					FinDobleDialogo=true;
				}
			}




				if (!DobleDialogo) {
					// A dialogue is open, so this press leaves it through NextNormalConDialogo.
					// The first-press check and the plain advance are then skipped, because
					// SituacionDialogo and Nopases are still true.
					if (PeroSiPasa) {
						NextNormalConDialogo ();

						// NextNormalConDialogo does not clear PeroSiPasa, so this flag is always
						// set on this path. The reset at the end of the press then clears the
						// flags, and this happens even when a dialogue was just opened on arrival
						// at step 3, 4 or 13.
						if (PeroSiPasa) {
							BotonPermitePalante = true;
						}

						Debug.Log ("Alla que vamos");
					}







					// Steps 1, 2, 12, 15 and 19 open their dialogue on the first press instead of
					// on arrival. The Nopases they set keeps that same press from also moving.
					if (!SituacionDialogo) {
						if (IDIOMA == 1) {
							if (Frames == 1) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Primero = DPrimero.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Primero.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (Frames == 2) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Segundo = DSegundo.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Segundo.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (Frames == 12) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Quinto = DQuinto.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Quinto.DialogoVisible (true);
								PeroSiPasa = true;
							}

							if (Frames == 15) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Septimo = DSeptimo.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Septimo.DialogoVisible (true);
								PeroSiPasa = true;
							}

							// Step 19 holds two dialogues in sequence. Setting DobleDialogo sends
							// the next press to the swap above instead of leaving.
							if (Frames == 19) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Octavo = DOctavo.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Octavo.DialogoVisible (true);
								PeroSiPasa = true;
								DobleDialogo = true;
							}

						}
					
						if (IDIOMA == 2) {
							if (Frames == 1) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Primero = DPrimeroE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Primero.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (Frames == 2) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Segundo = DSegundoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Segundo.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (Frames == 12) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Quinto = DQuintoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Quinto.DialogoVisible (true);
								PeroSiPasa = true;
							}
						
							if (Frames == 15) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Septimo = DSeptimoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Septimo.DialogoVisible (true);
								PeroSiPasa = true;
							}
						
							if (Frames == 19) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Octavo = DOctavoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Octavo.DialogoVisible (true);
								PeroSiPasa = true;
								DobleDialogo = true;
							}
						}
					}

					// The plain advance: there is no open dialogue, so the object moves 6 units
					// right and Frames goes up by one. The checks below then run for the step just
					// reached.
					if (!Nopases) {
						Debug.Log ("Hola Perros");
						Debug.Log ("Next");
						this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);
						Frames++;
						Debug.Log (Frames);
						// These are cleared before the arrival checks, so that a step which opens
						// a dialogue on arrival, such as 3, 4 or 13, can set them again.
						SituacionDialogo = false;
						PeroSiPasa = false;

						// A dialogue opened here on arrival is not hidden by this method. Update
						// removes it once the following step is reached, for example the third
						// dialogue at step 4.
						if (Frames == 3) {
							if (IDIOMA == 1) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (IDIOMA == 2) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (true);
								PeroSiPasa = true;
							}
						}
					
						if (Frames == 4) {
							if (IDIOMA == 1) {
								go.Play ();
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (IDIOMA == 2) {
								go.Play ();
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (true);
								PeroSiPasa = true;
							}
						}
					
						if (Frames == 10) {
							grrr.Play ();
						}
						if (Frames == 11) {
							KJ.Play ();
						}
					
						if (Frames == 13) {
							if (IDIOMA == 1) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (true);
								PeroSiPasa = true;
							}
							if (IDIOMA == 2) {
								SituacionDialogo = true;
								Nopases = true;
								VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
								ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (true);
								PeroSiPasa = true;
							}
						}
					
						if (Frames == 18) {
							z1.Play ();
						}
						if (Frames == 20) {
							knife.Play ();
						}
						if (Frames == 21) {
							z2.Play ();
						}
						if (Frames == 25) {
							BANG.Play ();
						}
						if (Frames == 27) {
							z4.Play ();
						}
						if (Frames == 28) {
							caen.Play ();
							z8.Play ();
						}
						if (Frames == 29) {
							zaska.Play ();
						}
					
						if (Frames == 30) {
							Debug.Log ("aKIyu");
							akiyu.Play ();
							GetComponent<Animation> ().Play ("TIMATO");
						}
					
						if (Frames == 31) {
							z6.Play ();
						}
						if (Frames == 32) {
							sploch.Play ();
						}
						if (Frames == 33) {
							z5.Play ();
						}
						// Step 34 is the last step. The credits coroutine is started by its string
						// name, so renaming Creditos would silently stop it from running.
						if (Frames == 34) {
							koxka.Play ();
							StartCoroutine ("Creditos");
						}
					}
				

					// This runs only after NextNormalConDialogo was used in this press. It clears
					// the flags so that the next press is read afresh, whether it leaves the step
					// or opens the step's own dialogue.
					if (BotonPermitePalante) {
						Debug.Log ("Normalidad is back");

						Nopases = false;
						PeroSiPasa = false;
						BotonPermitePalante = false;
						SituacionDialogo = false;
					}



				// Clears the marker after the press that ended the pair, so the marker lasts for
				// only one press and a later arrival at step 19 can start the pair again.
				FinDobleDialogo = false;
			}
		








		}
	}

	/// <summary>
	/// Plays out the credits after step 34. It hides the menu activator and both buttons, then pans
	/// 6 units right four times after waits of 3, 4, 5 and 8 seconds. After a final 8 seconds it
	/// destroys both music objects and loads the next scene, 28 seconds after it starts. From step
	/// 34 at x 200.36, the four pans end at x 224.36.
	/// </summary>
	IEnumerator Creditos ()
	{		
		
		VisibleDialogo miCosa = ADIOSMENU.GetComponent<VisibleDialogo> ();
		miCosa.DialogoVisible (false);

		Next_Bosk2 miVitalScript1 = NextVis.GetComponent<Next_Bosk2> ();
		miVitalScript1.BotonVisible (false);
		Next_Bosk2 miVitalScriptD = BackVis.GetComponent<Next_Bosk2> ();
		miVitalScriptD.BotonVisible (false);

		yield return new WaitForSeconds (3f);
		this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);
	


		yield return new WaitForSeconds (4f);

		this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);


		yield return new WaitForSeconds (5f);

		this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);


		yield return new WaitForSeconds (8f);

		this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);


		yield return new WaitForSeconds (8f);

		Destroy (Back); //Se destruye ya la música para iniciar la siguiente escena sin repetir
		Destroy (GPermanent); //Se destruye ya la música para iniciar la siguiente escena sin repetir
		// Loads the scene by name, so the scene must be included in the build settings.
		Application.LoadLevel("PrincipalEscena");

	}
	/// <summary>
	/// Runs every rendered frame. The plain advance in Siguiente_Frame never hides the dialogue
	/// opened on the step it leaves, so these checks hide it while the object sits on the following
	/// step. The calls repeat each frame for as long as Frames keeps that value.
	/// </summary>
	void Update ()
	{		
		if (Frames == 4) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (false);
		}
		if (Frames == 5) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (false);
		}
		if (Frames == 14) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (false);
		}
		// The ninth dialogue is shown at step 19 and removed here once step 20 is reached. The
		// eighth dialogue is hidden by the swap itself, so it needs no check here.
		if (Frames == 20) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Noveno = DNoveno.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Noveno.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Noveno = DNovenoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Noveno.DialogoVisible (false);
		}






		// While on step 31 the TIMATO animation started at step 30 is stopped and x is pinned to
		// 182.36, the step-31 position. This repeats every frame, so the animation cannot move the
		// object off this step.
		if (Frames == 31) {
			GetComponent<Animation> ().Stop ("TIMATO");
			transform.position =new Vector3 (182.36f,-0.74f,-12.62f);
		}


	}

	/// <summary>
	/// Leaves the dialogue of the current step and moves forward one step. It hides both language
	/// versions of that step's dialogue, shifts 6 units, increments Frames, and reopens a dialogue
	/// on arrival at 3, 4 or 13. It never clears PeroSiPasa, Nopases or SituacionDialogo itself;
	/// Siguiente_Frame does that afterwards through BotonPermitePalante.
	/// </summary>
	void NextNormalConDialogo()
	{
		// Step 19 has no case here. Its pair is closed by the swap in Siguiente_Frame, and Update
		// hides the ninth dialogue at step 20.
		if (Frames == 1) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Primero = DPrimero.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Primero.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Primero = DPrimeroE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Primero.DialogoVisible (false);
		}

		if (Frames == 2) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Segundo = DSegundo.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Segundo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Segundo = DSegundoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Segundo.DialogoVisible (false);
		}

		if (Frames == 3) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (false);
		}


		if (Frames == 4) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (false);
		}

		if (Frames == 12) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Quinto = DQuinto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Quinto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Quinto = DQuintoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Quinto.DialogoVisible (false);
		}

		if (Frames == 13) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (false);
		}

		if (Frames == 15) {
			VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Septimo = DSeptimo.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntro_Bosk2_Septimo.DialogoVisible (false);

			VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Septimo = DSeptimoE.GetComponent<VisibleDialogoBosk2> ();
			ScriptDialogosIntroE_Bosk2_Septimo.DialogoVisible (false);
		}

		Debug.Log ("Next");
		this.transform.position = this.transform.position + new Vector3 (6f, 0f, 0f);
		Frames++;
		Debug.Log (Frames);

		// This method runs only when leaving steps 1, 2, 3, 4, 12, 13, 15 or 19, so it can only
		// arrive at 2, 3, 4, 5, 13, 14, 16 or 20. Of those, only 20 has a sound cue, so knife is
		// the only sound repeated here.
		if (Frames == 3) {
			if (IDIOMA == 1) {
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (true);
				PeroSiPasa = true;
			}
			if (IDIOMA == 2) {
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (true);
				PeroSiPasa = true;
			}
		}

		if (Frames == 4) {
			if (IDIOMA == 1) {
				go.Play ();
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (true);
				PeroSiPasa = true;
			}
			if (IDIOMA == 2) {
				go.Play ();
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (true);
				PeroSiPasa = true;
			}
		}

		if (Frames == 13) {
			if (IDIOMA == 1) {
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (true);
				PeroSiPasa = true;
			}
			if (IDIOMA == 2) {
				SituacionDialogo = true;
				Nopases = true;
				VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (true);
				PeroSiPasa = true;
			}
		}

		if (Frames == 20) {
			knife.Play ();
		}


	}

	/// <summary>
	/// Leaves the open dialogue without using NextNormalConDialogo. It handles the step-19 pair
	/// like Siguiente_Frame, hides the current step's dialogue and then calls Siguiente_Frame, so
	/// that call takes the plain advance and plays that step's arrival cues. Example at step 12
	/// with the fifth dialogue open: the dialogue is hidden, Nopases is cleared, and
	/// Siguiente_Frame moves to 13 and opens the sixth dialogue.
	/// </summary>
	public void VengaPasa()
	{
	// Same pair handling as in Siguiente_Frame. This press swaps the eighth dialogue for the
	// ninth; the press after it clears DobleDialogo so the pair can be left.
	if (FinDobleDialogo) {
		DobleDialogo = false;
	}
		if (DobleDialogo && Frames == 19) {
			if (IDIOMA == 1) {
				VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Octavo = DOctavo.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntro_Bosk2_Octavo.DialogoVisible (false);

				VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Noveno= DNoveno.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntro_Bosk2_Noveno.DialogoVisible (true);
				FinDobleDialogo = true;
			}
			if (IDIOMA == 2) {
				VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Octavo = DOctavoE.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntroE_Bosk2_Octavo.DialogoVisible (false);

				VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Noveno= DNovenoE.GetComponent<VisibleDialogoBosk2> ();
				ScriptDialogosIntroE_Bosk2_Noveno.DialogoVisible (true);
				FinDobleDialogo=true;
			}
		}
		if (!DobleDialogo) {
			Debug.Log ("Mull");
			Debug.Log (Nopases);

						// Clearing this keeps Siguiente_Frame from calling NextNormalConDialogo.
						// SituacionDialogo is left as it is, so the step's dialogue is not
						// reopened by the first-press check either.
						PeroSiPasa = false;

					if (Frames == 1) {
						VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Primero = DPrimero.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntro_Bosk2_Primero.DialogoVisible (false);

						VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Primero = DPrimeroE.GetComponent<VisibleDialogoBosk2> ();
						ScriptDialogosIntroE_Bosk2_Primero.DialogoVisible (false);
					}

				if (Frames == 2) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Segundo = DSegundo.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Segundo.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Segundo = DSegundoE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Segundo.DialogoVisible (false);
			}

				if (Frames == 3) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Tercero = DTercero.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Tercero.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Tercero = DTerceroE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Tercero.DialogoVisible (false);
				}


				if (Frames == 4) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Cuarto = DCuarto.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Cuarto.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Cuarto = DCuartoE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Cuarto.DialogoVisible (false);
				}

				if (Frames == 13) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Sexto = DSexto.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Sexto.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Sexto = DSextoE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Sexto.DialogoVisible (false);
				}

				if (Frames == 12) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Quinto = DQuinto.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Quinto.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Quinto = DQuintoE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Quinto.DialogoVisible (false);
				}

				if (Frames == 15) {
					VisibleDialogoBosk2 ScriptDialogosIntro_Bosk2_Septimo = DSeptimo.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntro_Bosk2_Septimo.DialogoVisible (false);

					VisibleDialogoBosk2 ScriptDialogosIntroE_Bosk2_Septimo = DSeptimoE.GetComponent<VisibleDialogoBosk2> ();
					ScriptDialogosIntroE_Bosk2_Septimo.DialogoVisible (false);
				}


			// With Nopases cleared, the plain advance in Siguiente_Frame runs and moves one step.
			Nopases = false;
			Debug.Log (Nopases);

			Siguiente_Frame ();
		}
	}




	/// <summary>
	/// Jumps straight to step 17 and places the object at fixed coordinates. No flag, dialogue or
	/// sound is changed, so whatever state the flags were in is kept.
	/// </summary>
	public void VengodeAtras()
	{
		Frames = 17;
		transform.position =new Vector3 (92.36f,-0.8f,-13.23f);

	}

}
