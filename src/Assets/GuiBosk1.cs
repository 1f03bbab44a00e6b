/*
 * Runs a 24-step scripted scene: the object carrying this script moves 6 units along x for each
 * step, and zoom animation clips, sound effects and language-specific dialog boxes are tied to
 * particular step numbers. Siguiente_Frame and Previous_Frame move one step forward or back,
 * VengaPasa dismisses the current dialog and steps forward, and VengodeAtras jumps straight to
 * step 23. These methods share a set of boolean flags that block forward movement while a dialog
 * is showing, so a dialog step takes one press to show the dialog and another press to close it
 * and move on. Update runs every tick to stop zoom clips and pin the position, hide dialogs that
 * have been passed, fade the music from step 17, and at step 24 hide the interface and load level
 * "3". Start must run first because it caches the dialog objects and the language choice that
 * every other method uses.
 */
using UnityEngine;

public class GuiBosk1 : MonoBehaviour {


	/// <summary>
	/// The "Language" object; Start reads its EngEsp value once.
	/// </summary>
	private GameObject Anglish;
	/// <summary>
	/// 1 selects the Dialogo1..7 objects and 2 selects the Dialogo1e..7e objects. With any other
	/// value no dialog is shown and no lock is set, so presses step forward at once.
	/// </summary>
	private int IDIOMA;
	/// <summary>
	/// The "Activa Menu" object, hidden when step 24 is reached.
	/// </summary>
	private GameObject MENUSITO ;
	/// <summary>
	/// Started in Start, faded out from step 17 onward, and stopped by VengodeAtras.
	/// </summary>
	public AudioSource MUSIC;
	public AudioSource toctoc ;
	public AudioSource portazo;
	public AudioSource KJ;
	public AudioSource rama;
	public AudioSource pasos;
	public AudioSource DoorOp;
	public AudioSource PoorOp;
	public AudioSource POMPOM;

	/// <summary>
	/// The seven dialog objects used when IDIOMA is 1, found by name in Start.
	/// </summary>
	private GameObject DPrimero;
	private GameObject DSegundo;
	private GameObject DTercero;
	private GameObject DCuarto;
	private GameObject DQuinto;
	private GameObject DSexto;
	private GameObject DSeptimo;

	/// <summary>
	/// The language-2 versions of the seven dialogs. Hide calls always hide both sets, whatever
	/// IDIOMA is.
	/// </summary>
	private GameObject DPrimeroE;
	private GameObject DSegundoE;
	private GameObject DTerceroE;
	private GameObject DCuartoE;
	private GameObject DQuintoE;
	private GameObject DSextoE;
	private GameObject DSeptimoE;
	

	public int TotalFrames = 100;
	
	/// <summary>
	/// The current step, starting at 1. Step n sits at x = 2.36 + 6*(n-1); for example, step 4 is
	/// at 20.36 and step 23 at 134.36. Reaching 24 ends the scene in Update.
	/// </summary>
	private int Frames = 1;                 // Helper variable
	                

	private GameObject NextVis;
	private GameObject BackVis;
	private GameObject DPrincipal;
	private GameObject AUTOMAT;


	/// <summary>
	/// Set when a dialog is shown. The next Siguiente_Frame press closes that dialog and steps
	/// through NextNormalConDialogo.
	/// </summary>
	public bool PeroSiPasa;
	/// <summary>
	/// While true, the normal forward-step block in Siguiente_Frame is skipped.
	/// </summary>
	public bool Nopases;

	/// <summary>
	/// True once the dialog for the current step has been shown, so a later press does not show it
	/// again.
	/// </summary>
	private bool SituacionDialogo;

	/// <summary>
	/// Set when a press has already stepped through NextNormalConDialogo, so the end of that same
	/// press clears every dialog lock.
	/// </summary>
	private bool BotonPermitePalante;

	/// <summary>
	/// Marks step 23's two-dialog sequence: dialog 6 is showing and dialog 7 has not yet replaced
	/// it.
	/// </summary>
	private bool DobleDialogo;
	/// <summary>
	/// Set once dialog 7 has replaced dialog 6. The next press then clears DobleDialogo, which lets
	/// step 23 finally advance.
	/// </summary>
	private bool FinDobleDialogo;

	/// <summary>
	/// Captured in Start. The fade removes this much volume per second, so it empties the track in
	/// about one second.
	/// </summary>
	public float startVolume;

	/// <summary>
	/// Set at step 17 and never cleared in this class, so the fade continues even after stepping
	/// back.
	/// </summary>
	private bool FadeOut;

