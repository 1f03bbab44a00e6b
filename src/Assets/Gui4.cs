/*
 * Runs a 17-step sequence in one scene. Each step moves this object 6 units along x, and at fixed
 * steps it shows one dialogue, or a chain of two or three. Dialogues come from two parallel sets
 * of 16 objects, and the set is picked by a language value read once at startup. Siguiente_Frame
 * (Next, also reached through VengaPasa) and Previous_Frame (Back) change the step, steered by
 * shared flags that decide per press whether to close an open dialogue, show the current step's
 * dialogue, advance a chain, or simply move. Update hides dialogues a move left on screen and, at
 * step 17, hides the buttons and menu and loads scene "5". Every method relies on the objects
 * Start caches.
 */
using UnityEngine;

/// <summary>
/// The object's x follows the step as x = 2.36 + 6·(Frames − 1): step 1 sits at 2.36, step 2 at
/// 8.36, and step 16 at 92.36, the value VengodeAtras sets directly.
/// </summary>
public class Gui4 : MonoBehaviour {
    public int TotalFrames=100;
    /// <summary>
    /// Current step, starting at 1. Previous_Frame lowers it only from 2 or more, and reaching 17
    /// triggers the scene change in Update.
    /// </summary>
    int Frames=1;
	GameObject Anglish;
	/// <summary>
	/// Value 1 selects the unsuffixed dialogue set and 2 the "e"-suffixed set. Any other value
	/// shows no dialogue at all, so every Next press just moves on.
	/// </summary>
	int IDIOMA;
	/// <summary>
	/// Played on arriving at step 2, whether moving forward or back.
	/// </summary>
	public AudioSource consola;
	/// <summary>
	/// Its VisibleDialogo is hidden just before scene "5" loads.
	/// </summary>
	GameObject MENUSITO;

	/// <summary>
	/// Objects "Dialogo1" to "Dialogo16", used when IDIOMA is 1. The number in each name is the
	/// dialogue number used throughout.
	/// </summary>
	GameObject DPrimero;
	GameObject DSegundo;
	GameObject DTercero;
	GameObject DCuarto;
	GameObject DQuinto;
	GameObject DSexto;
	GameObject DSeptimo;
	GameObject DOctavo;
	GameObject DNoveno;
	GameObject DDecimo;
	GameObject DOnce;
	GameObject DDoce;
	GameObject DTrece;
	GameObject DCatorce;
	GameObject DQuince;
	GameObject DDieciseis;

	/// <summary>
	/// Objects "Dialogo1e" to "Dialogo16e", used when IDIOMA is 2. Hide paths switch off both sets
	/// regardless of IDIOMA.
	/// </summary>
	GameObject DPrimeroE;
	GameObject DSegundoE;
	GameObject DTerceroE;
	GameObject DCuartoE;
	GameObject DQuintoE;
	GameObject DSextoE;
	GameObject DSeptimoE;
	GameObject DOctavoE;
	GameObject DNovenoE;
	GameObject DDecimoE;
	GameObject DOnceE;
	GameObject DDoceE;
	GameObject DTreceE;
	GameObject DCatorceE;
	GameObject DQuinceE;
	GameObject DDieciseisE;

	/// <summary>
	/// Next and Back buttons, shown in Start and hidden at step 17.
	/// </summary>
	GameObject NextVis;
	GameObject BackVis;

	GameObject DMUSIC;
	/// <summary>
	/// AUTOMAT and GPermanent are both looked up by the same name, "Musikero automat.".
	/// </summary>
	GameObject AUTOMAT;

	GameObject DPrincipal;
	GameObject GPermanent;

