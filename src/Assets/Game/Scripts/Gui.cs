/*
 * Runs a scene that advances in numbered frames: each forward step moves this object 6 units right
 * and raises Frames, and each backward step undoes that, so frame n sits at x = 2.31 + 6×(n−1).
 * Start finds every dialog by name, hides it, shows the Next and Back buttons and starts music. At
 * set frame numbers, Siguiente_Frame, NextNormalConDialogo, Previous_Frame and VengaPasa play a
 * sound or show a dialog from the Dialogo set (IDIOMA 1) or the Dialogo…e set (IDIOMA 2). The
 * shared flags Nopases, PeroSiPasa, SituacionDialogo, BotonPermitePalante, DobleDialogo and
 * FinDobleDialogo decide whether a forward call opens a dialog, swaps to its second part,
 * dismisses it or steps. Update runs every tick to hide dialogs left over from the previous frame
 * and pin the position at frames 18 and 23. At frame 26 it starts the closing animation and a
 * coroutine that loads the next scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every animation call goes through GetComponent&lt;Animation&gt;() on this object, so it must
/// carry an Animation component with the clips ZoomAViejo, CaeMuchacho and HaciaPreparacion.
/// </summary>
public class Gui : MonoBehaviour {
	/// <summary>
	/// Scene object named Language; Start reads EngEsp from its IdiomaticScript once.
	/// </summary>
	GameObject Anglish;
	/// <summary>
	/// Copied from EngEsp in Start and not changed afterwards. Only the values 1 and 2 have
	/// branches, so any other value makes Siguiente_Frame and VengaPasa do nothing, and makes
	/// Previous_Frame only hide dialogs, or call BackScene at frame 1.
	/// </summary>
	int IDIOMA;
	public int TotalFrames = 100;
	/// <summary>
	/// Current step, starting at 1, with x kept at 2.31 + 6×(Frames−1). That gives frame 17 at
	/// 98.31, 18 at 104.31, 22 at 128.31, 23 at 134.31 and 25 at 146.31, the constants used
	/// elsewhere in this class. VengodeAtras sets it directly to 25.
	/// </summary>
	public int Frames = 1;
	
	//Sounds, Music
	public AudioSource pan;
	/// <summary>
	/// The clips below are played when Frames becomes a fixed value, on forward and backward steps
	/// alike. horno plays at 2 and 11, fuego at 3, vaso at 8, agua at 9, aran1 at 20 and aran2 at
	/// 21. caida plays inside JovencitoMocha, and pan only in Start.
	/// </summary>
	public AudioSource horno;
	public AudioSource fuego;
	public AudioSource vaso;
	public AudioSource agua;
	public AudioSource caida;
	public AudioSource aran1;
	public AudioSource aran2;
	
	//Dialogos para impedir el paso de frames
	GameObject MENUSITO;
	
	/// <summary>
	/// True while a blocking dialog is up that the next Siguiente_Frame call should dismiss through
	/// NextNormalConDialogo. It is cleared by the plain forward step, Previous_Frame, VengaPasa and
	/// the BotonPermitePalante reset.
	/// </summary>
	public bool PeroSiPasa;
	
	/// <summary>
	/// While true, Siguiente_Frame neither moves the object nor changes Frames. It is set whenever
	/// a dialog is shown and cleared by Previous_Frame, VengaPasa and the BotonPermitePalante
	/// reset.
	/// </summary>
	public bool Nopases;
	
	/// <summary>
	/// When true, Siguiente_Frame skips its check for a dialog to open before leaving the current
	/// frame. This keeps a dialog that was just opened or dismissed from reopening on the next
	/// call.
	/// </summary>
	private bool SituacionDialogo;
	
	/// <summary>
	/// Dialog objects found in Start by the names Dialogo1 to Dialogo15, Cae1 and Cae2. Cae1 and
	/// Cae2 are shown for both IDIOMA values; the others only for IDIOMA 1.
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
	GameObject DCae1;
	GameObject DCae2;
	
	/// <summary>
	/// Counterparts found as Dialogo1e to Dialogo15e and shown only when IDIOMA is 2.
	/// </summary>
	GameObject DPrimeroE; //antesDPrimer
	GameObject DSegundoE; //antesDSegun
	GameObject DTerceroE; //antesDTerce
	GameObject DCuartoE; //antesDCuart
	GameObject DQuintoE; //antesDQuint
	GameObject DSextoE; //antesDSexto
	GameObject DSeptimoE;
	GameObject DOctavoE;
	GameObject DNovenoE;
	GameObject DDecimoE;
	GameObject DOnceE;
	GameObject DDoceE;
	GameObject DTreceE;
	GameObject DCatorceE;
	GameObject DQuinceE;
	
	/// <summary>
	/// Looked up by the name MUSICA only inside JovencitoMocha, which then destroys it.
	/// </summary>
	GameObject DMUSIC;
	
	/// <summary>
	/// Found by the same name as GPermanent, Musikero automat., and used only for its
	/// MENUPERMANENTE component.
	/// </summary>
	GameObject AUTOMAT;
	
	//Empieza la Animacion y la Musica - Ilusiones de Mierda
	GameObject GPermanent;
	
	//Next Visible
	GameObject NextVis;
	//Previous Visible
	GameObject PrevVis;
	
	/// <summary>
	/// Set after NextNormalConDialogo has stepped forward. At the end of the same Siguiente_Frame
	/// call it clears Nopases, PeroSiPasa, SituacionDialogo and itself, so a dialog shown on
	/// arrival stays visible but no longer blocks, and the next call starts over with the current
	/// frame's checks.
	/// </summary>
	bool BotonPermitePalante;
	
	/// <summary>
	/// Marks the two-part dialogs opened at frame 12 (DQuinto then DSexto) and frame 25 (DTrece
	/// then DCatorce). While it is true, a forward call swaps the first part for the second instead
	/// of stepping.
	/// </summary>
	bool DobleDialogo;
	
	/// <summary>
	/// Set once the second part is shown. On the following forward call it clears DobleDialogo so
	/// the dismiss-and-step path runs, and Siguiente_Frame resets it at the end of that path.
	/// </summary>
	bool FinDobleDialogo;
	
	//El Dialogo Principal que al final tendremos que matar
	GameObject DPrincipal;
	
	//Para las animaciones
	GameObject VerdaderosFrames;
	
	/// <summary>
	/// While true, Siguiente_Frame has no effect. It is set for the frame-22 fall and for the
	/// frame-26 finale, and it also gates the finale block in Update so that block runs only once.
	/// </summary>
	bool AnimaciON;
	
	//Para el PermanentBacker saber que escena es la anterior
	GameObject AnteriorEscena;
	
	// Use this for initialization
	void Start () {
	 //Vamos a destruir primero las partes del código que sean antiguas
     //Limpia la memoria hasta el punto de encontrar los Assets que no se utilizan en erste momento
     //(asumo yo que es que investigan los renglones que no se utilizan.)
	Resources.UnloadUnusedAssets();
	
	//Para comprobar el idioma
	Anglish = GameObject.Find ("Language");
	// GameObject.Find returns null for a missing name and GetComponent returns null for a missing
	// component. Either one makes the next member access throw here, and the rest of Start then
	// does not run.
	IdiomaticScript miScriptIdioma = Anglish.GetComponent<IdiomaticScript>();
	IDIOMA = miScriptIdioma.EngEsp;
	
	// Only FinSecuencia uses this object afterwards, to hide its VisibleDialogo.
	MENUSITO = GameObject.Find ("Activa Menu");
	VisibleDialogo miScriptMenu = MENUSITO.GetComponent<VisibleDialogo>();
	
		//Empieza la Animacion y la Musica - Ilusiones de Mierda
		AUTOMAT = GameObject.Find ("Musikero automat.");
		MENUPERMANENTE miScript = AUTOMAT.GetComponent<MENUPERMANENTE>();
		// Starts music through the MENUPERMANENTE component; JovencitoMocha calls ComienzaMusica
		// on the same component again after the fall.
		miScript.ComienzaMusica ();
		
		// Looked up by the same name as AUTOMAT; JovencitoMocha and FinSecuencia reach
		// MENUPERMANENTE through this field.
		GPermanent = GameObject.Find ("Musikero automat.");
		MENUPERMANENTE miScriptPermanente = GPermanent.GetComponent<MENUPERMANENTE>();
		
		// Frame 1's slot; every later position is this x plus 6 per frame.
		transform.position = new Vector3 (2.31f, -0.8f, -13.23f);
		GameObject NextBoton = GameObject.Find ("BotonNext");
		
		pan.Play ();
		
		//El que para y aniquila los padres de Gui!
		AnteriorEscena = GameObject.Find ("Baker");
		Permanent_Backer miScriptBacker = AnteriorEscena.GetComponent<Permanent_Backer>();
		// The same Permanent_Backer component receives BackScene when Previous_Frame is called at
		// frame 1.
		miScriptBacker.ANIMALISEANDO ();
		
		
	//DIALOGOS CASTELLANOS
	DPrimero = GameObject.Find ("Dialogo1");
	VisibleDialogo MiScriptDialo1 = DPrimero.GetComponent<VisibleDialogo>();
	// All seventeen Dialogo and Cae objects start hidden. Each is shown later only when Frames
	// reaches its number in the stepping methods.
	MiScriptDialo1.DialogoVisible (false);
	
	DSegundo = GameObject.Find ("Dialogo2");
	VisibleDialogo MiScriptDialo2 = DSegundo.GetComponent<VisibleDialogo>();
	MiScriptDialo2.DialogoVisible (false);
	
	DTercero = GameObject.Find ("Dialogo3");
	VisibleDialogo MiScriptDialo3 = DTercero.GetComponent<VisibleDialogo>();
	MiScriptDialo3.DialogoVisible (false);
	
	DCuarto = GameObject.Find ("Dialogo4");
	VisibleDialogo MiScriptDialo4 = DCuarto.GetComponent<VisibleDialogo>();
	MiScriptDialo4.DialogoVisible (false);
	
	DQuinto = GameObject.Find ("Dialogo5");
	VisibleDialogo MiScriptDialo5 = DQuinto.GetComponent<VisibleDialogo>();
	MiScriptDialo5.DialogoVisible (false);
	
	DSexto = GameObject.Find ("Dialogo6");
	VisibleDialogo MiScriptDialo6 = DSexto.GetComponent<VisibleDialogo>();
	MiScriptDialo6.DialogoVisible (false);
	
	DSeptimo = GameObject.Find ("Dialogo7");
	VisibleDialogo MiScriptDialo7 = DSeptimo.GetComponent<VisibleDialogo>();
	MiScriptDialo7.DialogoVisible (false);
	
	DOctavo = GameObject.Find ("Dialogo8");
	VisibleDialogo MiScriptDialo8 = DOctavo.GetComponent<VisibleDialogo>();
	MiScriptDialo8.DialogoVisible (false);
	
	DNoveno = GameObject.Find ("Dialogo9");
	VisibleDialogo MiScriptDialo9 = DNoveno.GetComponent<VisibleDialogo>();
	MiScriptDialo9.DialogoVisible (false);
	
	DDecimo = GameObject.Find ("Dialogo10");
	VisibleDialogo MiScriptDialo10 = DDecimo.GetComponent<VisibleDialogo>();
	MiScriptDialo10.DialogoVisible (false);
	
	DOnce = GameObject.Find ("Dialogo11");
	VisibleDialogo MiScriptDialo11 = DOnce.GetComponent<VisibleDialogo>();
	MiScriptDialo11.DialogoVisible (false);
	
	DDoce = GameObject.Find ("Dialogo12");
	VisibleDialogo MiScriptDialo12 = DDoce.GetComponent<VisibleDialogo>();
	MiScriptDialo12.DialogoVisible (false);
	
	DTrece = GameObject.Find ("Dialogo13");
	VisibleDialogo MiScriptDialo13 = DTrece.GetComponent<VisibleDialogo>();
	MiScriptDialo13.DialogoVisible (false);
	
	DCatorce = GameObject.Find ("Dialogo14");
	VisibleDialogo MiScriptDialo14 = DCatorce.GetComponent<VisibleDialogo>();
	MiScriptDialo14.DialogoVisible (false);
	
	DQuince = GameObject.Find ("Dialogo15");
	VisibleDialogo MiScriptDialo15 = DQuince.GetComponent<VisibleDialogo>();
	MiScriptDialo15.DialogoVisible (false);
	
	DCae1 = GameObject.Find ("Cae1");
	VisibleDialogo MiScriptDialoCae1 = DCae1.GetComponent<VisibleDialogo>();
	MiScriptDialoCae1.DialogoVisible (false);
	
	DCae2 = GameObject.Find ("Cae2");
	VisibleDialogo MiScriptDialoCae2 = DCae2.GetComponent<VisibleDialogo>();
	MiScriptDialoCae2.DialogoVisible (false);
	
	
	//Hay dos botones con visible desde el principio
		NextVis = GameObject.Find ("BotonNext");
		// Next_Frame is used here only for BotonVisible. JovencitoMocha hides Next for the
		// duration of the fall and shows it again, and the frame-26 finale hides both buttons.
		Next_Frame miScriptVisNext = NextVis.GetComponent<Next_Frame>();
		miScriptVisNext.BotonVisible(true);
		
		PrevVis = GameObject.Find ("BotonBack");
		Next_Frame miScriptVisPrev = PrevVis.GetComponent<Next_Frame>();
		miScriptVisPrev.BotonVisible(true);
	
	
	//DIALOGOS INGLESES
	DPrimeroE = GameObject.Find ("Dialogo1e");
	VisibleDialogo MiScriptDialo1E = DPrimeroE.GetComponent<VisibleDialogo>();
	// The e set is hidden regardless of IDIOMA. When IDIOMA is 1 none of its members is ever shown
	// again, so it stays hidden throughout.
	MiScriptDialo1E.DialogoVisible (false);
	
	DSegundoE = GameObject.Find ("Dialogo2e");
	VisibleDialogo MiScriptDialo2E = DSegundoE.GetComponent<VisibleDialogo>();
	MiScriptDialo2E.DialogoVisible (false);
	
	DTerceroE = GameObject.Find ("Dialogo3e");
	VisibleDialogo MiScriptDialo3E = DTerceroE.GetComponent<VisibleDialogo>();
	MiScriptDialo3E.DialogoVisible (false);
	
	DCuartoE = GameObject.Find ("Dialogo4e");
	VisibleDialogo MiScriptDialo4E = DCuartoE.GetComponent<VisibleDialogo>();
	MiScriptDialo4E.DialogoVisible (false);
	
	DQuintoE = GameObject.Find ("Dialogo5e");
	VisibleDialogo MiScriptDialo5E = DQuintoE.GetComponent<VisibleDialogo>();
	MiScriptDialo5E.DialogoVisible (false);
	
	DSextoE = GameObject.Find ("Dialogo6e");
	VisibleDialogo MiScriptDialo6E = DSextoE.GetComponent<VisibleDialogo>();
	MiScriptDialo6E.DialogoVisible (false);
	
	DSeptimoE = GameObject.Find ("Dialogo7e");
	VisibleDialogo MiScriptDialo7E = DSeptimoE.GetComponent<VisibleDialogo>();
	MiScriptDialo7E.DialogoVisible (false);
	
	DOctavoE = GameObject.Find ("Dialogo8e");
	VisibleDialogo MiScriptDialo8E = DOctavoE.GetComponent<VisibleDialogo>();
	MiScriptDialo8E.DialogoVisible (false);
	
	DNovenoE = GameObject.Find ("Dialogo9e");
	VisibleDialogo MiScriptDialo9E = DNovenoE.GetComponent<VisibleDialogo>();
	MiScriptDialo9E.DialogoVisible (false);
	
	DDecimoE = GameObject.Find ("Dialogo10e");
	VisibleDialogo MiScriptDialo10E = DDecimoE.GetComponent<VisibleDialogo>();
	MiScriptDialo10E.DialogoVisible (false);
	
	DOnceE = GameObject.Find ("Dialogo11e");
	VisibleDialogo MiScriptDialo11E = DOnceE.GetComponent<VisibleDialogo>();
	MiScriptDialo11E.DialogoVisible (false);
	
	DDoceE = GameObject.Find ("Dialogo12e");
	VisibleDialogo MiScriptDialo12E = DDoceE.GetComponent<VisibleDialogo>();
	MiScriptDialo12E.DialogoVisible (false);
	
	DTreceE = GameObject.Find ("Dialogo13e");
	VisibleDialogo MiScriptDialo13E = DTreceE.GetComponent<VisibleDialogo>();
	MiScriptDialo13E.DialogoVisible (false);
	
	DCatorceE = GameObject.Find ("Dialogo14e");
	VisibleDialogo MiScriptDialo14E = DCatorceE.GetComponent<VisibleDialogo>();
	MiScriptDialo14E.DialogoVisible (false);
	
	DQuinceE = GameObject.Find ("Dialogo15e");
	VisibleDialogo MiScriptDialo15E = DQuinceE.GetComponent<VisibleDialogo>();
	MiScriptDialo15E.DialogoVisible (false);
	}
		
	/// <summary>
	/// Steps one frame back, or at frame 1 calls Permanent_Backer.BackScene instead. From frame 2
	/// up it hides the dialogs and undoes frame 17's zoom or frame 22's fall when leaving those
	/// frames. It then moves 6 left, decrements Frames, clears all six dialog flags and replays the
	/// landing frame's arrival effects. For example, stepping back from 14 shows the frame-13
	/// dialog again.
	/// </summary>
	public void Previous_Frame() {
		if (Frames == 1){
			AnteriorEscena = GameObject.Find ("Baker");
			Permanent_Backer miScriptBacker = AnteriorEscena.GetComponent<Permanent_Backer>();
			miScriptBacker.BackScene();
		}
		if (Frames >= 2){
			// Hides both sets except the eleventh dialogs and the Cae pair; only the frame 17 and
			// frame 22 branches below hide those.
			VisibleDialogo MiScriptDEBackTode1 = DSeptimoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode1.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode2 = DNovenoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode2.DialogoVisible (false);
			// The numbers on these locals do not follow dialog order. MiScriptDEBackTode8 holds
			// DCuartoE, Tode1 holds DSeptimoE and Tode2 holds DNovenoE, and the IDIOMA 2 branch
			// reuses them at frames 10, 13 and 15.
			VisibleDialogo MiScriptDEBackTode8 = DCuartoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode8.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode3 = DPrimeroE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode3.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode4 = DSegundoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode4.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode5 = DTerceroE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode5.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode6 = DQuintoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode6.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode7 = DSextoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode7.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode9 = DOctavoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode9.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode10 = DDecimoE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode10.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode11 = DDoceE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode11.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode12 = DTreceE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode12.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode13 = DCatorceE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode13.DialogoVisible (false);
			VisibleDialogo MiScriptDEBackTode14 = DQuinceE.GetComponent<VisibleDialogo>();
			MiScriptDEBackTode14.DialogoVisible (false);
			
			VisibleDialogo MiScriptDEBackDspacito = DPrimero.GetComponent<VisibleDialogo>();
			MiScriptDEBackDspacito.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack1 = DSegundo.GetComponent<VisibleDialogo>();
			MiScriptDEBack1.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack2 = DTercero.GetComponent<VisibleDialogo>();
			MiScriptDEBack2.DialogoVisible (false);
			// Likewise MiScriptDEBack8 holds DCuarto, MiScriptDEBack5 DSeptimo and MiScriptDEBack7
			// DNoveno; the IDIOMA 1 branch reuses these three at frames 10, 13 and 15.
			VisibleDialogo MiScriptDEBack8 = DCuarto.GetComponent<VisibleDialogo>();
			MiScriptDEBack8.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack3 = DQuinto.GetComponent<VisibleDialogo>();
			MiScriptDEBack3.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack4 = DSexto.GetComponent<VisibleDialogo>();
			MiScriptDEBack4.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack5 = DSeptimo.GetComponent<VisibleDialogo>();
			MiScriptDEBack5.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack6 = DOctavo.GetComponent<VisibleDialogo>();
			MiScriptDEBack6.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack7 = DNoveno.GetComponent<VisibleDialogo>();
			MiScriptDEBack7.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack9 = DDecimo.GetComponent<VisibleDialogo>();
			MiScriptDEBack9.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack10 = DDoce.GetComponent<VisibleDialogo>();
			MiScriptDEBack10.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack11 = DTrece.GetComponent<VisibleDialogo>();
			MiScriptDEBack11.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack12 = DCatorce.GetComponent<VisibleDialogo>();
			MiScriptDEBack12.DialogoVisible (false);
			VisibleDialogo MiScriptDEBack13 = DQuince.GetComponent<VisibleDialogo>();
			MiScriptDEBack13.DialogoVisible (false);
			
			//Idiomas
			//							IDIOMA !!!!!
			if (IDIOMA == 1){
				// Checked before the decrement, so this tests the frame being left rather than the
				// one landed on.
				if (Frames == 17){
					//Este es para matar las animaciones que te hacen que no puedas seguir tirando hacia atras.
					this.GetComponent<Animation>().Stop ("ZoomAViejo");
					VisibleDialogo MiScriptDEBack50 = DOnce.GetComponent<VisibleDialogo>();
					MiScriptDEBack50.DialogoVisible (false);
					// Resets to frame 17's slot, 2.31 + 6×16 = 98.31, so the 6-unit step below
					// lands exactly on frame 16's 92.31 wherever the stopped clip left the
					// transform.
					transform.position = new Vector3 (98.31f, -0.8f, -13.23f);
				}
				// Leaving frame 22 cancels the fall: the clip and coroutine stop, the Next button
				// that JovencitoMocha hid comes back, and AnimaciON is cleared so Siguiente_Frame
				// responds again.
				if (Frames == 22){
					this.GetComponent<Animation>().Stop ("CaeMuchacho");
					this.StopCoroutine ("JovencitoMocha");
					Next_Frame miScriptVisNextTwo = NextVis.GetComponent<Next_Frame>();
					miScriptVisNextTwo.BotonVisible(true);
					// Frame 22's slot, 2.31 + 6×21; after the step below the object sits at 122.31
					// for frame 21.
					transform.position = new Vector3 (128.31f, -0.8f, -13.23f);
					VisibleDialogo MiScriptDEBack51 = DCae1.GetComponent<VisibleDialogo>();
					MiScriptDEBack51.DialogoVisible (false);
					VisibleDialogo MiScriptDEBack52 = DCae2.GetComponent<VisibleDialogo>();
					MiScriptDEBack52.DialogoVisible (false);
					AnimaciON = false;
				}
				Debug.Log ("Next");
				//Aun así quiero que el botón next aparezca antes, y no exactamente cuando acabe esto, me planteo que en la ultima, en el espacio de 14 a 15
				//o de 1 a 2 (que es el mismo frame) haga un invoke y aparezca el botón en el segundo de antes.
				transform.position  += new Vector3 (-6, 0.0f, 0.0f);
				
				// From here on Frames is the landing frame. All flags are cleared next, so a
				// backward step never leaves a dialog blocking unless the landing frame itself
				// shows one and sets Nopases, SituacionDialogo and PeroSiPasa again.
				Frames--;
				Debug.Log (Frames);
				
				//Everything false
				Nopases = false;
				PeroSiPasa = false;
				BotonPermitePalante = false;
				SituacionDialogo = false;
				DobleDialogo = false;
				FinDobleDialogo = false;
				
				// Landing on 17 from 18 restarts the eleventh dialog and the ZoomAViejo clip, as
				// the forward arrival does.
				if (Frames == 17){
					SituacionDialogo = true;
					Nopases = true;
					VisibleDialogo MiScriptDEBackOnce = DOnce.GetComponent<VisibleDialogo>();
					MiScriptDEBackOnce.DialogoVisible (true);
					PeroSiPasa = true;
					
					this.GetComponent<Animation>().Play ("ZoomAViejo");
				}
				
				//Play sound
				if (Frames == 2){
					horno.Play();
				}
				if (Frames == 3){
					fuego.Play();
				}
				if (Frames == 8){
					vaso.Play();
				}
				if (Frames == 9){
					agua.Play();
				}
			
				// Shows DCuarto through MiScriptDEBack8, the same dialog frame 10 shows when it is
				// reached moving forward.
				if (Frames == 10){
					Debug.Log ("Esto CHUCHONA");
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBack8.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				// Shows DSeptimo through MiScriptDEBack5.
				if (Frames == 13){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBack5.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				// Shows DNoveno through MiScriptDEBack7.
				if (Frames == 15){
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBack7.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				//Play sound
				if (Frames == 11){
					horno.Play();
				}
				
				//Play sound
				if (Frames == 20){
					aran1.Play();
				}
				if (Frames == 21){
					aran2.Play();
				}
				
				// Landing on 22 from 23 replays the whole fall, including the coroutine, which
				// then steps forward to 23 again by itself.
				if (Frames == 22){
					SituacionDialogo = true;
					Nopases = true;
					VisibleDialogo MiScriptDEBackCae1 = DCae1.GetComponent<VisibleDialogo>();
					MiScriptDEBackCae1.DialogoVisible (true);
					PeroSiPasa = true;
					
					this.StartCoroutine ("JovencitoMocha");
					
					AnimaciON = true;
					
					this.GetComponent<Animation>().Play ("CaeMuchacho");
				}
			}
			//IDIOMA
			if (IDIOMA == 2){
				// Mirrors the IDIOMA 1 branch with the e dialogs; the Cae pair and every sound are
				// shared by both branches.
				if (Frames == 17){
					//Este es para matar las animaciones que te hacen que no puedas seguir tirando hacia atras.
					this.GetComponent<Animation>().Stop ("ZoomAViejo");
					VisibleDialogo MiScriptDEBack51 = DOnceE.GetComponent<VisibleDialogo>();
					MiScriptDEBack51.DialogoVisible (false);
					transform.position = new Vector3 (98.31f, -0.8f, -13.23f);
				}
				if (Frames == 22){
					this.GetComponent<Animation>().Stop ("CaeMuchacho");
					this.StopCoroutine ("JovencitoMocha");
					Next_Frame miScriptVisNextTwo = NextVis.GetComponent<Next_Frame>();
					miScriptVisNextTwo.BotonVisible(true);
					transform.position = new Vector3 (128.31f, -0.8f, -13.23f);
					VisibleDialogo MiScriptDEBack51 = DCae1.GetComponent<VisibleDialogo>();
					MiScriptDEBack51.DialogoVisible (false);
					VisibleDialogo MiScriptDEBack52 = DCae2.GetComponent<VisibleDialogo>();
					MiScriptDEBack52.DialogoVisible (false);
					AnimaciON = false;
				}
				Debug.Log ("Next");
				//Aun así quiero que el botón next aparezca antes, y no exactamente cuando acabe esto, me planteo que en la ultima, en el espacio de 14 a 15
				//o de 1 a 2 (que es el mismo frame) haga un invoke y aparezca el botón en el segundo de antes.
				transform.position  += new Vector3 (-6, 0.0f, 0.0f);
				
				Frames--;
				Debug.Log (Frames);
				
				//Everything false
				Nopases = false;
				PeroSiPasa = false;
				BotonPermitePalante = false;
				SituacionDialogo = false;
				DobleDialogo = false;
				FinDobleDialogo = false;
				
				if (Frames == 17){
					SituacionDialogo = true;
					Nopases = true;
					VisibleDialogo MiScriptDEBackOnce = DOnceE.GetComponent<VisibleDialogo>();
					MiScriptDEBackOnce.DialogoVisible (true);
					PeroSiPasa = true;
					
					this.GetComponent<Animation>().Play ("ZoomAViejo");
				}
				
				//Play sound
				if (Frames == 2){
					horno.Play();
				}
				if (Frames == 3){
					fuego.Play();
				}
				if (Frames == 8){
					vaso.Play();
				}
				if (Frames == 9){
					agua.Play();
				}
			
				// MiScriptDEBackTode8 holds DCuartoE.
				if (Frames == 10){
					Debug.Log ("Esto CHUCHONA");
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBackTode8.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				// MiScriptDEBackTode1 holds DSeptimoE.
				if (Frames == 13){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBackTode1.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				// MiScriptDEBackTode2 holds DNovenoE.
				if (Frames == 15){
					SituacionDialogo = true;
					Nopases = true;
					MiScriptDEBackTode2.DialogoVisible (true);
					PeroSiPasa = true;
				}
				
				//Play sound
				if (Frames == 11){
					horno.Play();
				}
				
				//Play sound
				if (Frames == 20){
					aran1.Play();
				}
				if (Frames == 21){
					aran2.Play();
				}
				
				
				if (Frames == 22){
					SituacionDialogo = true;
					Nopases = true;
					VisibleDialogo MiScriptDEBackCae1 = DCae1.GetComponent<VisibleDialogo>();
					MiScriptDEBackCae1.DialogoVisible (true);
					PeroSiPasa = true;
					
					this.StartCoroutine ("JovencitoMocha");
					
					AnimaciON = true;
					
					this.GetComponent<Animation>().Play ("CaeMuchacho");
				}
			}
		}
	}
	
	//Toma animación
	public void Siguiente_Frame () {
		// Forward step for IDIOMA 1; the IDIOMA 2 block below is the same with the e dialogs.
		// Depending on the flags, a call does nothing while AnimaciON is set, swaps a two-part
		// dialog, dismisses a blocking dialog and steps through NextNormalConDialogo, opens the
		// current frame's dialog and stops, or takes one plain step. Frames 6, 8, 9, 12, 14, 16,
		// 24 and 25 show their dialog before they can be left, while 10, 13, 15, 17 and 22 show
		// theirs on arrival.
		if (IDIOMA == 1){
			if (AnimaciON == true){}//no hacer nada
			else{
			//Esto es para el enorme dialogo que se coDeba Cuando pasa el tiempo, apartir del 8º frame
			if (FinDobleDialogo == true){
				// The call after the second part was shown ends the two-part dialog, so the
				// dismiss path below can run within this same call.
				DobleDialogo = false;
			}
			if (DobleDialogo == true){
				// Frame 12's first part, DQuinto, gives way to DSexto without leaving the frame.
				// DSexto stays up until Update hides it at frame 13.
				if (Frames == 12){
					VisibleDialogo MiScriptDobleRis = DQuinto.GetComponent<VisibleDialogo>();
					MiScriptDobleRis.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSal = DSexto.GetComponent<VisibleDialogo>();
					MiScriptDobleSal.DialogoVisible (true);
					FinDobleDialogo = true;
				}
				// Frame 25 likewise swaps DTrece for DCatorce; the frame-26 finale in Update hides
				// DCatorce.
				if (Frames == 25){
					VisibleDialogo MiScriptDobleRisTwo = DTrece.GetComponent<VisibleDialogo>();
					MiScriptDobleRisTwo.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSalTwo = DCatorce.GetComponent<VisibleDialogo>();
					MiScriptDobleSalTwo.DialogoVisible (true);
					FinDobleDialogo = true;
				}
			}
			if (DobleDialogo == false){
			// A dialog is up: NextNormalConDialogo hides it, moves one slot right and may open the
			// landing frame's dialog.
			if (PeroSiPasa == true){
				NextNormalConDialogo();
				// NextNormalConDialogo only ever sets PeroSiPasa to true, so this test holds
				// whenever this branch runs and the reset at the end of the method follows.
				if (PeroSiPasa == true){
					BotonPermitePalante = true;
					//Else pasa a falso y automáticamente activa el if de abajo, y pasa normalmente (tal y como otrora).
				}
				Debug.Log ("Alla que vamos");
			}
			// Each case here shows the dialog tied to the current frame and sets Nopases, so the
			// plain step below is skipped in this call.
			if (SituacionDialogo == false){
			// Trace at frame 6: this call shows DPrimero and stops. The next call takes the
			// PeroSiPasa path, which hides DPrimero and moves to frame 7 at x = 2.31 + 6×6 =
			// 38.31.
			if (Frames == 6){
			Debug.Log ("Esto funciona");
			//Los dialogos a partir de ahora necesitaban esto:
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo1 = DPrimero.GetComponent<VisibleDialogo>();
			MiScriptDialo1.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			if (Frames == 8){
			Debug.Log ("Esto CHUCHONA");
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo2 = DSegundo.GetComponent<VisibleDialogo>();
			MiScriptDialo2.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			if (Frames == 9){
			Debug.Log ("Esto CHUCHONA");
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo3 = DTercero.GetComponent<VisibleDialogo>();
			MiScriptDialo3.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			// Also sets DobleDialogo, so the next call swaps to DSexto instead of leaving frame
			// 12.
			if (Frames == 12){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo5 = DQuinto.GetComponent<VisibleDialogo>();
			MiScriptDialo5.DialogoVisible (true);
			
			PeroSiPasa = true;
			DobleDialogo = true;
			}
			
			if (Frames == 14){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo8 = DOctavo.GetComponent<VisibleDialogo>();
			MiScriptDialo8.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			if (Frames == 16){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo10 = DDecimo.GetComponent<VisibleDialogo>();
			MiScriptDialo10.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			if (Frames == 24){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo12 = DDoce.GetComponent<VisibleDialogo>();
			MiScriptDialo12.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			// Second two-part dialog. After DCatorce is shown, the dismissing call steps to 26,
			// where Update runs the finale.
			if (Frames == 25){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo13 = DTrece.GetComponent<VisibleDialogo>();
			MiScriptDialo13.DialogoVisible (true);
			
			PeroSiPasa = true;
			DobleDialogo = true;
			}
			}
			// Plain step, reached only when nothing is blocking. Clearing SituacionDialogo and
			// PeroSiPasa lets the landing frame's own checks run on later calls.
			if (Nopases == false){
			Debug.Log ("Next");
			// One frame slot; from frame 1 at 2.31 this reaches 8.31 for frame 2.
			transform.position  += new Vector3 (6.0f, 0.0f, 0.0f);
			Frames++;
			Debug.Log (Frames);
			//Visible de Dialogos
			
			SituacionDialogo = false;
			//El problema está esque el if abajo lo compobrará a la vez, y el BotonPermite no puedo cambiarlo tan rápido como me plazca
			//Como hasta el fram 17 no puedo destruir la animacion, si sigo adelante, dejará de funcionar si hay un retorno atrás.
			PeroSiPasa = false;
			
			//Play sound
			if (Frames == 2){
				horno.Play();
			}
			if (Frames == 3){
				fuego.Play();
			}
			if (Frames == 8){
				vaso.Play();
			}
			if (Frames == 9){
				agua.Play();
			}
			
			//Dialogo 10
			if (Frames == 10){
				// The flags set here make DCuarto block. The next call therefore goes through
				// NextNormalConDialogo to frame 11, which does not hide DCuarto itself; Update
				// hides it once Frames is 11.
				Debug.Log ("Esto CHUCHONA");
				SituacionDialogo = true;
				Nopases=true;
				
				VisibleDialogo MiScriptDialo4 = DCuarto.GetComponent<VisibleDialogo>();
				MiScriptDialo4.DialogoVisible (true);
				
				PeroSiPasa = true;
			}
			
			//Play sound
			if (Frames == 11){
				horno.Play();
			}
			
			//dialogo 13
			if (Frames == 13){
				Debug.Log ("TomasXXX");
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo7 = DSeptimo.GetComponent<VisibleDialogo>();
				MiScriptDialo7.DialogoVisible (true);
			
				PeroSiPasa = true;
			}
			
			//dialogo 15
			if (Frames == 15){
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo9 = DNoveno.GetComponent<VisibleDialogo>();
				MiScriptDialo9.DialogoVisible (true);
			
				PeroSiPasa = true;
			}
			
			//dialogo 17
			if (Frames == 17){
				// Frame 17 also starts ZoomAViejo. Update stops it and hides DOnce once Frames
				// reaches 18, and Previous_Frame stops it when leaving 17 backwards.
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo11 = DOnce.GetComponent<VisibleDialogo>();
				MiScriptDialo11.DialogoVisible (true);
			
				PeroSiPasa = true;
				
				this.GetComponent<Animation>().Play ("ZoomAViejo");
			}
			
			//Play sound
			if (Frames == 20){
				aran1.Play();
			}
			if (Frames == 21){
				aran2.Play();
			}
			
			//dialogo 22
			if (Frames == 22){
				// The fall. JovencitoMocha hides Next and swaps the Cae dialogs. After its two
				// one-second waits it clears AnimaciON and calls this method again, which moves on
				// to 23.
				SituacionDialogo = true;
				Nopases=true;
				
				VisibleDialogo MiScriptDialoCae1 = DCae1.GetComponent<VisibleDialogo>();
				MiScriptDialoCae1.DialogoVisible (true);
				PeroSiPasa = true;
				
				this.StartCoroutine ("JovencitoMocha");
				
				AnimaciON = true;
				
				this.GetComponent<Animation>().Play ("CaeMuchacho");
			}
			}
		// Runs after a dismiss-and-step in this call. Any dialog the landing frame showed stays
		// visible but stops blocking, so the next call begins with the current frame's checks.
		if (BotonPermitePalante == true){
			//Ahora que salimos del cast Dialogo, los definimos false.
			Nopases = false;
			PeroSiPasa = false;
			BotonPermitePalante = false;
			SituacionDialogo = false;
			//Los esapaguetis me mataron, porque no me daba cuenta de los if debajo y a veces me equivocaba por todas partes
			}
		// Reached only when DobleDialogo is false, so a swap made earlier in this call keeps
		// FinDobleDialogo set for the next call.
		FinDobleDialogo = false;
		}
		}
	}
		// Step for IDIOMA 2, matching the block above case for case but with DPrimeroE to
		// DQuinceE. The sounds, the Cae dialogs and the animation clips are the same.
		if (IDIOMA == 2){
			if (AnimaciON == true){}//no hacer nada
			else{
			//Esto es para el enorme dialogo que se coDeba Cuando pasa el tiempo, apartir del 8º frame
			if (FinDobleDialogo == true){
				DobleDialogo = false;
			}
			if (DobleDialogo == true){
				if (Frames == 12){
					VisibleDialogo MiScriptDobleRisE = DQuintoE.GetComponent<VisibleDialogo>();
					MiScriptDobleRisE.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSalE = DSextoE.GetComponent<VisibleDialogo>();
					MiScriptDobleSalE.DialogoVisible (true);
					FinDobleDialogo = true;
				}
				if (Frames == 25){
					VisibleDialogo MiScriptDobleRisTwoE = DTreceE.GetComponent<VisibleDialogo>();
					MiScriptDobleRisTwoE.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSalTwoE = DCatorceE.GetComponent<VisibleDialogo>();
					MiScriptDobleSalTwoE.DialogoVisible (true);
					FinDobleDialogo = true;
				}
			}
			if (DobleDialogo == false){
			if (PeroSiPasa == true){
				NextNormalConDialogo();
				if (PeroSiPasa == true){
					BotonPermitePalante = true;
					//Else pasa a falso y automáticamente activa el if de abajo, y pasa normalmente (tal y como otrora).
				}
				Debug.Log ("Alla que vamos");
			}
			if (SituacionDialogo == false){
			if (Frames == 6){
			Debug.Log ("Esto funciona");
			//Los dialogos a partir de ahora necesitaban esto:
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo1E = DPrimeroE.GetComponent<VisibleDialogo>();
			MiScriptDialo1E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			if (Frames == 8){
			Debug.Log ("Esto CHUCHONA");
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo2E = DSegundoE.GetComponent<VisibleDialogo>();
			MiScriptDialo2E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			if (Frames == 9){
			Debug.Log ("Esto CHUCHONA");
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo3E = DTerceroE.GetComponent<VisibleDialogo>();
			MiScriptDialo3E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			if (Frames == 12){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo5E = DQuintoE.GetComponent<VisibleDialogo>();
			MiScriptDialo5E.DialogoVisible (true);
			
			PeroSiPasa = true;
			DobleDialogo = true;
			}
			
			if (Frames == 14){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo8E = DOctavoE.GetComponent<VisibleDialogo>();
			MiScriptDialo8E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			if (Frames == 16){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo10E = DDecimoE.GetComponent<VisibleDialogo>();
			MiScriptDialo10E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			
			if (Frames == 24){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo12E = DDoceE.GetComponent<VisibleDialogo>();
			MiScriptDialo12E.DialogoVisible (true);
			
			PeroSiPasa = true;
			}
			if (Frames == 25){
			SituacionDialogo = true;
			Nopases=true;
			
			VisibleDialogo MiScriptDialo13E = DTreceE.GetComponent<VisibleDialogo>();
			MiScriptDialo13E.DialogoVisible (true);
			
			PeroSiPasa = true;
			DobleDialogo = true;
			}
			}
			if (Nopases == false){
			Debug.Log ("Next");
			transform.position  += new Vector3 (6.0f, 0.0f, 0.0f);
			Frames++;
			Debug.Log (Frames);
			//Visible de Dialogos
			
			SituacionDialogo = false;
			//El problema está esque el if abajo lo compobrará a la vez, y el BotonPermite no puedo cambiarlo tan rápido como me plazca
			//Como hasta el fram 17 no puedo destruir la animacion, si sigo adelante, dejará de funcionar si hay un retorno atrás.
			PeroSiPasa = false;
			
			//Play sound
			if (Frames == 2){
				horno.Play();
			}
			if (Frames == 3){
				fuego.Play();
			}
			if (Frames == 8){
				vaso.Play();
			}
			if (Frames == 9){
				agua.Play();
			}
			
			//Dialogo 10
			if (Frames == 10){
				Debug.Log ("Esto CHUCHONA");
				SituacionDialogo = true;
				Nopases=true;
				
				VisibleDialogo MiScriptDialo4E = DCuartoE.GetComponent<VisibleDialogo>();
				MiScriptDialo4E.DialogoVisible (true);
				
				PeroSiPasa = true;
			}
			
			//Play sound
			if (Frames == 11){
				horno.Play();
			}
			
			//dialogo 13
			if (Frames == 13){
				Debug.Log ("TomasXXX");
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo7E = DSeptimoE.GetComponent<VisibleDialogo>();
				MiScriptDialo7E.DialogoVisible (true);
			
				PeroSiPasa = true;
			}
			
			//dialogo 15
			if (Frames == 15){
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo9E = DNovenoE.GetComponent<VisibleDialogo>();
				MiScriptDialo9E.DialogoVisible (true);
			
				PeroSiPasa = true;
			}
			
			//dialogo 17
			if (Frames == 17){
				SituacionDialogo = true;
				Nopases=true;
			
				VisibleDialogo MiScriptDialo11E = DOnceE.GetComponent<VisibleDialogo>();
				MiScriptDialo11E.DialogoVisible (true);
			
				PeroSiPasa = true;
				
				this.GetComponent<Animation>().Play ("ZoomAViejo");
			}
			
			//Play sound
			if (Frames == 20){
				aran1.Play();
			}
			if (Frames == 21){
				aran2.Play();
			}
			
			//dialogo 22
			if (Frames == 22){
				SituacionDialogo = true;
				Nopases=true;
				
				VisibleDialogo MiScriptDialoCae1 = DCae1.GetComponent<VisibleDialogo>();
				MiScriptDialoCae1.DialogoVisible (true);
				PeroSiPasa = true;
				
				this.StartCoroutine ("JovencitoMocha");
				
				AnimaciON = true;
				
				this.GetComponent<Animation>().Play ("CaeMuchacho");
			}
			
			}//cierre del no pasar
		if (BotonPermitePalante == true){
			//Ahora que salimos del cast Dialogo, los definimos false.
			Nopases = false;
			PeroSiPasa = false;
			BotonPermitePalante = false;
			SituacionDialogo = false;
			//Los esapaguetis me mataron, porque no me daba cuenta de los if debajo y a veces me equivocaba por todas partes
			}
		FinDobleDialogo = false;
		}
		}	
		}//final inglish
	}//final Siguiente Frame
	
	/// <summary>
	/// Coroutine started on arriving at frame 22, from either direction, and stopped by name from
	/// Previous_Frame and from Update at frame 23. It hides Next, waits a second, replaces DCae1
	/// with DCae2 while caida plays, destroys the MUSICA object and makes three MENUPERMANENTE
	/// calls. It then waits another second before handing control back.
	/// </summary>
	IEnumerator JovencitoMocha(){
		Next_Frame miVitalScript1 = NextVis.GetComponent<Next_Frame>();
		miVitalScript1.BotonVisible(false);
		Debug.Log ("Hola");
		yield return new WaitForSeconds(1.0f);
		VisibleDialogo miScriptX = DCae1.GetComponent<VisibleDialogo>();
		miScriptX.DialogoVisible (false);
		caida.Play ();
		VisibleDialogo miScriptY = DCae2.GetComponent<VisibleDialogo>();
		miScriptY.DialogoVisible (true);
		
		DMUSIC = GameObject.Find ("MUSICA");
		Destroy (DMUSIC);
		MENUPERMANENTE miScriptPermanente = GPermanent.GetComponent<MENUPERMANENTE>();
		miScriptPermanente.LaPrueba3 ();
		//NUEVO
		miScriptPermanente.LaPrueba4 ();
		miScriptPermanente.ComienzaMusica (); 
		
		yield return new WaitForSeconds(1.0f);
		// Must come before the call below, because Siguiente_Frame does nothing while AnimaciON is
		// set.
		AnimaciON = false;
		miVitalScript1.BotonVisible(true);
		// The flags still hold the values set on arrival at 22, so this call takes the
		// NextNormalConDialogo path to 23 and then clears them through BotonPermitePalante.
		Siguiente_Frame ();
	}
	//FIN DE LOS UNOS Y UCEROS.
	IEnumerator FinSecuencia(){
		// Started once by the frame-26 finale. It hides the Activa Menu dialog, waits two seconds,
		// makes the same LaPrueba3 and LaPrueba4 calls as the fall, then loads the scene
		// PreparandonosParaLaSalida. HaciaPreparacion, started alongside it, gets those two
		// seconds before the scene changes.
		VisibleDialogo miScriptExtra = MENUSITO.GetComponent<VisibleDialogo>();
		miScriptExtra.DialogoVisible (false);
		yield return new WaitForSeconds(2.0f);
		MENUPERMANENTE miScriptPermanente = GPermanent.GetComponent<MENUPERMANENTE>();
		miScriptPermanente.LaPrueba3 ();
		//NUEVO
		miScriptPermanente.LaPrueba4 ();
		// Loading a scene by name replaces the current one, so this component and its state go
		// away with it.
		Application.LoadLevel ("PreparandonosParaLaSalida");
	}
	
	/// <summary>
	/// Runs every tick, so each check repeats for as long as Frames holds its value. These checks
	/// hide dialogs left from the frame before in both sets, regardless of IDIOMA, because the
	/// forward steps do not hide them on leaving.
	/// </summary>
	void Update () {
	//Caso de emergencia
	
	//								----INGLISH----
	
	if (Frames == 11){
	Debug.Log ("Sanlet");
	// DCuarto is shown on arrival at 10, and neither forward path hides it when moving to 11.
	VisibleDialogo MiScriptDialoEmer1 = DCuarto.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer1.DialogoVisible (false);
	
	VisibleDialogo MiScriptDialoEmer1E = DCuartoE.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer1E.DialogoVisible (false);
	}
	
	//más emergencias - fix crazy
	if (Frames == 13){
	// DSexto, the second part of frame 12's dialog.
	VisibleDialogo MiScriptDialoEmer2 = DSexto.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer2.DialogoVisible (false);
	VisibleDialogo MiScriptDialoEmer2E = DSextoE.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer2E.DialogoVisible (false);
	}
	//más emergencias - fix crazy two
	if (Frames == 14){
	// DSeptimo, shown on arrival at 13.
	VisibleDialogo MiScriptDialoEmer3 = DSeptimo.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer3.DialogoVisible (false);
	VisibleDialogo MiScriptDialoEmer3E = DSeptimoE.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer3E.DialogoVisible (false);
	}
	//más emergencias - fix crazy three
	if (Frames == 16){
	// DNoveno, shown on arrival at 15.
	VisibleDialogo MiScriptDialoEmer4 = DNoveno.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer4.DialogoVisible (false);
	VisibleDialogo MiScriptDialoEmer4E = DNovenoE.GetComponent<VisibleDialogo>();
	MiScriptDialoEmer4E.DialogoVisible (false);
	}
	//final de emergencias - fix crazy destroy-drop
	if (Frames == 18){
		// Besides ending the zoom and hiding DOnce, this forces frame 18's slot, 2.31 + 6×17 =
		// 104.31, on every tick, so no other movement holds while Frames is 18.
		this.GetComponent<Animation>().Stop ("ZoomAViejo");
		VisibleDialogo MiScriptDialoEmer5 = DOnce.GetComponent<VisibleDialogo>();
		MiScriptDialoEmer5.DialogoVisible (false);
		VisibleDialogo MiScriptDialoEmer5E = DOnceE.GetComponent<VisibleDialogo>();
		MiScriptDialoEmer5E.DialogoVisible (false);
		transform.position = new Vector3 (104.31f, -0.8f, -13.23f);
	}
	//final de emergencias - loss fix
	if (Frames == 23){
		// Pins frame 23's slot, 2.31 + 6×22 = 134.31, and removes the fall coroutine and both Cae
		// dialogs on every tick at 23.
		this.StopCoroutine ("JovencitoMocha");
		transform.position = new Vector3 (134.31f, -0.8f, -13.23f);
		VisibleDialogo MiScriptDEBack51 = DCae1.GetComponent<VisibleDialogo>();
		MiScriptDEBack51.DialogoVisible (false);
		VisibleDialogo MiScriptDEBack52 = DCae2.GetComponent<VisibleDialogo>();
		MiScriptDEBack52.DialogoVisible (false);
	}
	
	
	//Lo siento estropea mi comfort
if (Frames == 26 && AnimaciON == false){
	//Idiomas
	//					IDIOMA !!!!
	if (IDIOMA == 1){
		// Finale: AnimaciON is set below, so the outer condition fails from the next tick on and
		// this runs once. It hides DCatorce, shows DQuince, hides both buttons, starts
		// FinSecuencia and plays HaciaPreparacion.
		VisibleDialogo MiScriptDEBack50 = DCatorce.GetComponent<VisibleDialogo>();
		MiScriptDEBack50.DialogoVisible (false);
		
		SituacionDialogo = true;
		Nopases=true;
		
		VisibleDialogo MiScriptDEBack5 = DQuince.GetComponent<VisibleDialogo>();
		MiScriptDEBack5.DialogoVisible (true);
		
		// These flags mirror a blocking dialog, but with AnimaciON set Siguiente_Frame ignores
		// them.
		PeroSiPasa = true;
		
		//Destruir el botón y que así no pueda continuar
		Next_Frame miScriptVisNextThree = NextVis.GetComponent<Next_Frame>();
		miScriptVisNextThree.BotonVisible(false);
		Next_Frame miScriptVisPrevTwo = PrevVis.GetComponent<Next_Frame>();
		miScriptVisPrevTwo.BotonVisible(false);
		
		//Las animaciones pueden ser más extensas y que tengan otras duraciones
		this.StartCoroutine ("FinSecuencia");
		//Esto es para asegurarma que el usuario no pueda hacer nada más que quedarse esperando a la pantalla
		AnimaciON = true;
		this.GetComponent<Animation>().Play ("HaciaPreparacion");
		}
		
		//Todo igual, pero en inglish
	if (IDIOMA == 2){
		// Same finale with DCatorceE and DQuinceE.
		VisibleDialogo MiScriptDEBack50 = DCatorceE.GetComponent<VisibleDialogo>();
		MiScriptDEBack50.DialogoVisible (false);
		
		SituacionDialogo = true;
		Nopases=true;
		
		VisibleDialogo MiScriptDEBack5 = DQuinceE.GetComponent<VisibleDialogo>();
		MiScriptDEBack5.DialogoVisible (true);
		
		PeroSiPasa = true;
		
		//Destruir el botón y que así no pueda continuar
		Next_Frame miScriptVisNextThree = NextVis.GetComponent<Next_Frame>();
		miScriptVisNextThree.BotonVisible(false);
		Next_Frame miScriptVisPrevTwo = PrevVis.GetComponent<Next_Frame>();
		miScriptVisPrevTwo.BotonVisible(false);
		
		//Las animaciones pueden ser más extensas y que tengan otras duraciones
		this.StartCoroutine ("FinSecuencia");
		//Esto es para asegurarma que el usuario no pueda hacer nada más que quedarse esperando a la pantalla
		AnimaciON = true;
		this.GetComponent<Animation>().Play ("HaciaPreparacion");
		}
	}//final de FIN
}

	
	/// <summary>
	/// Forward step used when a blocking dialog is dismissed. It always hides DPrimero in both
	/// sets, plus the dialog of the frame being left when that is 8, 9, 14, 16 or 24. It then moves
	/// one slot right and applies arrival effects for frames 9 to 17 under the current IDIOMA.
	/// Unlike the plain step it leaves Nopases, SituacionDialogo and PeroSiPasa set, and
	/// Siguiente_Frame clears them straight after.
	/// </summary>
	private void NextNormalConDialogo(){
		
		//Previous Frame pasado
			VisibleDialogo MiScriptCastVuelta1 = DPrimero.GetComponent<VisibleDialogo>();
			// Hidden on every call, whatever frame is being left.
			MiScriptCastVuelta1.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta1 = DPrimeroE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta1.DialogoVisible (false);
		
		if (Frames == 8){
			VisibleDialogo MiScriptCastVuelta2 = DSegundo.GetComponent<VisibleDialogo>();
			MiScriptCastVuelta2.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta2 = DSegundoE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta2.DialogoVisible (false);
		}
		
		if (Frames == 9){
			VisibleDialogo MiScriptCastVuelta3 = DTercero.GetComponent<VisibleDialogo>();
			MiScriptCastVuelta3.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta3 = DTerceroE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta3.DialogoVisible (false);
		}
		
		if (Frames == 14){
			VisibleDialogo MiScriptCastVuelta6 = DOctavo.GetComponent<VisibleDialogo>();
			MiScriptCastVuelta6.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta6 = DOctavoE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta6.DialogoVisible (false);
		}
		
		if (Frames == 16){
			VisibleDialogo MiScriptCastVuelta7 = DDecimo.GetComponent<VisibleDialogo>();
			MiScriptCastVuelta7.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta7 = DDecimoE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta7.DialogoVisible (false);
		}
		
		if (Frames == 24){
			VisibleDialogo MiScriptCastVuelta8 = DDoce.GetComponent<VisibleDialogo>();
			MiScriptCastVuelta8.DialogoVisible (false);
			VisibleDialogo MiScriptIngVuelta8 = DDoceE.GetComponent<VisibleDialogo>();
			MiScriptIngVuelta8.DialogoVisible (false);
		}
		//Next Frame pasado
		Debug.Log ("Next");
		// Same 6-unit step as the plain path; leaving 24, for example, lands on 25 at 146.31.
		transform.position  += new Vector3 (6.0f, 0.0f, 0.0f);
		Frames++;
		Debug.Log (Frames);
		
		//Play sound
		if (Frames == 9){
			// Frame 9 is entered through this method after frame 8's dialog, so its sound is
			// played here as well as in the plain step.
			agua.Play();
		}
			
			//Dialogo 10
			if (Frames == 10){
				// The same arrival dialogs as the plain step, chosen by IDIOMA. With any other
				// IDIOMA value the frame still changes but nothing is shown.
				if (IDIOMA == 1){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases=true;
					
					VisibleDialogo MiScriptCastVuelta4 = DCuarto.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta4.DialogoVisible (true);
					
					PeroSiPasa = true;
				}
				if (IDIOMA == 2){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases=true;
					
					VisibleDialogo MiScriptCastVuelta4 = DCuartoE.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta4.DialogoVisible (true);
					
					PeroSiPasa = true;
				}
			}
			
			//Play sound
			if (Frames == 11){
				horno.Play();
			}
			
			//dialogo 13
			if (Frames == 13){
				if (IDIOMA == 1){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta5 = DSeptimo.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta5.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
				if (IDIOMA == 2){
					Debug.Log ("TomasXXX");
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta5 = DSeptimoE.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta5.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
			}
			
			//dialogo 15
			if (Frames == 15){
				if (IDIOMA == 1){
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta6 = DNoveno.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta6.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
				if (IDIOMA == 2){
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta6 = DNovenoE.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta6.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
			}
			//dialogo 17
			if (Frames == 17){
				if (IDIOMA == 1){
					// Starts ZoomAViejo together with the eleventh dialog; Update stops it at 18.
					this.GetComponent<Animation>().Play ("ZoomAViejo");
					
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta9 = DOnce.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta9.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
				if (IDIOMA == 2){
					this.GetComponent<Animation>().Play ("ZoomAViejo");
					
					SituacionDialogo = true;
					Nopases=true;
				
					VisibleDialogo MiScriptCastVuelta9 = DOnceE.GetComponent<VisibleDialogo>();
					MiScriptCastVuelta9.DialogoVisible (true);
				
					PeroSiPasa = true;
				}
			}
	}
	
	/// <summary>
	/// Dismisses the current blocking dialog without going through NextNormalConDialogo. It runs
	/// the same two-part swap as Siguiente_Frame; otherwise it hides DPrimero and the dialog of
	/// frame 8, 9, 10, 14, 16 or 24, clears PeroSiPasa and Nopases, and calls Siguiente_Frame for a
	/// plain step. SituacionDialogo is left as it was, so while it is set the current frame's
	/// dialog is not reopened before the step.
	/// </summary>
	public void VengaPasa(){
		//Todo esto era en realidad un paso hacia atrás, para lo contrario solo hay que poner -- Inglish
		if (IDIOMA == 1){
			if (FinDobleDialogo == true){
				DobleDialogo = false;
			}
			// While a two-part dialog is open, this call only swaps parts and does not step.
			if (DobleDialogo == true){
				if (Frames == 12){
					VisibleDialogo MiScriptDobleRis = DQuinto.GetComponent<VisibleDialogo>();
					MiScriptDobleRis.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSal = DSexto.GetComponent<VisibleDialogo>();
					MiScriptDobleSal.DialogoVisible (true);
					FinDobleDialogo = true;
				}
				if (Frames == 25){
					VisibleDialogo MiScriptDobleRisTwo = DTrece.GetComponent<VisibleDialogo>();
					MiScriptDobleRisTwo.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSalTwo = DCatorce.GetComponent<VisibleDialogo>();
					MiScriptDobleSalTwo.DialogoVisible (true);
					FinDobleDialogo = true;
				}
			}
			if (DobleDialogo == false){
		Debug.Log ("Mull");
		Debug.Log (Nopases);
		VisibleDialogo MiScriptDEBackDspacito = DPrimero.GetComponent<VisibleDialogo>();
		MiScriptDEBackDspacito.DialogoVisible (false);
		// PeroSiPasa must be false before Siguiente_Frame runs; otherwise it would take the
		// NextNormalConDialogo path instead of the plain step.
		PeroSiPasa = false;
		
		if (Frames == 8){
		VisibleDialogo MiScriptDEBack1 = DSegundo.GetComponent<VisibleDialogo>();
		MiScriptDEBack1.DialogoVisible (false);
		}
		if (Frames == 9){
		VisibleDialogo MiScriptDEBack2 = DTercero.GetComponent<VisibleDialogo>();
		MiScriptDEBack2.DialogoVisible (false);
		}
		// Unlike NextNormalConDialogo, this also hides frame 10's arrival dialog, DCuarto.
		if (Frames == 10){
		VisibleDialogo MiScriptDEBack8 = DCuarto.GetComponent<VisibleDialogo>();
		MiScriptDEBack8.DialogoVisible (false);
		}
		if (Frames == 14){
		VisibleDialogo MiScriptDEBack6 = DOctavo.GetComponent<VisibleDialogo>();
		MiScriptDEBack6.DialogoVisible (false);
		}
		if (Frames == 16){
		VisibleDialogo MiScriptDEBack9 = DDecimo.GetComponent<VisibleDialogo>();
		MiScriptDEBack9.DialogoVisible (false);
		}
		if (Frames == 24){
		VisibleDialogo MiScriptDEBack10 = DDoce.GetComponent<VisibleDialogo>();
		MiScriptDEBack10.DialogoVisible (false);
		}
		
		Nopases = false;
		Debug.Log (Nopases);
		// Trace at frame 8 with DSegundo up: DSegundo is hidden, and Siguiente_Frame skips the
		// frame checks because SituacionDialogo is still set. It then steps to 9 at x = 2.31 + 6×8
		// = 50.31 and plays agua.
		Siguiente_Frame();
		}
		} 
		//Lo mismo pero en Inglish
		if (IDIOMA == 2){
			// Same sequence with the e dialogs.
			if (FinDobleDialogo == true){
				DobleDialogo = false;
			}
			if (DobleDialogo == true){
				if (Frames == 12){
					VisibleDialogo MiScriptDobleRis = DQuintoE.GetComponent<VisibleDialogo>();
					MiScriptDobleRis.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSal = DSextoE.GetComponent<VisibleDialogo>();
					MiScriptDobleSal.DialogoVisible (true);
					FinDobleDialogo = true;
				}
				if (Frames == 25){
					VisibleDialogo MiScriptDobleRisTwo = DTreceE.GetComponent<VisibleDialogo>();
					MiScriptDobleRisTwo.DialogoVisible (false);
					VisibleDialogo MiScriptDobleSalTwo = DCatorceE.GetComponent<VisibleDialogo>();
					MiScriptDobleSalTwo.DialogoVisible (true);
					FinDobleDialogo = true;
				}
			}
			if (DobleDialogo == false){
				Debug.Log ("Mull");
				Debug.Log (Nopases);
				VisibleDialogo MiScriptDEBackDspacito = DPrimeroE.GetComponent<VisibleDialogo>();
				MiScriptDEBackDspacito.DialogoVisible (false);
				PeroSiPasa = false;
			
				if (Frames == 8){
					VisibleDialogo MiScriptDEBack1 = DSegundoE.GetComponent<VisibleDialogo>();
					MiScriptDEBack1.DialogoVisible (false);
				}
				if (Frames == 9){
					VisibleDialogo MiScriptDEBack2 = DTerceroE.GetComponent<VisibleDialogo>();
					MiScriptDEBack2.DialogoVisible (false);
				}
				if (Frames == 10){
					VisibleDialogo MiScriptDEBack8 = DCuartoE.GetComponent<VisibleDialogo>();
					MiScriptDEBack8.DialogoVisible (false);
				}
				if (Frames == 14){
					VisibleDialogo MiScriptDEBack6 = DOctavoE.GetComponent<VisibleDialogo>();
					MiScriptDEBack6.DialogoVisible (false);
				}
				if (Frames == 16){
					VisibleDialogo MiScriptDEBack9 = DDecimoE.GetComponent<VisibleDialogo>();
					MiScriptDEBack9.DialogoVisible (false);
				}
				if (Frames == 24){
					VisibleDialogo MiScriptDEBack10 = DDoceE.GetComponent<VisibleDialogo>();
					MiScriptDEBack10.DialogoVisible (false);
				}
			
				Nopases = false;
				Debug.Log (Nopases);
				Siguiente_Frame();
			}
		} 
	}//De vuelta lo mismo
	
	/// <summary>
	/// Jumps straight to frame 25 at 146.31 (2.31 + 6×24) without touching any flag or dialog. If
	/// SituacionDialogo is clear, the next Siguiente_Frame call opens frame 25's two-part dialog.
	/// </summary>
	public void VengodeAtras(){
		Frames = 25;
		transform.position = new Vector3 (146.31f, -0.8f, -13.23f);
	}
}