	private bool AnimaciON;
	/// <summary>
	/// The "Baker" object. Its Permanent_Backer gets ANIMALISEANDO in Start and BackScene when the
	/// user goes back from step 1.
	/// </summary>
	private GameObject AnteriorEscena;



	// Use this for initialization
	void Start () {

		// Frees assets that loaded scenes no longer reference, before this scene looks up its
		// objects.
		Resources.UnloadUnusedAssets();
		
		// GameObject.Find returns only active objects. Each name looked up in Start must therefore
		// exist and be active, or the following GetComponent call throws.
		Anglish = GameObject.Find("Language");
		IdiomaticScript IdiomaAnglish = Anglish.GetComponent<IdiomaticScript>();
		// Read once. A language change after Start has no effect on this scene.
		IDIOMA = IdiomaAnglish.EngEsp;

		
		MENUSITO = GameObject.Find("Activa Menu");
		VisibleDialogo Menu = MENUSITO.GetComponent<VisibleDialogo>();


		AUTOMAT = GameObject.Find("Musikero automat.");
		MENUPERMANENTE AUTOMATA = AUTOMAT.GetComponent<MENUPERMANENTE>();


 		AUTOMATA.ComienzaMusica();

		MUSIC.Play();
		

		// Read after Play so the fade rate matches the volume the track actually starts at.
		startVolume = MUSIC.volume;
		
		// Places the object at the slot for step 1.
		this.transform.position = new Vector3( 2.36f, -0.74f , -12.62f);
		
		GameObject Next = GameObject.Find("BotonNext");

		AnteriorEscena = GameObject.Find("Baker");
		Permanent_Backer Back = AnteriorEscena.GetComponent<Permanent_Backer>();
		Back.ANIMALISEANDO();
		

		// Every dialog in both languages starts hidden. Steps 1, 18, 22 and 23 show theirs on a
		// press, and steps 14 and 21 show theirs on arrival.
		DPrimero = GameObject.Find("Dialogo1");
		VisibleDialogoBosk1 Eliminate = DPrimero.GetComponent<VisibleDialogoBosk1>();
		Eliminate.DialogoVisible(false);

		DSegundo = GameObject.Find("Dialogo2");
		VisibleDialogoBosk1 Eliminate2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
		Eliminate2.DialogoVisible(false);

		DTercero = GameObject.Find("Dialogo3");
		VisibleDialogoBosk1 Eliminate3 = DTercero.GetComponent<VisibleDialogoBosk1>();
		Eliminate3.DialogoVisible(false);

		DCuarto = GameObject.Find("Dialogo4");
		VisibleDialogoBosk1 Eliminate4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
		Eliminate4.DialogoVisible(false);

		DQuinto = GameObject.Find("Dialogo5");
		VisibleDialogoBosk1 Eliminate5 = DQuinto.GetComponent<VisibleDialogoBosk1>();
		Eliminate5.DialogoVisible(false);

		DSexto = GameObject.Find("Dialogo6");
		VisibleDialogoBosk1 Eliminate6 = DSexto.GetComponent<VisibleDialogoBosk1>();
		Eliminate6.DialogoVisible(false);

		DSeptimo = GameObject.Find("Dialogo7");
		VisibleDialogoBosk1 Eliminate7 = DSeptimo.GetComponent<VisibleDialogoBosk1>();
		Eliminate7.DialogoVisible(false);

		// The Next and Back buttons both use Next_Bosk1 and stay visible until step 24 hides them.
		NextVis = GameObject.Find("BotonNext");
		Next_Bosk1 VisNext = NextVis.GetComponent<Next_Bosk1>();
		VisNext.BotonVisible(true);

		BackVis = GameObject.Find("BotonBack");
		Next_Bosk1 VisBack = BackVis.GetComponent<Next_Bosk1>();
		VisBack.BotonVisible(true);



		DPrimeroE = GameObject.Find("Dialogo1e");
		VisibleDialogoBosk1 Eliminate8 = DPrimeroE.GetComponent<VisibleDialogoBosk1>();
		Eliminate8.DialogoVisible(false);

		DSegundoE = GameObject.Find("Dialogo2e");
		VisibleDialogoBosk1 Eliminate9 = DSegundoE.GetComponent<VisibleDialogoBosk1>();
		Eliminate9.DialogoVisible(false);

		DTerceroE = GameObject.Find("Dialogo3e");
		VisibleDialogoBosk1 Eliminate10 = DTerceroE.GetComponent<VisibleDialogoBosk1>();
		Eliminate10.DialogoVisible(false);

		DCuartoE = GameObject.Find("Dialogo4e");
		VisibleDialogoBosk1 Eliminate11 = DCuartoE.GetComponent<VisibleDialogoBosk1>();
		Eliminate11.DialogoVisible(false);

		DQuintoE = GameObject.Find("Dialogo5e");
		VisibleDialogoBosk1 Eliminate12 = DQuintoE.GetComponent<VisibleDialogoBosk1>();
		Eliminate12.DialogoVisible(false);

		DSextoE = GameObject.Find("Dialogo6e");
		VisibleDialogoBosk1 Eliminate13 = DSextoE.GetComponent<VisibleDialogoBosk1>();
		Eliminate13.DialogoVisible(false);

		DSeptimoE = GameObject.Find("Dialogo7e");
		VisibleDialogoBosk1 Eliminate14 = DSeptimoE.GetComponent<VisibleDialogoBosk1>();
		Eliminate14.DialogoVisible(false);

	
	}
	