	/// <summary>
	/// Set whenever a dialogue opens. On the next Next press it routes the move through
	/// NextNormalConDialogo, which closes that dialogue first. VengaPasa clears it so that
	/// Siguiente_Frame takes the plain move instead.
	/// </summary>
	public bool PeroSiPasa;
	/// <summary>
	/// While true, the plain move at the end of Siguiente_Frame is skipped, so a press that opens a
	/// dialogue does not also change the step.
	/// </summary>
	public bool Nopases;
	/// <summary>
	/// True once the current step's dialogue has been opened, so the show-on-press block does not
	/// open it again or act after NextNormalConDialogo in the same press.
	/// </summary>
	bool SituacionDialogo;
	/// <summary>
	/// Set during a press handled by NextNormalConDialogo. At the end of that same press it clears
	/// Nopases, PeroSiPasa and SituacionDialogo.
	/// </summary>
	bool BotonPermitePalante;
	/// <summary>
	/// A multi-part dialogue is in progress. Next presses step through its parts instead of
	/// changing the step.
	/// </summary>
	bool DobleDialogo;
	/// <summary>
	/// The chain has shown its last part. The next press clears DobleDialogo, so that part stays on
	/// screen for one more press.
	/// </summary>
	bool FinDobleDialogo;
	/// <summary>
	/// While true, Siguiente_Frame does nothing.
	/// </summary>
	bool AnimaciON;
	/// <summary>
	/// Marks that the step-13 chain (11 → 12 → 13) still has its 11-to-12 part pending.
	/// </summary>
	bool Tripol;
	/// <summary>
	/// The "Baker" object. Its Permanent_Backer gets ANIMALISEANDO in Start and BackScene when Back
	/// is pressed at step 1.
	/// </summary>
	GameObject AnteriorEscena;
	// Use this for initialization
	void Start () {

		// Frees assets no longer referenced before this scene looks up its objects.
		Resources.UnloadUnusedAssets ();

		// GameObject.Find returns null when no object has the name, and the GetComponent call
		// after it would then throw. Every lookup in Start depends on these scene names.
		Anglish=GameObject.Find ("Language");
		IdiomaticScript IdiomaAnglish=Anglish.GetComponent<IdiomaticScript> ();
		// Read once here, so a later change to EngEsp is not seen by this scene.
		IDIOMA=IdiomaAnglish.EngEsp;

		MENUSITO = GameObject.Find ("Activa Menu");
		VisibleDialogo menuvisi=MENUSITO.GetComponent<VisibleDialogo> ();
		
		AUTOMAT=GameObject.Find("Musikero automat.");
		MENUPERMANENTE MUSIQUILLA=AUTOMAT.GetComponent<MENUPERMANENTE>();
		// Starts music on the music object. The same object's LaPrueba3 and LaPrueba4 are called
		// at step 17.
		MUSIQUILLA.ComienzaMusica();

		GPermanent=GameObject.Find("Musikero automat.");
		MENUPERMANENTE MUSIQUILLA2=GPermanent.GetComponent<MENUPERMANENTE>();
		
		// Step 1 position, the origin of the 6-units-per-step layout.
		transform.position=new Vector3(2.36f,-0.74f,-12.62f);

		AnteriorEscena=GameObject.Find ("Baker");
		Permanent_Backer AREscena=AnteriorEscena.GetComponent<Permanent_Backer>();

		AREscena.ANIMALISEANDO ();
        
            GameObject BNext=GameObject.Find ("BotonNext");

        
            // Every dialogue starts hidden. Each one is shown only when its step is reached,
            // either on arrival or on a press.
            DPrimero=GameObject.Find ("Dialogo1");
            VisibleDialogo4 Dialogo1=DPrimero.GetComponent<VisibleDialogo4>();
            Dialogo1.DialogoVisible(false);
            DSegundo=GameObject.Find ("Dialogo2");
            VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
            Dialogo2.DialogoVisible(false);
            DTercero=GameObject.Find ("Dialogo3");
            VisibleDialogo4 Dialogo3=DTercero.GetComponent<VisibleDialogo4>();
            Dialogo3.DialogoVisible(false);
            DCuarto=GameObject.Find ("Dialogo4");
            VisibleDialogo4 Dialogo4=DCuarto.GetComponent<VisibleDialogo4>();
            Dialogo4.DialogoVisible(false);
            DQuinto=GameObject.Find ("Dialogo5");
            VisibleDialogo4 Dialogo5=DQuinto.GetComponent<VisibleDialogo4>();
            Dialogo5.DialogoVisible(false);
            DSexto=GameObject.Find ("Dialogo6");
            VisibleDialogo4 Dialogo6=DSexto.GetComponent<VisibleDialogo4>();
            Dialogo6.DialogoVisible(false);
            DSeptimo=GameObject.Find ("Dialogo7");
            VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
            Dialogo7.DialogoVisible(false);
            DOctavo=GameObject.Find ("Dialogo8");
            VisibleDialogo4 Dialogo8=DOctavo.GetComponent<VisibleDialogo4>();
            Dialogo8.DialogoVisible(false);
            DNoveno=GameObject.Find ("Dialogo9");
            VisibleDialogo4 Dialogo9=DNoveno.GetComponent<VisibleDialogo4>();
            Dialogo9.DialogoVisible(false);
            DDecimo=GameObject.Find ("Dialogo10");
            VisibleDialogo4 Dialogo10=DDecimo.GetComponent<VisibleDialogo4>();
            Dialogo10.DialogoVisible(false);
            DOnce=GameObject.Find ("Dialogo11");
            VisibleDialogo4 Dialogo11=DOnce.GetComponent<VisibleDialogo4>();
            Dialogo11.DialogoVisible(false);
            DDoce=GameObject.Find ("Dialogo12");
            VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
            Dialogo12.DialogoVisible(false);	 
            DTrece=GameObject.Find ("Dialogo13");
            VisibleDialogo4 Dialogo13=DTrece.GetComponent<VisibleDialogo4>();
            Dialogo13.DialogoVisible(false);
            DCatorce=GameObject.Find ("Dialogo14");
            VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
            Dialogo14.DialogoVisible(false);
            DQuince=GameObject.Find ("Dialogo15");
            VisibleDialogo4 Dialogo15=DQuince.GetComponent<VisibleDialogo4>();
            Dialogo15.DialogoVisible(false);
            DDieciseis=GameObject.Find ("Dialogo16");
            VisibleDialogo4 Dialogo16=DDieciseis.GetComponent<VisibleDialogo4>();
            Dialogo16.DialogoVisible(false);

		// Both buttons become visible here and stay so until step 17.
		NextVis=GameObject.Find ("BotonNext");
		Next_Frame4 NextVisible=NextVis.GetComponent<Next_Frame4>();
		NextVisible.BotonVisible (true);
		BackVis=GameObject.Find ("BotonBack");
		Next_Frame4 BackVisible=BackVis.GetComponent<Next_Frame4>();
		BackVisible.BotonVisible (true);


		
		// The second set is hidden the same way, so neither language shows anything at step 1.
		DPrimeroE=GameObject.Find ("Dialogo1e");
        VisibleDialogo4 Dialogo1e=DPrimeroE.GetComponent<VisibleDialogo4>();
        Dialogo1e.DialogoVisible(false);
        DSegundoE=GameObject.Find ("Dialogo2e");
        VisibleDialogo4 Dialogo2e=DSegundoE.GetComponent<VisibleDialogo4>();
        Dialogo2e.DialogoVisible(false);
        DTerceroE=GameObject.Find ("Dialogo3e");
        VisibleDialogo4 Dialogo3e=DTerceroE.GetComponent<VisibleDialogo4>();
        Dialogo3e.DialogoVisible(false);
        DCuartoE=GameObject.Find ("Dialogo4e");
        VisibleDialogo4 Dialogo4e=DCuartoE.GetComponent<VisibleDialogo4>();
        Dialogo4e.DialogoVisible(false);
        DQuintoE=GameObject.Find ("Dialogo5e");
        VisibleDialogo4 Dialogo5e=DQuintoE.GetComponent<VisibleDialogo4>();
        Dialogo5e.DialogoVisible(false);
        DSextoE=GameObject.Find ("Dialogo6e");
        VisibleDialogo4 Dialogo6e=DSextoE.GetComponent<VisibleDialogo4>();
        Dialogo6e.DialogoVisible(false);
        DSeptimoE=GameObject.Find ("Dialogo7e");
        VisibleDialogo4 Dialogo7e=DSeptimoE.GetComponent<VisibleDialogo4>();
        Dialogo7e.DialogoVisible(false);
        DOctavoE=GameObject.Find ("Dialogo8e");
        VisibleDialogo4 Dialogo8e=DOctavoE.GetComponent<VisibleDialogo4>();
        Dialogo8e.DialogoVisible(false);
        DNovenoE=GameObject.Find ("Dialogo9e");
        VisibleDialogo4 Dialogo9e=DNovenoE.GetComponent<VisibleDialogo4>();
        Dialogo9e.DialogoVisible(false);
        DDecimoE=GameObject.Find ("Dialogo10e");
        VisibleDialogo4 Dialogo10e=DDecimoE.GetComponent<VisibleDialogo4>();
        Dialogo10e.DialogoVisible(false);
        DOnceE=GameObject.Find ("Dialogo11e");
        VisibleDialogo4 Dialogo11e=DOnceE.GetComponent<VisibleDialogo4>();
        Dialogo11e.DialogoVisible(false);
        DDoceE=GameObject.Find ("Dialogo12e");
        VisibleDialogo4 Dialogo12e=DDoceE.GetComponent<VisibleDialogo4>();
        Dialogo12e.DialogoVisible(false);	 
        DTreceE=GameObject.Find ("Dialogo13e");
        VisibleDialogo4 Dialogo13e=DTreceE.GetComponent<VisibleDialogo4>();
        Dialogo13e.DialogoVisible(false);
        DCatorceE=GameObject.Find ("Dialogo14e");
        VisibleDialogo4 Dialogo14e=DCatorceE.GetComponent<VisibleDialogo4>();
        Dialogo14e.DialogoVisible(false);
        DQuinceE=GameObject.Find ("Dialogo15e");
        VisibleDialogo4 Dialogo15e=DQuinceE.GetComponent<VisibleDialogo4>();
        Dialogo15e.DialogoVisible(false);
        DDieciseisE=GameObject.Find ("Dialogo16e");
        VisibleDialogo4 Dialogo16e=DDieciseisE.GetComponent<VisibleDialogo4>();
        Dialogo16e.DialogoVisible(false);
		
	}
	/// <summary>
	/// Back button. It steps back one position and restores the state a forward arrival at that
	/// step would have.
	/// </summary>
	public void Previous_Frame () {
		// Step 1 has no earlier step, so control passes to Baker's BackScene. Frames and position
		// stay as they are.
		if (Frames==1) {
			AnteriorEscena=GameObject.Find ("Baker");
			Permanent_Backer AREscena=AnteriorEscena.GetComponent<Permanent_Backer>();
			AREscena.BackScene();
		}
		// Hides all 32 dialogues because any of them, including a chain part, may be open at the
		// step being left.
		if (Frames>=2) {
			VisibleDialogo4 Dialogo1=DPrimero.GetComponent<VisibleDialogo4>();
			Dialogo1.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
			Dialogo2.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo3=DTercero.GetComponent<VisibleDialogo4>();
			Dialogo3.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo4=DCuarto.GetComponent<VisibleDialogo4>();
			Dialogo4.DialogoVisible(false);
			VisibleDialogo4 Dialogo5=DQuinto.GetComponent<VisibleDialogo4>();
			Dialogo5.DialogoVisible(false);
			VisibleDialogo4 Dialogo6=DSexto.GetComponent<VisibleDialogo4>();
			Dialogo6.DialogoVisible(false);
			VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
			Dialogo7.DialogoVisible(false);
			VisibleDialogo4 Dialogo8=DOctavo.GetComponent<VisibleDialogo4>();
			Dialogo8.DialogoVisible(false);
			VisibleDialogo4 Dialogo9=DNoveno.GetComponent<VisibleDialogo4>();
			Dialogo9.DialogoVisible(false);
			VisibleDialogo4 Dialogo10=DDecimo.GetComponent<VisibleDialogo4>();
			Dialogo10.DialogoVisible(false);
			VisibleDialogo4 Dialogo11=DOnce.GetComponent<VisibleDialogo4>();
			Dialogo11.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
			Dialogo12.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo13=DTrece.GetComponent<VisibleDialogo4>();
			Dialogo13.DialogoVisible(false);
			VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
			Dialogo14.DialogoVisible(false);
			VisibleDialogo4 Dialogo15=DQuince.GetComponent<VisibleDialogo4>();
			Dialogo15.DialogoVisible(false);
			VisibleDialogo4 Dialogo16=DDieciseis.GetComponent<VisibleDialogo4>();
			Dialogo16.DialogoVisible(false);

			VisibleDialogo4 Dialogo1e=DPrimeroE.GetComponent<VisibleDialogo4>();
			Dialogo1e.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo2e=DSegundoE.GetComponent<VisibleDialogo4>();
			Dialogo2e.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo3e=DTerceroE.GetComponent<VisibleDialogo4>();
			Dialogo3e.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo4e=DCuartoE.GetComponent<VisibleDialogo4>();
			Dialogo4e.DialogoVisible(false);
			VisibleDialogo4 Dialogo5e=DQuintoE.GetComponent<VisibleDialogo4>();
			Dialogo5e.DialogoVisible(false);
			VisibleDialogo4 Dialogo6e=DSextoE.GetComponent<VisibleDialogo4>();
			Dialogo6e.DialogoVisible(false);
			VisibleDialogo4 Dialogo7e=DSeptimoE.GetComponent<VisibleDialogo4>();
			Dialogo7e.DialogoVisible(false);
			VisibleDialogo4 Dialogo8e=DOctavoE.GetComponent<VisibleDialogo4>();
			Dialogo8e.DialogoVisible(false);
			VisibleDialogo4 Dialogo9e=DNovenoE.GetComponent<VisibleDialogo4>();
			Dialogo9e.DialogoVisible(false);
			VisibleDialogo4 Dialogo10e=DDecimoE.GetComponent<VisibleDialogo4>();
			Dialogo10e.DialogoVisible(false);
			VisibleDialogo4 Dialogo11e=DOnceE.GetComponent<VisibleDialogo4>();
			Dialogo11e.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo12e=DDoceE.GetComponent<VisibleDialogo4>();
			Dialogo12e.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo13e=DTreceE.GetComponent<VisibleDialogo4>();
			Dialogo13e.DialogoVisible(false);
			VisibleDialogo4 Dialogo14e=DCatorceE.GetComponent<VisibleDialogo4>();
			Dialogo14e.DialogoVisible(false);
			VisibleDialogo4 Dialogo15e=DQuinceE.GetComponent<VisibleDialogo4>();
			Dialogo15e.DialogoVisible(false);
			VisibleDialogo4 Dialogo16e=DDieciseisE.GetComponent<VisibleDialogo4>();
			Dialogo16e.DialogoVisible(false);

			Debug.Log ("Next");
			// Inverse of the forward move. For example, going from step 5 to step 4 moves x from
			// 26.36 to 20.36.
			transform.position += new Vector3(-6,0,0);
			Frames -= 1;
			Debug.Log (Frames);
			// Clears every dialogue flag so the earlier step begins with nothing pending.
			Nopases=false;
			PeroSiPasa=false;
			BotonPermitePalante=false;
			SituacionDialogo=false;
			DobleDialogo=false;
			FinDobleDialogo=false;
			if (Frames==2) {

				consola.Play();

			}
			// Steps 4, 8 and 14 show their dialogue on arrival, so going back into them re-opens
			// it. Unlike a forward arrival through NextNormalConDialogo, the flags stay set here,
			// so the next Next press closes the dialogue through NextNormalConDialogo. Step 8 also
			// restarts its two-part chain.
			if (Frames==4) {
				if (IDIOMA==1) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo2.DialogoVisible(true);
					PeroSiPasa=true;
				
				}
				if (IDIOMA==2) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo2e.DialogoVisible(true);
					PeroSiPasa=true;
				
				}
			}