	/// <summary>
	/// Steps back one slot, closes every dialog, resets all lock flags and replays the arrival
	/// effects of the step it lands on.
	/// </summary>
	public void Previous_Frame()
	{
		// At step 1 control goes to the previous scene through BackScene, and Frames is left
		// unchanged.
		if(Frames == 1)
		{
			AnteriorEscena = GameObject.Find("Baker");
			Permanent_Backer Back = AnteriorEscena.GetComponent<Permanent_Backer>();
			Back.BackScene();

		}

		if(Frames >= 2)
		{
			// Hides all fourteen dialogs, so no dialog or double-dialog state survives a step
			// back.
			VisibleDialogoBosk1 Eliminate = DPrimero.GetComponent<VisibleDialogoBosk1>();
			Eliminate.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
			Eliminate2.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate3 = DTercero.GetComponent<VisibleDialogoBosk1>();
			Eliminate3.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
			Eliminate4.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate5 = DQuinto.GetComponent<VisibleDialogoBosk1>();
			Eliminate5.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate6 = DSexto.GetComponent<VisibleDialogoBosk1>();
			Eliminate6.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate7 = DSeptimo.GetComponent<VisibleDialogoBosk1>();
			Eliminate7.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate8 = DPrimeroE.GetComponent<VisibleDialogoBosk1>();
			Eliminate8.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate9 = DSegundoE.GetComponent<VisibleDialogoBosk1>();
			Eliminate9.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate10 = DTerceroE.GetComponent<VisibleDialogoBosk1>();
			Eliminate10.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate11 = DCuartoE.GetComponent<VisibleDialogoBosk1>();
			Eliminate11.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate12 = DQuintoE.GetComponent<VisibleDialogoBosk1>();
			Eliminate12.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate13 = DSextoE.GetComponent<VisibleDialogoBosk1>();
			Eliminate13.DialogoVisible(false);

			VisibleDialogoBosk1 Eliminate14 = DSeptimoE.GetComponent<VisibleDialogoBosk1>();
			Eliminate14.DialogoVisible(false);




			// When leaving a zoom step, stops its clip and sets the position before the -6 move
			// that follows.
			if(Frames == 3)
			{
				this.GetComponent<Animation>().Stop("zoomBosk1");
				this.transform.position = new Vector3( 14.36f, -0.74f , -12.62f);
			}


			if(Frames == 5)
			{
			
				this.GetComponent<Animation>().Stop("zoomBosk2");
				this.transform.position = new Vector3( 26.36f, -0.74f , -12.62f);
			}


			if(Frames == 9)
			{
				this.GetComponent<Animation>().Stop("zoomBosk3");
				this.transform.position = new Vector3( 50.36f, -0.74f , -12.62f);
			}

			
			if(Frames == 10)
			{
				this.GetComponent<Animation>().Stop("zoomBosk4");
				this.transform.position = new Vector3( 50.36f, -0.74f , -12.62f);
			}
			
			if(Frames == 11)
			{
				this.GetComponent<Animation>().Stop("zoomBosk5");
				this.transform.position = new Vector3( 56.36f, -0.74f , -12.62f);
			}
			
			if(Frames == 12)
			{
				this.GetComponent<Animation>().Stop("zoomBosk6");
				this.transform.position = new Vector3( 62.36f, -0.74f , -12.62f);
			}




			if(Frames == 16)
			{
				this.GetComponent<Animation>().Stop("zoomBosk7");
				this.transform.position = new Vector3( 92.36f, -0.74f , -12.62f);
			}




			Debug.Log("Next");
			
			// For example, going back from step 4: Update had pinned x to 20.36, so x becomes
			// 14.36, Frames becomes 3, and zoomBosk1 plays again below.
			this.transform.position = this.transform.position + new Vector3(-6, 0, 0);
			Frames--;
			
			Debug.Log(Frames);

			// All locks are dropped. Because SituacionDialogo is false, landing on step 1, 18, 22
			// or 23 makes the next forward press show that step's dialog again.
			Nopases = false;
			PeroSiPasa = false;
			BotonPermitePalante = false;
			SituacionDialogo = false;
			DobleDialogo = false;
			FinDobleDialogo = false;





			// Replays what arriving at the new step does going forward: the zoom clips, footsteps,
			// branch, knock and door sounds.
			if(Frames == 3)
			{
				this.GetComponent<Animation>().Play("zoomBosk1");
			}


			if(Frames == 5)
			{
				pasos.Play();
				this.GetComponent<Animation>().Play("zoomBosk2");
			}


			if(Frames == 7)
			{
				pasos.Stop();
				rama.Play();
			}



			if(Frames == 8)
			{
				KJ.Play();
			}


			if(Frames == 9)
			{
				this.GetComponent<Animation>().Play("zoomBosk3");
			}
			
			
			if(Frames == 10)
			{
				this.GetComponent<Animation>().Play("zoomBosk4");
			}
			
			if(Frames == 11)
			{
				this.GetComponent<Animation>().Play("zoomBosk5");
			}
			
			if(Frames == 12)
			{
				this.GetComponent<Animation>().Play("zoomBosk6");
			}





			// Like the forward arrival, step 14 shows dialog 2 at once and locks forward movement.
			if(Frames == 14)
			{

				if(IDIOMA == 1)
				{
					SituacionDialogo = true ;
					Nopases = true ;
					VisibleDialogoBosk1 Doss2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
					Doss2.DialogoVisible(true);
					PeroSiPasa = true;
				}

				if(IDIOMA == 2)
				{
					SituacionDialogo = true ;
					Nopases = true ;
					VisibleDialogoBosk1 Doss2 = DSegundoE.GetComponent<VisibleDialogoBosk1>();
					Doss2.DialogoVisible(true);
					PeroSiPasa = true;
				}
			}


				if(Frames == 7)
				{
					pasos.Stop();
				}



			if(Frames == 16)
			{
				this.GetComponent<Animation>().Play("zoomBosk7");
			}

			
			
			
			
			
			if(Frames == 20)
			{
				toctoc.Play();
			}


			if(Frames == 21)
			{
				if(IDIOMA == 1)
				{
					SituacionDialogo = true ;
					Nopases = true ;
					VisibleDialogoBosk1 Doss4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
					Doss4.DialogoVisible(true);
					PeroSiPasa = true;
				}



				if(IDIOMA == 2)
				{
					SituacionDialogo = true ;
					Nopases = true ;
					VisibleDialogoBosk1 Doss4 = DCuartoE.GetComponent<VisibleDialogoBosk1>();
					Doss4.DialogoVisible(true);
					PeroSiPasa = true;
				}
			}


			if(Frames == 21)
			{
				DoorOp.Play();
			}

			if(Frames == 22)
			{
				DoorOp.Stop();
				portazo.Play();
			}

			if(Frames == 23)
			{
				DoorOp.Play();
			}



		}
	}
	
	/// <summary>
	/// Handles one forward press. Depending on the flags, a press either advances step 23's double
	/// dialog, closes a showing dialog and steps, shows the current step's dialog, or simply steps
	/// forward.
	/// </summary>
	public void Siguiente_Frame()
	{

		if(AnimaciON == true)
		{
			//NO HAGO NADA
		}
		else
		{
				

				// Second half of step 23's sequence. The press after dialog 7 appeared clears
				// DobleDialogo, so this press falls through to the stepping code below.
				if(FinDobleDialogo== true)
				{
						DobleDialogo = false;



				}



				// First press after dialog 6 swaps it for dialog 7. DobleDialogo is still true, so
				// the rest of this press is skipped and FinDobleDialogo survives to the next
				// press.
				if(DobleDialogo== true && Frames == 23)
				{

						if(IDIOMA == 1)
						{
							VisibleDialogoBosk1 Doss6 = DSexto.GetComponent<VisibleDialogoBosk1>();
							Doss6.DialogoVisible(false);


							VisibleDialogoBosk1 Doss7 = DSeptimo.GetComponent<VisibleDialogoBosk1>();
							Doss7.DialogoVisible(true);

							FinDobleDialogo = true;

						}


						if(IDIOMA == 2)
						{
							VisibleDialogoBosk1 Doss6 = DSextoE.GetComponent<VisibleDialogoBosk1>();
							Doss6.DialogoVisible(false);


							VisibleDialogoBosk1 Doss7 = DSeptimoE.GetComponent<VisibleDialogoBosk1>();
							Doss7.DialogoVisible(true);
	
							FinDobleDialogo = true;
						}


				}





			// Everything below runs only when no double dialog is pending.
			if(DobleDialogo == false)
			{
					// A dialog is showing, so this press closes it and moves one step through
					// NextNormalConDialogo.
					if(PeroSiPasa == true)
					{
						NextNormalConDialogo();

						 // PeroSiPasa is still true here, so this records that the press has
						 // already stepped. The Nopases check below then blocks a second step, and
						 // the block at the end clears the locks.
						 if(PeroSiPasa == true)
						{

							BotonPermitePalante = true;
						}

						Debug.Log("Alla que vamos");
					}


					// Steps 1, 18, 22 and 23 show their dialog on the first press rather than on
					// arrival, and lock the step so the next press is needed to move on.
					if(SituacionDialogo == false)
					{

						if(Frames == 1)
						{

							if(IDIOMA == 1)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss = DPrimero.GetComponent<VisibleDialogoBosk1>();
								Doss.DialogoVisible(true);
								PeroSiPasa = true;
							}


							if(IDIOMA == 2)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss = DPrimeroE.GetComponent<VisibleDialogoBosk1>();
								Doss.DialogoVisible(true);
								PeroSiPasa = true;
							}


						}

						if(Frames == 18)
						{
							if(IDIOMA == 1)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss3 = DTercero.GetComponent<VisibleDialogoBosk1>();
								Doss3.DialogoVisible(true);
								PeroSiPasa = true;
							}


							if(IDIOMA == 2)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss3 = DTerceroE.GetComponent<VisibleDialogoBosk1>();
								Doss3.DialogoVisible(true);
								PeroSiPasa = true;
							}
						}