			if (Frames==8) {
				if (IDIOMA==1) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo7.DialogoVisible(true);
					PeroSiPasa=true;
					DobleDialogo=true;
				}
				if (IDIOMA==2) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo7e.DialogoVisible(true);
					PeroSiPasa=true;
					DobleDialogo=true;
				}
			}	
			if (Frames==14) {
				if (IDIOMA==1) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo14.DialogoVisible(true);
					PeroSiPasa=true;
				}
				if (IDIOMA==2) {
					SituacionDialogo=true;
					Nopases=true;
					Dialogo14e.DialogoVisible(true);
					PeroSiPasa=true;
				}
			}	
		}
	}

	/// <summary>
	/// Next button. One press runs these blocks in order: chain step, close-and-move, show current
	/// dialogue, plain move, flag reset. Flags set by earlier blocks stop later ones, so each press
	/// has exactly one visible effect.
	/// </summary>
	public void Siguiente_Frame () {

		// A press while AnimaciON is set is ignored entirely.
		if (AnimaciON) {

		}else{
		// Ends a chain one press after its last part appeared, letting that part stay readable for
		// one press.
		if (FinDobleDialogo) {
			DobleDialogo=false;
		}

		// Advances the open chain by one part without changing the step.
		if (DobleDialogo) {

				if(IDIOMA==1){

					
					// Step 6 chain: dialogue 4, then 5. Dialogue 5 stays up through the move and
					// is hidden by Update at step 7.
					if (Frames==6) {
						VisibleDialogo4 Dialogo4=DCuarto.GetComponent<VisibleDialogo4>();
						Dialogo4.DialogoVisible(false);
						VisibleDialogo4 Dialogo5=DQuinto.GetComponent<VisibleDialogo4>();
						Dialogo5.DialogoVisible(true);

						FinDobleDialogo=true;

					}	
					if (Frames==8) {
						VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
						Dialogo7.DialogoVisible(false);
						VisibleDialogo4 Dialogo8=DOctavo.GetComponent<VisibleDialogo4>();
						Dialogo8.DialogoVisible(true);

						FinDobleDialogo=true;
					}
					
					// Step 13 has a three-part chain. The first press with Tripol set swaps 11 for
					// 12 and clears Tripol without ending the chain. The next press swaps 12 for
					// 13 and ends it.
					if (Frames==13) {
						if (Tripol) {
							VisibleDialogo4 Dialogo11=DOnce.GetComponent<VisibleDialogo4>();
							Dialogo11.DialogoVisible(false);
							VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
							Dialogo12.DialogoVisible(true);
							Tripol=false;
						}else{
							VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
							Dialogo12.DialogoVisible(false);
							VisibleDialogo4 Dialogo13=DTrece.GetComponent<VisibleDialogo4>();
							Dialogo13.DialogoVisible(true);
							FinDobleDialogo=true;
						}
					}	

					if (Frames==15) {
						VisibleDialogo4 Dialogo15=DQuince.GetComponent<VisibleDialogo4>();
						Dialogo15.DialogoVisible(false);
						VisibleDialogo4 Dialogo16=DDieciseis.GetComponent<VisibleDialogo4>();
						Dialogo16.DialogoVisible(true);
							FinDobleDialogo=true;

					}
				}
				
				// Same chain steps for the "e" set.
				if(IDIOMA==2){
					
					
					if (Frames==6) {
						VisibleDialogo4 Dialogo4=DCuartoE.GetComponent<VisibleDialogo4>();
						Dialogo4.DialogoVisible(false);
						VisibleDialogo4 Dialogo5=DQuintoE.GetComponent<VisibleDialogo4>();
						Dialogo5.DialogoVisible(true);
						
						FinDobleDialogo=true;
						
					}	
					if (Frames==8) {
						VisibleDialogo4 Dialogo7=DSeptimoE.GetComponent<VisibleDialogo4>();
						Dialogo7.DialogoVisible(false);
						VisibleDialogo4 Dialogo8=DOctavoE.GetComponent<VisibleDialogo4>();
						Dialogo8.DialogoVisible(true);
						
						FinDobleDialogo=true;
					}
					
					if (Frames==13) {
						if (Tripol) {
							VisibleDialogo4 Dialogo11=DOnceE.GetComponent<VisibleDialogo4>();
							Dialogo11.DialogoVisible(false);
							VisibleDialogo4 Dialogo12=DDoceE.GetComponent<VisibleDialogo4>();
							Dialogo12.DialogoVisible(true);
							Tripol=false;
						}else{
							VisibleDialogo4 Dialogo12=DDoceE.GetComponent<VisibleDialogo4>();
							Dialogo12.DialogoVisible(false);
							VisibleDialogo4 Dialogo13=DTreceE.GetComponent<VisibleDialogo4>();
							Dialogo13.DialogoVisible(true);
							FinDobleDialogo=true;
						}
					}	
					
					if (Frames==15) {
						VisibleDialogo4 Dialogo15=DQuinceE.GetComponent<VisibleDialogo4>();
						Dialogo15.DialogoVisible(false);
						VisibleDialogo4 Dialogo16=DDieciseisE.GetComponent<VisibleDialogo4>();
						Dialogo16.DialogoVisible(true);
						FinDobleDialogo=true;
						
					}
				}
		}

		// Checked after the chain block, so a press that just stepped a chain does nothing else,
		// because DobleDialogo is only cleared on the following press.
		if (!DobleDialogo) {


			// A dialogue is open: NextNormalConDialogo closes it, moves one step and may open the
			// arrival dialogue.
			if (PeroSiPasa) {
				Debug.Log ("Hola Pushy");
				NextNormalConDialogo();
				// NextNormalConDialogo never clears PeroSiPasa, so this always holds. The flags
				// are then cleared at the end of this press, which leaves the arrival dialogue at
				// steps 4, 8 and 14 visible with nothing locked. The next press then moves on with
				// a plain move, and Update hides it.
				if (PeroSiPasa) {
					BotonPermitePalante=true;
				}
				Debug.Log("Alla que vamos");
			}
			
			// Opens the current step's dialogue on a press at steps 3, 5, 6, 7, 9, 12, 13 or 15.
			// It sets Nopases so the plain move below does not also run.
			if (!SituacionDialogo) {
				Debug.Log ("Hola Situ");
				// Exact float comparison. Only when x equals this literal exactly is the object
				// nudged by 0.000001 on x.
				if (gameObject.transform.position.x==8.309999f) {
					transform.position+=new Vector3(0.000001f,0,0);
				}
				if(IDIOMA==1){
					
					
					if (Frames==3) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo1=DPrimero.GetComponent<VisibleDialogo4>();
						Dialogo1.DialogoVisible(true);
						PeroSiPasa=true;
					}
				
				
					if (Frames==5) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo3=DTercero.GetComponent<VisibleDialogo4>();
						Dialogo3.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					// Starts the step-6 chain. The chain block above handles the following press.
					if (Frames==6) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo4=DCuarto.GetComponent<VisibleDialogo4>();
						Dialogo4.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
					}	
					if (Frames==7) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo6=DSexto.GetComponent<VisibleDialogo4>();
						Dialogo6.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					
					if (Frames==9) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo9=DNoveno.GetComponent<VisibleDialogo4>();
						Dialogo9.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					if (Frames==12) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo10=DDecimo.GetComponent<VisibleDialogo4>();
						Dialogo10.DialogoVisible(true);
						PeroSiPasa=true;
					}
					// Starts the three-part chain. Tripol marks that two more swaps follow.
					if (Frames==13) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo11=DOnce.GetComponent<VisibleDialogo4>();
						Dialogo11.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
						Tripol=true;
					}
					if (Frames==15) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo15=DQuince.GetComponent<VisibleDialogo4>();
						Dialogo15.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
					}
				}
				
				// Same show-on-press steps for the "e" set.
				if(IDIOMA==2){
					
					
					if (Frames==3) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo1=DPrimeroE.GetComponent<VisibleDialogo4>();
						Dialogo1.DialogoVisible(true);
						PeroSiPasa=true;
					}
					
					
					if (Frames==5) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo3=DTerceroE.GetComponent<VisibleDialogo4>();
						Dialogo3.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					if (Frames==6) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo4=DCuartoE.GetComponent<VisibleDialogo4>();
						Dialogo4.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
					}	
					if (Frames==7) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo6=DSextoE.GetComponent<VisibleDialogo4>();
						Dialogo6.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					
					if (Frames==9) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo9=DNovenoE.GetComponent<VisibleDialogo4>();
						Dialogo9.DialogoVisible(true);
						PeroSiPasa=true;
					}	
					if (Frames==12) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo10=DDecimoE.GetComponent<VisibleDialogo4>();
						Dialogo10.DialogoVisible(true);
						PeroSiPasa=true;
					}
					if (Frames==13) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo11=DOnceE.GetComponent<VisibleDialogo4>();
						Dialogo11.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
						Tripol=true;
					}
					if (Frames==15) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo15=DQuinceE.GetComponent<VisibleDialogo4>();
						Dialogo15.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;
					}
				}
			}

			// Plain move when no dialogue holds the step. From step 1: one press reaches step 2
			// and plays consola, the next reaches 3, and the next opens dialogue 1 instead of
			// moving.
			if (!Nopases) {
				Debug.Log("Hola Perros");
				Debug.Log ("Next");
				transform.position += new Vector3(6,0,0);
				Frames += 1;
				Debug.Log (Frames);
				SituacionDialogo=false;
				PeroSiPasa=false;
				if (Frames==2) {
					
					consola.Play();
					
				}

				// Dialogues shown on arrival. Arriving here keeps the flags set, because
				// BotonPermitePalante is not involved, so the next press closes the dialogue
				// through NextNormalConDialogo.
				if (Frames==4) {
					if (IDIOMA==1) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
						Dialogo2.DialogoVisible(true);
						PeroSiPasa=true;
					}
					if (IDIOMA==2) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo2=DSegundoE.GetComponent<VisibleDialogo4>();
						Dialogo2.DialogoVisible(true);
						PeroSiPasa=true;
					}
				}
				
				// Arriving at step 8 opens dialogue 7 and starts its two-part chain at once.
				if (Frames==8) {
					if (IDIOMA==1) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
						Dialogo7.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;}
					if (IDIOMA==2) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo7=DSeptimoE.GetComponent<VisibleDialogo4>();
						Dialogo7.DialogoVisible(true);
						PeroSiPasa=true;
						DobleDialogo=true;}
				}	
				if (Frames==14) {
					if (IDIOMA==1) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
						Dialogo14.DialogoVisible(true);
						PeroSiPasa=true;

					}
					if (IDIOMA==2) {
						SituacionDialogo=true;
						Nopases=true;
						VisibleDialogo4 Dialogo14=DCatorceE.GetComponent<VisibleDialogo4>();
						Dialogo14.DialogoVisible(true);
						PeroSiPasa=true;

					}
				}	
			}
			

			// Completes a close-and-move press by clearing its flags, so the next press starts
			// with nothing pending.
			if (BotonPermitePalante) {
				Debug.Log ("Normalidad is back");
				Nopases = false;
				PeroSiPasa = false;
				BotonPermitePalante=false;
				SituacionDialogo=false;
			}
	
			// Cleared after every press outside a chain, so a chain started during this press
			// (steps 6, 8, 13, 15) is stepped, not ended, by the next press.
			FinDobleDialogo=false;
		}

		}
	}

	/// <summary>
	/// Polled every frame. It hides the dialogue the previous step left on screen, such as chain
	/// last parts and arrival dialogues left by a plain move, since those moves do not hide them.
	/// </summary>
	void Update(){

		// Dialogue 2 opens on arrival at step 4 and can remain after a plain move to step 5.
		if (Frames==5) {
			VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
			Dialogo2.DialogoVisible(false);
			VisibleDialogo4 Dialogo2e=DSegundoE.GetComponent<VisibleDialogo4>();
			Dialogo2e.DialogoVisible(false);
		}

		// Last part of the step-6 chain. NextNormalConDialogo has no step-6 case, so the part is
		// hidden here.
		if (Frames==7) {
			VisibleDialogo4 Dialogo5=DQuinto.GetComponent<VisibleDialogo4>();
			Dialogo5.DialogoVisible(false);
			VisibleDialogo4 Dialogo5e=DQuintoE.GetComponent<VisibleDialogo4>();
			Dialogo5e.DialogoVisible(false);
		}	
	
		// Last part of the step-8 chain.
		if (Frames==9) {
			VisibleDialogo4 Dialogo8=DOctavo.GetComponent<VisibleDialogo4>();
			Dialogo8.DialogoVisible(false);
			VisibleDialogo4 Dialogo8e=DOctavoE.GetComponent<VisibleDialogo4>();
			Dialogo8e.DialogoVisible(false);
		}	
		// Last part of the step-13 chain, still up after the move to step 14.
		if (Frames==14) {
			VisibleDialogo4 Dialogo13=DTrece.GetComponent<VisibleDialogo4>();
			Dialogo13.DialogoVisible(false);
			VisibleDialogo4 Dialogo13e=DTreceE.GetComponent<VisibleDialogo4>();
			Dialogo13e.DialogoVisible(false);
		}	
		// Arrival dialogue of step 14.
		if (Frames==15) {
			VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
			Dialogo14.DialogoVisible(false);
			VisibleDialogo4 Dialogo14e=DCatorceE.GetComponent<VisibleDialogo4>();
			Dialogo14e.DialogoVisible(false);
		}	
		// Last part of the step-15 chain, and the dialogue left over when VengodeAtras jumps here.
		if (Frames==16) {
			VisibleDialogo4 Dialogo16=DDieciseis.GetComponent<VisibleDialogo4>();
			Dialogo16.DialogoVisible(false);
			VisibleDialogo4 Dialogo16e=DDieciseisE.GetComponent<VisibleDialogo4>();
			Dialogo16e.DialogoVisible(false);

		}	
		// End of the sequence. This runs on every frame while Frames is 17: it hides both buttons
		// and the menu, calls LaPrueba3 and then LaPrueba4 on the music object, and loads scene
		// "5".
		if (Frames == 17) {
			Next_Frame4 BotonVisible=NextVis.GetComponent<Next_Frame4>();
			BotonVisible.BotonVisible (false);
			Next_Frame4 BackVisible=BackVis.GetComponent<Next_Frame4>();
			BackVisible.BotonVisible (false);

			MENUPERMANENTE MUSIQUILLA2=GPermanent.GetComponent<MENUPERMANENTE>();
			MUSIQUILLA2.LaPrueba3();
			MUSIQUILLA2.LaPrueba4();

			VisibleDialogo menuvisi=MENUSITO.GetComponent<VisibleDialogo> ();
			menuvisi.DialogoVisible (false);
			Application.LoadLevel ("5");
		}
	}
	
	/// <summary>
	/// Closes the current step's dialogue in both sets, moves one step forward, and opens the
	/// arrival dialogue at step 4, 8 or 14. It only sets flags. Siguiente_Frame clears them through
	/// BotonPermitePalante.
	/// </summary>
	void NextNormalConDialogo(){
		// There is no case for steps 6, 8, 13 or 15. Those steps end in chains whose last part
		// Update hides after the move.
		if (Frames==3) {
			VisibleDialogo4 Dialogo1=DPrimero.GetComponent<VisibleDialogo4>();
			Dialogo1.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo1e=DPrimeroE.GetComponent<VisibleDialogo4>();
			Dialogo1e.DialogoVisible(false);	 
			
		}
		if (Frames==4) {
			VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
			Dialogo2.DialogoVisible(false);
			VisibleDialogo4 Dialogo2e=DSegundoE.GetComponent<VisibleDialogo4>();
			Dialogo2e.DialogoVisible(false);
		}
		
		if (Frames==5) {
			VisibleDialogo4 Dialogo3=DTercero.GetComponent<VisibleDialogo4>();
			Dialogo3.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo3e=DTerceroE.GetComponent<VisibleDialogo4>();
			Dialogo3e.DialogoVisible(false);	 
		}	
		if (Frames==7) {
			VisibleDialogo4 Dialogo6=DSexto.GetComponent<VisibleDialogo4>();
			Dialogo6.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo6e=DSextoE.GetComponent<VisibleDialogo4>();
			Dialogo6e.DialogoVisible(false);	 
		}	
 
		if (Frames==9) {
			VisibleDialogo4 Dialogo9=DNoveno.GetComponent<VisibleDialogo4>();
			Dialogo9.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo9e=DNovenoE.GetComponent<VisibleDialogo4>();
			Dialogo9e.DialogoVisible(false);	 
		}	
		if (Frames==12) {
			VisibleDialogo4 Dialogo10=DDecimo.GetComponent<VisibleDialogo4>();
			Dialogo10.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo10e=DDecimoE.GetComponent<VisibleDialogo4>();
			Dialogo10e.DialogoVisible(false);	
		}	
		if (Frames==14) {
			VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
			Dialogo14.DialogoVisible(false);	 
			VisibleDialogo4 Dialogo14e=DCatorceE.GetComponent<VisibleDialogo4>();
			Dialogo14e.DialogoVisible(false);	
			
		}

		// Same move as the plain path, for example step 3 at x 14.36 to step 4 at x 20.36.
		Debug.Log ("Next");
		transform.position += new Vector3(6,0,0);
		Frames += 1;
		Debug.Log (Frames);
		
	
		// Arrival dialogues are opened in the locked state. The caller's reset then decides
		// whether they stay locked.
		if (Frames==4) {
			if (IDIOMA==1) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo2=DSegundo.GetComponent<VisibleDialogo4>();
				Dialogo2.DialogoVisible(true);
				PeroSiPasa=true;
			}
			if (IDIOMA==2) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo2=DSegundoE.GetComponent<VisibleDialogo4>();
				Dialogo2.DialogoVisible(true);
				PeroSiPasa=true;
			}
		}
		
		if (Frames==8) {
			if (IDIOMA==1) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
				Dialogo7.DialogoVisible(true);
				PeroSiPasa=true;
				DobleDialogo=true;}
			if (IDIOMA==2) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo7=DSeptimoE.GetComponent<VisibleDialogo4>();
				Dialogo7.DialogoVisible(true);
				PeroSiPasa=true;
				DobleDialogo=true;}
		}	
		if (Frames==14) {
			if (IDIOMA==1) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo14=DCatorce.GetComponent<VisibleDialogo4>();
				Dialogo14.DialogoVisible(true);
				PeroSiPasa=true;
			}
			if (IDIOMA==2) {
				SituacionDialogo=true;
				Nopases=true;
				VisibleDialogo4 Dialogo14=DCatorceE.GetComponent<VisibleDialogo4>();
				Dialogo14.DialogoVisible(true);
				PeroSiPasa=true;
			}
		}	

	}
	/// <summary>
	/// Another way to close the current dialogue and move on. A running chain is stepped exactly as
	/// Siguiente_Frame does it. Otherwise the dialogue is hidden, its flags are cleared, and
	/// Siguiente_Frame performs the move.
	/// </summary>
	public void VengaPasa(){
		// Same chain ending as in Siguiente_Frame. When this is true, Siguiente_Frame repeats the
		// check harmlessly.
		if (FinDobleDialogo) {
			DobleDialogo=false;
		}
		
		// While a chain is running, this call only steps it, and the step number does not change.
		if (DobleDialogo) {
			
			if(IDIOMA==1){
				
				
				if (Frames==6) {
					VisibleDialogo4 Dialogo4=DCuarto.GetComponent<VisibleDialogo4>();
					Dialogo4.DialogoVisible(false);
					VisibleDialogo4 Dialogo5=DQuinto.GetComponent<VisibleDialogo4>();
					Dialogo5.DialogoVisible(true);
					
					FinDobleDialogo=true;
					
				}	
				if (Frames==8) {
					VisibleDialogo4 Dialogo7=DSeptimo.GetComponent<VisibleDialogo4>();
					Dialogo7.DialogoVisible(false);
					VisibleDialogo4 Dialogo8=DOctavo.GetComponent<VisibleDialogo4>();
					Dialogo8.DialogoVisible(true);
					
					FinDobleDialogo=true;
				}
				
				if (Frames==13) {
					if (Tripol) {
						VisibleDialogo4 Dialogo11=DOnce.GetComponent<VisibleDialogo4>();
						Dialogo11.DialogoVisible(false);
						VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
						Dialogo12.DialogoVisible(true);
						Tripol=false;
					}else{
						VisibleDialogo4 Dialogo12=DDoce.GetComponent<VisibleDialogo4>();
						Dialogo12.DialogoVisible(false);
						VisibleDialogo4 Dialogo13=DTrece.GetComponent<VisibleDialogo4>();
						Dialogo13.DialogoVisible(true);
						FinDobleDialogo=true;
					}
				}	
				
				if (Frames==15) {
					VisibleDialogo4 Dialogo15=DQuince.GetComponent<VisibleDialogo4>();
					Dialogo15.DialogoVisible(false);
					VisibleDialogo4 Dialogo16=DDieciseis.GetComponent<VisibleDialogo4>();
					Dialogo16.DialogoVisible(true);
					FinDobleDialogo=true;
					
				}
			}
			
			if(IDIOMA==2){
				
				
				if (Frames==6) {
					VisibleDialogo4 Dialogo4=DCuartoE.GetComponent<VisibleDialogo4>();
					Dialogo4.DialogoVisible(false);
					VisibleDialogo4 Dialogo5=DQuintoE.GetComponent<VisibleDialogo4>();
					Dialogo5.DialogoVisible(true);
					
					FinDobleDialogo=true;
					
				}	
				if (Frames==8) {
					VisibleDialogo4 Dialogo7=DSeptimoE.GetComponent<VisibleDialogo4>();
					Dialogo7.DialogoVisible(false);
					VisibleDialogo4 Dialogo8=DOctavoE.GetComponent<VisibleDialogo4>();
					Dialogo8.DialogoVisible(true);
					
					FinDobleDialogo=true;
				}
				
				if (Frames==13) {
					if (Tripol) {
						VisibleDialogo4 Dialogo11=DOnceE.GetComponent<VisibleDialogo4>();
						Dialogo11.DialogoVisible(false);
						VisibleDialogo4 Dialogo12=DDoceE.GetComponent<VisibleDialogo4>();
						Dialogo12.DialogoVisible(true);
						Tripol=false;
					}else{
						VisibleDialogo4 Dialogo12=DDoceE.GetComponent<VisibleDialogo4>();
						Dialogo12.DialogoVisible(false);
						VisibleDialogo4 Dialogo13=DTreceE.GetComponent<VisibleDialogo4>();
						Dialogo13.DialogoVisible(true);
						FinDobleDialogo=true;
					}
				}	
				
				if (Frames==15) {
					VisibleDialogo4 Dialogo15=DQuinceE.GetComponent<VisibleDialogo4>();
					Dialogo15.DialogoVisible(false);
					VisibleDialogo4 Dialogo16=DDieciseisE.GetComponent<VisibleDialogo4>();
					Dialogo16.DialogoVisible(true);
					FinDobleDialogo=true;
					
				}
			}
		}
		// The dialogue is closed here, not by NextNormalConDialogo.
		if (!DobleDialogo) {
			Debug.Log ("Mull");
			Debug.Log (Nopases);
			
			// With PeroSiPasa false, Siguiente_Frame skips NextNormalConDialogo and reaches the
			// plain move.
			PeroSiPasa = false;
			
			// Hides the single-part dialogue of the current step in both sets. These are the same
			// steps NextNormalConDialogo closes.
			if (Frames == 3) {
				VisibleDialogo4 Dialogo1 = DPrimero.GetComponent<VisibleDialogo4> ();
                    Dialogo1.DialogoVisible (false);	
                    VisibleDialogo4 Dialogo1e = DPrimeroE.GetComponent<VisibleDialogo4> ();
                            Dialogo1e.DialogoVisible(false);	
				
			}
			if (Frames == 4) {
				VisibleDialogo4 Dialogo2 = DSegundo.GetComponent<VisibleDialogo4> ();
				Dialogo2.DialogoVisible (false);
				VisibleDialogo4 Dialogo2e = DSegundoE.GetComponent<VisibleDialogo4> ();
				Dialogo2e.DialogoVisible (false);
			}
			
			if (Frames == 5) {
				VisibleDialogo4 Dialogo3 = DTercero.GetComponent<VisibleDialogo4> ();
				Dialogo3.DialogoVisible (false);	
				VisibleDialogo4 Dialogo3e = DTerceroE.GetComponent<VisibleDialogo4> ();
				Dialogo3e.DialogoVisible (false);	 
			}	
			if (Frames == 7) {
				VisibleDialogo4 Dialogo6 = DSexto.GetComponent<VisibleDialogo4> ();
				Dialogo6.DialogoVisible (false);	 
				VisibleDialogo4 Dialogo6e = DSextoE.GetComponent<VisibleDialogo4> ();
				Dialogo6e.DialogoVisible (false);	 
			}	
			
			if (Frames == 9) {
				VisibleDialogo4 Dialogo9 = DNoveno.GetComponent<VisibleDialogo4> ();
                            Dialogo9.DialogoVisible(false);	 
                            VisibleDialogo4 Dialogo9e=DNovenoE.GetComponent<VisibleDialogo4>();
                            Dialogo9e.DialogoVisible(false);	 
                        }	
                        if (Frames == 12) {
				VisibleDialogo4 Dialogo10 = DDecimo.GetComponent<VisibleDialogo4> ();
                            Dialogo10.DialogoVisible(false);	 
                            VisibleDialogo4 Dialogo10e=DDecimoE.GetComponent<VisibleDialogo4>();
                            Dialogo10e.DialogoVisible(false);	
                        }	
                        if (Frames == 14) {
				VisibleDialogo4 Dialogo14 = DCatorce.GetComponent<VisibleDialogo4> ();
				Dialogo14.DialogoVisible (false);	 
				VisibleDialogo4 Dialogo14e = DCatorceE.GetComponent<VisibleDialogo4> ();
				Dialogo14e.DialogoVisible (false);	
			
			}
			
			// Clearing Nopases enables the plain move. SituacionDialogo stays true, so the current
			// step's dialogue is not reopened. If no dialogue was open at a step that has one,
			// SituacionDialogo is still false, and Siguiente_Frame opens that dialogue instead of
			// moving.
			Nopases = false;
			Debug.Log (Nopases);
			// Must come after the flag changes above, since Siguiente_Frame reads them to choose
			// the plain move.
			Siguiente_Frame ();
		}


	}


	/// <summary>
	/// Jumps straight to step 16. The position follows 2.36 + 6·15 = 92.36. Flags are not touched,
	/// and Update hides dialogue 16 while Frames is 16, so the next Next press moves to 17.
	/// </summary>
	public void VengodeAtras(){
		Frames=16;
		transform.position = new Vector3(92.36f,-0.74f,-12.62f);
	}
}