						if(Frames == 22)
						{
							if(IDIOMA == 1)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss5 = DQuinto.GetComponent<VisibleDialogoBosk1>();
								Doss5.DialogoVisible(true);
								PeroSiPasa = true;
							}



							if(IDIOMA == 2)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss5 = DQuintoE.GetComponent<VisibleDialogoBosk1>();
								Doss5.DialogoVisible(true);
								PeroSiPasa = true;
							}
						}

						// Step 23 shows dialog 6 and starts the double sequence. Closing it takes
						// three presses: swap to dialog 7, clear the flag, then step to 24.
						if(Frames == 23)
						{
							if(IDIOMA == 1)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss6 = DSexto.GetComponent<VisibleDialogoBosk1>();
								Doss6.DialogoVisible(true);
								PeroSiPasa = true;
								DobleDialogo = true;
							}


							if(IDIOMA == 2)
							{
								SituacionDialogo = true ;
								Nopases = true ;
								VisibleDialogoBosk1 Doss6 = DSextoE.GetComponent<VisibleDialogoBosk1>();
								Doss6.DialogoVisible(true);
								PeroSiPasa = true;
								DobleDialogo = true;
							}
						}

					}

					// The plain forward step, taken only when no dialog holds the lock.
					if(Nopases == false)
						{ 

								Debug.Log("Hola Perros");

								Debug.Log("Next");

								// Moves to the next 6-unit slot. Update later pins the exact x
								// value on steps that follow a zoom.
								this.transform.position = this.transform.position + new Vector3(6, 0, 0);

								Frames++;

								Debug.Log(Frames);

								SituacionDialogo = false ;
								PeroSiPasa = false;




								// Arrival effects keyed to the new step. Footsteps start at 5 and
								// stop at 7 when the branch sound plays.
								if(Frames == 3)
								{
									this.GetComponent<Animation>().Play("zoomBosk1");
								}


								if(Frames == 5)
								{
									pasos.Play();
									this.GetComponent<Animation>().Play("zoomBosk2");
								}


								if(Frames == 7)
								{
									pasos.Stop();
									rama.Play();
								}
								 

								if(Frames == 8)
								{
									KJ.Play();
								}
								 

								if(Frames == 9)
								{
									this.GetComponent<Animation>().Play("zoomBosk3");
								}
								
								
								if(Frames == 10)
								{
									this.GetComponent<Animation>().Play("zoomBosk4");
								}
								
								if(Frames == 11)
								{
									this.GetComponent<Animation>().Play("zoomBosk5");
								}
								
								if(Frames == 12)
								{
									this.GetComponent<Animation>().Play("zoomBosk6");
								}


								// Step 14 shows dialog 2 immediately and locks forward movement,
								// so the next press goes through NextNormalConDialogo.
								if(Frames == 14)
								{
									if(IDIOMA == 1)
									{
										SituacionDialogo = true ;
										Nopases = true ;
										VisibleDialogoBosk1 Doss2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
										Doss2.DialogoVisible(true);
										PeroSiPasa = true;
									}



									if(IDIOMA == 2)
									{
										SituacionDialogo = true ;
										Nopases = true ;
										VisibleDialogoBosk1 Doss2 = DSegundoE.GetComponent<VisibleDialogoBosk1>();
										Doss2.DialogoVisible(true);
										PeroSiPasa = true;
									}



								}


								if(Frames == 7)
								{
									pasos.Stop();
								}
							 


								if(Frames == 16)
								{
									this.GetComponent<Animation>().Play("zoomBosk7");
								}
								
								
								
								
								
								if(Frames == 20)
								{
									toctoc.Play();
								}


								// Step 21 shows dialog 4 on arrival with the lock and starts
								// DoorOp. Step 22 stops DoorOp and plays portazo.
								if(Frames == 21)
								{
								
									if(IDIOMA == 1)
									{
										SituacionDialogo = true ;
										Nopases = true ;
										VisibleDialogoBosk1 Doss4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
										Doss4.DialogoVisible(true);
										PeroSiPasa = true;
									}



									if(IDIOMA == 2)
									{
										SituacionDialogo = true ;
										Nopases = true ;
										VisibleDialogoBosk1 Doss4 = DCuartoE.GetComponent<VisibleDialogoBosk1>();
										Doss4.DialogoVisible(true);
										PeroSiPasa = true;
									}
								}
							 

								if(Frames == 21)
								{
									DoorOp.Play();
								}

								if(Frames == 22)
								{
									DoorOp.Stop();
									portazo.Play();
								}

								if(Frames == 23)
								{
									PoorOp.Play();
								}

						}



						// After a dialog-closing step, every lock is cleared so the following
						// press behaves normally on the new step.
						if(BotonPermitePalante == true)
						{
							Debug.Log("Normalidad is back");

							Nopases = false;
							PeroSiPasa = false;
							BotonPermitePalante = false;
							SituacionDialogo = false;

						}

						// Reached only when DobleDialogo is false, so the FinDobleDialogo set in
						// the swap press above is kept for one more press.
						FinDobleDialogo = false;

				}
		}
	}
	
	// Update is called once per frame
	void Update () {


		// Each of these steps follows a zoom step. Every tick, the previous zoom clip is stopped
		// and x is pinned to this step's slot; for example, step 4 is pinned to 20.36 = 2.36 +
		// 6*3.
		if(Frames == 4)
		{
			this.GetComponent<Animation>().Stop("zoomBosk1");
			this.transform.position = new Vector3( 20.36f, -0.74f , -12.62f);
		}

		
		if(Frames == 6)
		{
			this.GetComponent<Animation>().Stop("zoomBosk2");
			this.transform.position = new Vector3( 32.36f, -0.74f , -12.62f);
		}
		
		
		if(Frames == 10)
		{
			this.GetComponent<Animation>().Stop("zoomBosk3");
			this.transform.position = new Vector3( 56.36f, -0.74f , -12.62f);
		}

		
		if(Frames == 11)
		{
			this.GetComponent<Animation>().Stop("zoomBosk4");
			this.transform.position = new Vector3( 62.36f, -0.74f , -12.62f);
		}
		
		if(Frames == 12)
		{
			this.GetComponent<Animation>().Stop("zoomBosk5");
			this.transform.position = new Vector3( 68.36f, -0.74f , -12.62f);
		}
		
		if(Frames == 13)
		{
			this.GetComponent<Animation>().Stop("zoomBosk6");
			this.transform.position = new Vector3( 74.36f, -0.74f , -12.62f);
		}


		// Dialog 2 is hidden on step 15 because a press can leave step 14 without a hide call for
		// it.
		if(Frames == 15)
		{

			VisibleDialogoBosk1 Doss2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
			Doss2.DialogoVisible(false);

			VisibleDialogoBosk1 Doss2Esp = DSegundoE.GetComponent<VisibleDialogoBosk1>();
			Doss2Esp.DialogoVisible(false);


		}


		// Arriving at step 17 ends the last zoom and starts the music fade.
		if(Frames == 17)
		{
			this.GetComponent<Animation>().Stop("zoomBosk7");
			this.transform.position = new Vector3( 98.36f, -0.74f , -12.62f);
			FadeOut = true ;
		}

		// Lowers the volume by startVolume per second of frame time. For example, with startVolume
		// 0.6 at 60 fps, each tick removes about 0.01.
		if(FadeOut == true)
		{
			MUSIC.volume = MUSIC.volume -startVolume * Time.deltaTime;
		}



		// Step 24 ends the scene: it hides the last dialog, the buttons and the menu, plays
		// POMPOM, and loads level "3".
		if(Frames == 24)
		{
		
			VisibleDialogoBosk1 Doss7 = DSeptimo.GetComponent<VisibleDialogoBosk1>();
			Doss7.DialogoVisible(false);
			VisibleDialogoBosk1 Doss7Esp = DSeptimoE.GetComponent<VisibleDialogoBosk1>();
			Doss7Esp.DialogoVisible(false);



			Next_Bosk1 VisNext = NextVis.GetComponent<Next_Bosk1>();
			VisNext.BotonVisible(false);

			Next_Bosk1 VisBack = BackVis.GetComponent<Next_Bosk1>();
			VisBack.BotonVisible(false);


			VisibleDialogo Doss = MENUSITO.GetComponent<VisibleDialogo>();
			Doss.DialogoVisible(false);


			POMPOM.Play();
			Application.LoadLevel ("3");


		}

	}

	/// <summary>
	/// Called only from Siguiente_Frame while a dialog is showing. It hides the current step's
	/// dialog in both languages, steps forward one slot, and applies arrival effects only for steps
	/// 14, 21, 22 and 23.
	/// </summary>
	private void NextNormalConDialogo()
	{
		
		
		
		if(Frames == 1)
		{
			VisibleDialogoBosk1 Doss = DPrimero.GetComponent<VisibleDialogoBosk1>();
			Doss.DialogoVisible(false);
			
			
			VisibleDialogoBosk1 DossEsp = DPrimeroE.GetComponent<VisibleDialogoBosk1>();
			DossEsp.DialogoVisible(false);
		}
		
		if(Frames == 18)
		{
			VisibleDialogoBosk1 Doss3 = DTercero.GetComponent<VisibleDialogoBosk1>();
			Doss3.DialogoVisible(false);
			

			VisibleDialogoBosk1 Doss3Esp = DTerceroE.GetComponent<VisibleDialogoBosk1>();
			Doss3Esp.DialogoVisible(false);
		}
		
		if(Frames == 22)
		{
			VisibleDialogoBosk1 Doss5 = DQuinto.GetComponent<VisibleDialogoBosk1>();
			Doss5.DialogoVisible(false);
			

			VisibleDialogoBosk1 Doss5Esp = DQuintoE.GetComponent<VisibleDialogoBosk1>();
			Doss5Esp.DialogoVisible(false);
		}




		if(Frames == 14)
		{
			VisibleDialogoBosk1 Dossito = DSegundo.GetComponent<VisibleDialogoBosk1>();
			Dossito.DialogoVisible(false);


			VisibleDialogoBosk1 DossitoESP = DSegundoE.GetComponent<VisibleDialogoBosk1>();
			DossitoESP.DialogoVisible(false);
		}


		if(Frames == 21)
		{
			VisibleDialogoBosk1 Doss4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
			Doss4.DialogoVisible(false);


			VisibleDialogoBosk1 Doss4ESP = DCuartoE.GetComponent<VisibleDialogoBosk1>();
			Doss4ESP.DialogoVisible(false);
		}



		Debug.Log("Next");
		
		// Uses the same 6-unit step as the plain forward path.
		this.transform.position = this.transform.position + new Vector3(6, 0, 0);
		
		Frames++;
		
		Debug.Log(Frames);
		


		
		
		// Steps 14 and 21 show their dialog and set the lock on arrival, the same as in
		// Siguiente_Frame's arrival block.
		if(Frames == 14)
		{
			
			
			
			if(IDIOMA == 1)
			{
				SituacionDialogo = true ;
				Nopases = true ;
				VisibleDialogoBosk1 Doss2 = DSegundo.GetComponent<VisibleDialogoBosk1>();
				Doss2.DialogoVisible(true);
				PeroSiPasa = true;
			}
			
			if(IDIOMA == 2)
			{
				SituacionDialogo = true ;
				Nopases = true ;
				VisibleDialogoBosk1 Doss2 = DSegundoE.GetComponent<VisibleDialogoBosk1>();
				Doss2.DialogoVisible(true);
				PeroSiPasa = true;
			}
			
			
		}







		
		
		if(Frames == 21)
		{


			if(IDIOMA == 1)
			{
				SituacionDialogo = true ;
				Nopases = true ;
				VisibleDialogoBosk1 Doss4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
				Doss4.DialogoVisible(true);
				PeroSiPasa = true;
			}
			
			
			
			if(IDIOMA == 2)
			{
				SituacionDialogo = true ;
				Nopases = true ;
				VisibleDialogoBosk1 Doss4 = DCuartoE.GetComponent<VisibleDialogoBosk1>();
				Doss4.DialogoVisible(true);
				PeroSiPasa = true;
			}
		}
		
		
		
		// From step 21 or 22, closing the dialog lands on a door step, so the door sounds are
		// played here because this path skips the caller's arrival block.
		if(Frames == 22)
		{
			DoorOp.Stop();
			portazo.Play();
		}
		
		if(Frames == 23)
		{
			PoorOp.Play();
		}

	



	}




	/// <summary>
	/// Closes the current dialog and steps forward in a single call, by clearing the locks and then
	/// delegating to Siguiente_Frame.
	/// </summary>
	public void VengaPasa()
	{


		// Uses the same double-dialog handling as Siguiente_Frame: the first call swaps dialog 6
		// for 7, and the next call clears DobleDialogo.
		if(FinDobleDialogo== true)
		{
			DobleDialogo = false;
			
			
			
		}
		
		
		
		// While the swap is pending, nothing below runs and no step is taken.
		if(DobleDialogo== true && Frames == 23)
		{
			
			if(IDIOMA == 1)
			{
				VisibleDialogoBosk1 Doss6 = DSexto.GetComponent<VisibleDialogoBosk1>();
				Doss6.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 Doss7 = DSeptimo.GetComponent<VisibleDialogoBosk1>();
				Doss7.DialogoVisible(true);
				
				FinDobleDialogo = true;
				
			}
			
			
			if(IDIOMA == 2)
			{
				VisibleDialogoBosk1 Doss6 = DSextoE.GetComponent<VisibleDialogoBosk1>();
				Doss6.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 Doss7 = DSeptimoE.GetComponent<VisibleDialogoBosk1>();
				Doss7.DialogoVisible(true);

				FinDobleDialogo = true;
			}
			
			
		}
		
		
		
		
		
		// Clearing PeroSiPasa stops Siguiente_Frame from going through NextNormalConDialogo, so
		// that call takes the plain step path instead.
		if(DobleDialogo == false)
		{
			
		
			Debug.Log("Mull");
			
			Debug.Log(Nopases);
			
			// SituacionDialogo is left unchanged. If a dialog was already shown, Siguiente_Frame
			// skips the show block and steps; if none was shown on step 1, 18, 22 or 23, the call
			// shows that dialog instead of stepping.
			PeroSiPasa = false;




			if(Frames == 1)
			{
				VisibleDialogoBosk1 Doss = DPrimero.GetComponent<VisibleDialogoBosk1>();
				Doss.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 DossEsp = DPrimeroE.GetComponent<VisibleDialogoBosk1>();
				DossEsp.DialogoVisible(false);
			}
			
			if(Frames == 18)
			{
				VisibleDialogoBosk1 Doss3 = DTercero.GetComponent<VisibleDialogoBosk1>();
				Doss3.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 Doss3Esp = DTerceroE.GetComponent<VisibleDialogoBosk1>();
				Doss3Esp.DialogoVisible(false);
			}
			
			if(Frames == 22)
			{
				VisibleDialogoBosk1 Doss5 = DQuinto.GetComponent<VisibleDialogoBosk1>();
				Doss5.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 Doss5Esp = DQuintoE.GetComponent<VisibleDialogoBosk1>();
				Doss5Esp.DialogoVisible(false);
			}
			
			
			
			

			if(Frames == 14)
			{
				VisibleDialogoBosk1 Dossito = DSegundo.GetComponent<VisibleDialogoBosk1>();
				Dossito.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 DossitoESP = DSegundoE.GetComponent<VisibleDialogoBosk1>();
				DossitoESP.DialogoVisible(false);
			}
			
			
			if(Frames == 21)
			{
				VisibleDialogoBosk1 Doss4 = DCuarto.GetComponent<VisibleDialogoBosk1>();
				Doss4.DialogoVisible(false);
				
				
				VisibleDialogoBosk1 Doss4ESP = DCuartoE.GetComponent<VisibleDialogoBosk1>();
				Doss4ESP.DialogoVisible(false);
			}
		

			


			// Unlocks the plain forward step for the Siguiente_Frame call below.
			Nopases = false;

			Debug.Log(Nopases);


			Siguiente_Frame();

		}



	}




	/// <summary>
	/// Jumps straight to step 23 at its slot x = 134.36 = 2.36 + 6*22 and stops the music. The lock
	/// flags are left as they were.
	/// </summary>
	public void VengodeAtras()
	{
		Frames = 23;
		
		this.transform.position = new Vector3( 134.36f, -0.74f , -12.62f);

		MUSIC.Stop();
	}




}
