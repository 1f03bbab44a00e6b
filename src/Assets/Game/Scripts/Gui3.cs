/*
 * Runs a step-by-step cutscene. A counter, Frames, goes from 1 to 53 and moves this object 6 units
 * along x per step. Each step can show one of two parallel sets of 27 dialog objects, chosen by
 * IDIOMA, and play sounds and Animation clips tied to fixed step numbers. Start caches and hides
 * every dialog; Siguiente_Frame, VengaPasa and Previous_Frame step forward or back. Update watches
 * Frames every frame to hide leftover dialogs, stop clips, pin positions and load scene 4 at step
 * 53. Six private flags shared by these methods decide whether a press opens a dialog, turns its
 * page, closes it or advances.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Dialogs come in two kinds. Arrival dialogs open as soon as Frames reaches 3, 7, 11, 12, 19, 22,
/// 26, 29, 38, 39 or 51. Departure dialogs open on the first forward press made while Frames is 1,
/// 4, 5, 6, 10, 16, 17, 24, 28, 31, 32, 43 or 45. Steps 6, 12 and 32 have two-page dialogs. Adding
/// or moving a dialog step means editing the matching checks in Siguiente_Frame,
/// NextNormalConDialogo, VengaPasa, Previous_Frame and, where a dialog can outlive its step,
/// Update.
/// </summary>
public class Gui3 : MonoBehaviour
{

    /// <summary>
    /// Scene object named "Language"; Start copies its IdiomaticScript.EngEsp into IDIOMA once.
    /// </summary>
    GameObject Anglish;
    /// <summary>
    /// 1 selects the unsuffixed dialog set and 2 the e-suffixed set. With any other value no dialog
    /// branch runs and no flag is set, so departure-dialog steps advance on the first press and
    /// arrival steps show nothing. Because it is read only in Start, later changes to the language
    /// object do not reach this scene.
    /// </summary>
    int IDIOMA;

    /// <summary>
    /// The "Activa Menu" object; Update hides its VisibleDialogo when step 53 is reached, just
    /// before scene 4 is requested.
    /// </summary>
    GameObject MENUSITO;

    /// <summary>
    /// Inspector-assigned sounds, each keyed to a step: jadeo at 2, escalera at 13, sienta at 14,
    /// cerilla at 15, aspira at 16, reflexiona at 20, vino at 35, cajon at 40, caja at 41, clik at
    /// 42 and 47, abrazo at 50 and txoke at 52. expira plays when the step 17 departure dialog
    /// opens. Music is started at step 48. Stepping back onto a step plays its sound again.
    /// </summary>
    public AudioSource jadeo;
    public AudioSource cerilla;
    public AudioSource Music;
    public AudioSource sienta;
    public AudioSource aspira;
    public AudioSource expira;
    public AudioSource cajon;
    public AudioSource caja;
    public AudioSource abrazo;
    public AudioSource txoke;
    public AudioSource clik;
    public AudioSource escalera;
    public AudioSource reflexiona;
    public AudioSource vino;

    /// <summary>
    /// Unsuffixed dialog objects Dialogo1 to Dialogo27, cached by Start and toggled only through
    /// their VisibleDialogo3.DialogoVisible. Field order follows the number in the object name, so
    /// DDecimo is Dialogo10 and DVeintisiete is Dialogo27.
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
    GameObject DDiecisiete;
    GameObject DDieciocho;
    GameObject DDiecinueve;
    GameObject DVeinte;
    GameObject DVeintiuno;
    GameObject DVeintidos;
    GameObject DVeintitres;
    GameObject DVeinticuatro;
    GameObject DVeinticinco;
    GameObject DVeintiseis;
    GameObject DVeintisiete;

    /// <summary>
    /// The e-suffixed set, Dialogo1e to Dialogo27e. Show paths pick one set by IDIOMA, while the
    /// hide paths in NextNormalConDialogo, VengaPasa, Update and Previous_Frame toggle the
    /// same-numbered dialog in both sets at once.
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
    GameObject DDiecisieteE;
    GameObject DDieciochoE;
    GameObject DDiecinueveE;
    GameObject DVeinteE;
    GameObject DVeintiunoE;
    GameObject DVeintidosE;
    GameObject DVeintitresE;
    GameObject DVeinticuatroE;
    GameObject DVeinticincoE;
    GameObject DVeintiseisE;
    GameObject DVeintisieteE;

    /// <summary>
    /// Holds the "MUSIC 1" object just before it is destroyed, both at step 40 in Update and in
    /// VengodeAtras.
    /// </summary>
    GameObject DMUSIC;    
    GameObject DMUSIC2;

    /// <summary>
    /// The "Musikero automat." object; Start calls ComienzaMusica on its MENUPERMANENTE
    /// immediately.
    /// </summary>
    GameObject AUTOMAT;

    /// <summary>
    /// The BotonNext and BotonBack objects; Start makes their Next_Frame3 visible and Update hides
    /// them at step 53.
    /// </summary>
    GameObject NextVis;
    GameObject BackVis;

    GameObject DPrincipal;

    public int TotalFrames = 100;
    /// <summary>
    /// Current step. It starts at 1 and changes only by one step at a time, except for the jump to
    /// 52 in VengodeAtras. Position follows it: step n sits at x = 2.36 + 6(n − 1), so step 9 is at
    /// 50.36 and step 52 at 308.36. Several Vector3 literals in this class depend on that formula,
    /// so the start x and the 6-unit stride must change together.
    /// </summary>
    private int Frames = 1;
    /// <summary>
    /// Set whenever a dialog opens. On the next Siguiente_Frame press it routes through
    /// NextNormalConDialogo, which closes the dialog and moves one step. VengaPasa clears it before
    /// calling Siguiente_Frame so that route is skipped there.
    /// </summary>
    public bool PeroSiPasa;
    /// <summary>
    /// While true, Siguiente_Frame skips its plain advance. Every dialog opening sets it, so a
    /// press that opens a dialog cannot also move the step.
    /// </summary>
    public bool Nopases;
    /// <summary>
    /// True once a dialog has been opened on the current step. Siguiente_Frame checks it so that a
    /// departure dialog is not opened again on a step that already showed one.
    /// </summary>
    private bool SituacionDialogo;
    /// <summary>
    /// Set after NextNormalConDialogo has moved the step. At the end of the same press it clears
    /// Nopases, PeroSiPasa, SituacionDialogo and itself, leaving the new step ready for a fresh
    /// press.
    /// </summary>
    private bool BotonPermitePalante;
    /// <summary>
    /// Marks a two-page dialog at step 6, 12 or 32. While it is set, a forward press swaps to the
    /// second page instead of running the advance stages.
    /// </summary>
    private bool DobleDialogo;
    /// <summary>
    /// Set when the second page is shown. The next forward press first clears DobleDialogo so that
    /// press can go on to close and advance; Siguiente_Frame resets this flag at the end of every
    /// non-swap press.
    /// </summary>
    private bool FinDobleDialogo;
    /// <summary>
    /// When true, Siguiente_Frame drops presses without touching any flag or dialog.
    /// </summary>
    private bool AnimaciON;

    /// <summary>
    /// Same "Musikero automat." name as AUTOMAT, so with a single such object both fields hold the
    /// same reference. Previous_Frame uses it when stepping back onto step 48.
    /// </summary>
    GameObject GPermanent;

    /// <summary>
    /// The "Baker" object. Its Permanent_Backer receives ANIMALISEANDO in Start and BackScene when
    /// stepping back from step 1.
    /// </summary>
    GameObject AnteriorEscena;

    // Use this for initialization
    void Start()
    {        
        // Starts freeing assets that no loaded object references. The call returns an
        // AsyncOperation at once, and the unload finishes in the background while the rest of
        // Start runs.
        Resources.UnloadUnusedAssets();
        // Every GameObject.Find in Start must find an active object with exactly that name.
        // Otherwise Find returns null, the chained GetComponent call throws, and the rest of Start
        // is abandoned with later fields left null.
        Anglish = GameObject.Find("Language");
        IdiomaticScript AnglishJandler = Anglish.GetComponent<IdiomaticScript>();
        IDIOMA = AnglishJandler.EngEsp;

        MENUSITO = GameObject.Find("Activa Menu");
        VisibleDialogo MENUSITOJandler = MENUSITO.GetComponent<VisibleDialogo>();

        AUTOMAT = GameObject.Find("Musikero automat.");
        MENUPERMANENTE AUTOMATJandler = AUTOMAT.GetComponent<MENUPERMANENTE>();
        // ComienzaMusica is called as soon as the scene starts, before any dialog is hidden or any
        // step is shown.
        AUTOMATJandler.ComienzaMusica();

        // Looks up the same name again for GPermanent; the local component handle is not kept, and
        // Previous_Frame fetches it again from the field.
        GPermanent = GameObject.Find("Musikero automat.");
        MENUPERMANENTE GPermanentJandler = GPermanent.GetComponent<MENUPERMANENTE>();

        // Puts this object at x = 2.36, the slot of step 1. Every later move either adds ±6 to
        // this or pins x to a value derived from it.
        this.transform.position = new Vector3(2.36f, -0.74f, -12.62f);

        GameObject BotonNextVis = GameObject.Find("BotonNext");
        AnteriorEscena = GameObject.Find("Baker");
        Permanent_Backer AnteriorEscenaJandler = AnteriorEscena.GetComponent<Permanent_Backer>();
        // ANIMALISEANDO runs once here, before the dialogs are hidden and the buttons shown.
        AnteriorEscenaJandler.ANIMALISEANDO();


        // Caches and hides each unsuffixed dialog from 1 to 27, so the scene opens with nothing on
        // screen. The cached fields are what every later method toggles; none of them searches for
        // a dialog again.
        DPrimero = GameObject.Find("Dialogo1");
        VisibleDialogo3 DPrimeroJandler = DPrimero.GetComponent<VisibleDialogo3>();
        DPrimeroJandler.DialogoVisible(false);

        DSegundo = GameObject.Find("Dialogo2");
        VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
        DSegundoJandler.DialogoVisible(false);

        DTercero = GameObject.Find("Dialogo3");
        VisibleDialogo3 DTerceroJandler = DTercero.GetComponent<VisibleDialogo3>();
        DTerceroJandler.DialogoVisible(false);

        DCuarto = GameObject.Find("Dialogo4");
        VisibleDialogo3 DCuartoJandler = DCuarto.GetComponent<VisibleDialogo3>();
        DCuartoJandler.DialogoVisible(false);

        DQuinto = GameObject.Find("Dialogo5");
        VisibleDialogo3 DQuintoJandler = DQuinto.GetComponent<VisibleDialogo3>();
        DQuintoJandler.DialogoVisible(false);

        DSexto = GameObject.Find("Dialogo6");
        VisibleDialogo3 DSextoJandler = DSexto.GetComponent<VisibleDialogo3>();
        DSextoJandler.DialogoVisible(false);

        DSeptimo = GameObject.Find("Dialogo7");
        VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
        DSeptimoJandler.DialogoVisible(false);

        DOctavo = GameObject.Find("Dialogo8");
        VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
        DOctavoJandler.DialogoVisible(false);

        DNoveno = GameObject.Find("Dialogo9");
        VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
        DNovenoJandler.DialogoVisible(false);

        DDecimo = GameObject.Find("Dialogo10");
        VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
        DDecimoJandler.DialogoVisible(false);

        DOnce = GameObject.Find("Dialogo11");
        VisibleDialogo3 DOnceJandler = DOnce.GetComponent<VisibleDialogo3>();
        DOnceJandler.DialogoVisible(false);

        DDoce = GameObject.Find("Dialogo12");
        VisibleDialogo3 DDoceJandler = DDoce.GetComponent<VisibleDialogo3>();
        DDoceJandler.DialogoVisible(false);

        DTrece = GameObject.Find("Dialogo13");
        VisibleDialogo3 DTreceJandler = DTrece.GetComponent<VisibleDialogo3>();
        DTreceJandler.DialogoVisible(false);

        DCatorce = GameObject.Find("Dialogo14");
        VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
        DCatorceJandler.DialogoVisible(false);

        DQuince = GameObject.Find("Dialogo15");
        VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
        DQuinceJandler.DialogoVisible(false);

        DDieciseis = GameObject.Find("Dialogo16");
        VisibleDialogo3 DDieciseisJandler = DDieciseis.GetComponent<VisibleDialogo3>();
        DDieciseisJandler.DialogoVisible(false);

        DDiecisiete = GameObject.Find("Dialogo17");
        VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
        DDiecisieteJandler.DialogoVisible(false);

        DDieciocho = GameObject.Find("Dialogo18");
        VisibleDialogo3 DDieciochoJandler = DDieciocho.GetComponent<VisibleDialogo3>();
        DDieciochoJandler.DialogoVisible(false);

        DDiecinueve = GameObject.Find("Dialogo19");
        VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
        DDiecinueveJandler.DialogoVisible(false);

        DVeinte = GameObject.Find("Dialogo20");
        VisibleDialogo3 DVeinteJandler = DVeinte.GetComponent<VisibleDialogo3>();
        DVeinteJandler.DialogoVisible(false);

        DVeintiuno = GameObject.Find("Dialogo21");
        VisibleDialogo3 DVeintiunoJandler = DVeintiuno.GetComponent<VisibleDialogo3>();
        DVeintiunoJandler.DialogoVisible(false);

        DVeintidos = GameObject.Find("Dialogo22");
        VisibleDialogo3 DVeintidosJandler = DVeintidos.GetComponent<VisibleDialogo3>();
        DVeintidosJandler.DialogoVisible(false);

        DVeintitres = GameObject.Find("Dialogo23");
        VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
        DVeintitresJandler.DialogoVisible(false);

        DVeinticuatro = GameObject.Find("Dialogo24");
        VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
        DVeinticuatroJandler.DialogoVisible(false);

        DVeinticinco = GameObject.Find("Dialogo25");
        VisibleDialogo3 DVeinticincoJandler = DVeinticinco.GetComponent<VisibleDialogo3>();
        DVeinticincoJandler.DialogoVisible(false);

        DVeintiseis = GameObject.Find("Dialogo26");
        VisibleDialogo3 DVeintiseisJandler = DVeintiseis.GetComponent<VisibleDialogo3>();
        DVeintiseisJandler.DialogoVisible(false);

        DVeintisiete = GameObject.Find("Dialogo27");
        VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
        DVeintisieteJandler.DialogoVisible(false);

        // Shows both navigation buttons through Next_Frame3.BotonVisible; they stay visible until
        // Update hides them at step 53.
        NextVis = GameObject.Find("BotonNext");
        Next_Frame3 NV = NextVis.GetComponent<Next_Frame3>();
        NV.BotonVisible(true);

        BackVis = GameObject.Find("BotonBack");
        Next_Frame3 BV = BackVis.GetComponent<Next_Frame3>();
        BV.BotonVisible(true);

        ///INGLES!!!!!!!!!!////
        DPrimeroE = GameObject.Find("Dialogo1e");
        // Same caching and hiding for the e-suffixed set. Both blocks must finish before any step
        // logic runs, because every later method calls GetComponent directly on these fields.
        VisibleDialogo3 DPrimeroEJandler = DPrimeroE.GetComponent<VisibleDialogo3>();
        DPrimeroEJandler.DialogoVisible(false);

        DSegundoE = GameObject.Find("Dialogo2e");
        VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
        DSegundoEJandler.DialogoVisible(false);

        DTerceroE = GameObject.Find("Dialogo3e");
        VisibleDialogo3 DTerceroEJandler = DTerceroE.GetComponent<VisibleDialogo3>();
        DTerceroEJandler.DialogoVisible(false);

        DCuartoE = GameObject.Find("Dialogo4e");
        VisibleDialogo3 DCuartoEJandler = DCuartoE.GetComponent<VisibleDialogo3>();
        DCuartoEJandler.DialogoVisible(false);

        DQuintoE = GameObject.Find("Dialogo5e");
        VisibleDialogo3 DQuintoEJandler = DQuintoE.GetComponent<VisibleDialogo3>();
        DQuintoEJandler.DialogoVisible(false);

        DSextoE = GameObject.Find("Dialogo6e");
        VisibleDialogo3 DSextoEJandler = DSextoE.GetComponent<VisibleDialogo3>();
        DSextoEJandler.DialogoVisible(false);

        DSeptimoE = GameObject.Find("Dialogo7e");
        VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
        DSeptimoEJandler.DialogoVisible(false);

        DOctavoE = GameObject.Find("Dialogo8e");
        VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
        DOctavoEJandler.DialogoVisible(false);

        DNovenoE = GameObject.Find("Dialogo9e");
        VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
        DNovenoEJandler.DialogoVisible(false);

        DDecimoE = GameObject.Find("Dialogo10e");
        VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
        DDecimoEJandler.DialogoVisible(false);

        DOnceE = GameObject.Find("Dialogo11e");
        VisibleDialogo3 DOnceEJandler = DOnceE.GetComponent<VisibleDialogo3>();
        DOnceEJandler.DialogoVisible(false);

        DDoceE = GameObject.Find("Dialogo12e");
        VisibleDialogo3 DDoceEJandler = DDoceE.GetComponent<VisibleDialogo3>();
        DDoceEJandler.DialogoVisible(false);

        DTreceE = GameObject.Find("Dialogo13e");
        VisibleDialogo3 DTreceEJandler = DTreceE.GetComponent<VisibleDialogo3>();
        DTreceEJandler.DialogoVisible(false);

        DCatorceE = GameObject.Find("Dialogo14e");
        VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
        DCatorceEJandler.DialogoVisible(false);

        DQuinceE = GameObject.Find("Dialogo15e");
        VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
        DQuinceEJandler.DialogoVisible(false);

        DDieciseisE = GameObject.Find("Dialogo16e");
        VisibleDialogo3 DDieciseisEJandler = DDieciseisE.GetComponent<VisibleDialogo3>();
        DDieciseisEJandler.DialogoVisible(false);

        DDiecisieteE = GameObject.Find("Dialogo17e");
        VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
        DDiecisieteEJandler.DialogoVisible(false);

        DDieciochoE = GameObject.Find("Dialogo18e");
        VisibleDialogo3 DDieciochoEJandler = DDieciochoE.GetComponent<VisibleDialogo3>();
        DDieciochoEJandler.DialogoVisible(false);

        DDiecinueveE = GameObject.Find("Dialogo19e");
        VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
        DDiecinueveEJandler.DialogoVisible(false);

        DVeinteE = GameObject.Find("Dialogo20e");
        VisibleDialogo3 DVeinteEJandler = DVeinteE.GetComponent<VisibleDialogo3>();
        DVeinteEJandler.DialogoVisible(false);

        DVeintiunoE = GameObject.Find("Dialogo21e");
        VisibleDialogo3 DVeintiunoEJandler = DVeintiunoE.GetComponent<VisibleDialogo3>();
        DVeintiunoEJandler.DialogoVisible(false);

        DVeintidosE = GameObject.Find("Dialogo22e");
        VisibleDialogo3 DVeintidosEJandler = DVeintidosE.GetComponent<VisibleDialogo3>();
        DVeintidosEJandler.DialogoVisible(false);

        DVeintitresE = GameObject.Find("Dialogo23e");
        VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
        DVeintitresEJandler.DialogoVisible(false);

        DVeinticuatroE = GameObject.Find("Dialogo24e");
        VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
        DVeinticuatroEJandler.DialogoVisible(false);

        DVeinticincoE = GameObject.Find("Dialogo25e");
        VisibleDialogo3 DVeinticincoEJandler = DVeinticincoE.GetComponent<VisibleDialogo3>();
        DVeinticincoEJandler.DialogoVisible(false);

        DVeintiseisE = GameObject.Find("Dialogo26e");
        VisibleDialogo3 DVeintiseisEJandler = DVeintiseisE.GetComponent<VisibleDialogo3>();
        DVeintiseisEJandler.DialogoVisible(false);

        DVeintisieteE = GameObject.Find("Dialogo27e");
        VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
        DVeintisieteEJandler.DialogoVisible(false);
    
    }
   
    /// <summary>
    /// Steps one back. At step 1 it hands over to the Baker's BackScene and leaves Frames
    /// unchanged. From step 2 up it hides all 54 dialogs, stops the clip of the current step and
    /// moves 6 units left. It then decrements Frames, clears all six flags and replays the entry
    /// effects of the new step, including its arrival dialog. Departure dialogs are not reopened
    /// here; they open on the next forward press.
    /// </summary>
    public void Previous_Frame()
    {

        // Step 1 has no earlier step in this class, so control passes to
        // Permanent_Backer.BackScene and nothing else in this method runs.
        if (Frames == 1)
        {
            // Looks up "Baker" by name again instead of reusing the field set in Start; the name
            // is the same, so it resolves to the same object while that object is active.
            AnteriorEscena = GameObject.Find("Baker");
            Permanent_Backer AnteriorEscenaJandler = AnteriorEscena.GetComponent<Permanent_Backer>();
            AnteriorEscenaJandler.BackScene();
        }
        // Hiding both sets wholesale closes any dialog or page open at the current step, whichever
        // language showed it. This is why the flags can all be cleared safely a few lines below.
        if (Frames >= 2)
        {
            VisibleDialogo3 DPrimeroJandler = DPrimero.GetComponent<VisibleDialogo3>();
            DPrimeroJandler.DialogoVisible(false);
            VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
            DSegundoJandler.DialogoVisible(false);
            VisibleDialogo3 DTerceroJandler = DTercero.GetComponent<VisibleDialogo3>();
            DTerceroJandler.DialogoVisible(false);
            VisibleDialogo3 DCuartoJandler = DCuarto.GetComponent<VisibleDialogo3>();
            DCuartoJandler.DialogoVisible(false);
            VisibleDialogo3 DQuintoJandler = DQuinto.GetComponent<VisibleDialogo3>();
            DQuintoJandler.DialogoVisible(false);
            VisibleDialogo3 DSextoJandler = DSexto.GetComponent<VisibleDialogo3>();
            DSextoJandler.DialogoVisible(false);
            VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
            DSeptimoJandler.DialogoVisible(false);
            VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
            DOctavoJandler.DialogoVisible(false);
            VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
            DNovenoJandler.DialogoVisible(false);
            VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
            DDecimoJandler.DialogoVisible(false);
            VisibleDialogo3 DOnceJandler = DOnce.GetComponent<VisibleDialogo3>();
            DOnceJandler.DialogoVisible(false);
            VisibleDialogo3 DDoceJandler = DDoce.GetComponent<VisibleDialogo3>();
            DDoceJandler.DialogoVisible(false);
            VisibleDialogo3 DTreceJandler = DTrece.GetComponent<VisibleDialogo3>();
            DTreceJandler.DialogoVisible(false);
            VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
            DCatorceJandler.DialogoVisible(false);
            VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
            DQuinceJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciseisJandler = DDieciseis.GetComponent<VisibleDialogo3>();
            DDieciseisJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
            DDiecisieteJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciochoJandler = DDieciocho.GetComponent<VisibleDialogo3>();
            DDieciochoJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
            DDiecinueveJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinteJandler = DVeinte.GetComponent<VisibleDialogo3>();
            DVeinteJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintiunoJandler = DVeintiuno.GetComponent<VisibleDialogo3>();
            DVeintiunoJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintidosJandler = DVeintidos.GetComponent<VisibleDialogo3>();
            DVeintidosJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
            DVeintitresJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
            DVeinticuatroJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticincoJandler = DVeinticinco.GetComponent<VisibleDialogo3>();
            DVeinticincoJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintiseisJandler = DVeintiseis.GetComponent<VisibleDialogo3>();
            DVeintiseisJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
            DVeintisieteJandler.DialogoVisible(false);

            // The handles fetched in this block are reused further down to reopen the arrival
            // dialog of the step being entered.
            VisibleDialogo3 DPrimeroEJandler = DPrimeroE.GetComponent<VisibleDialogo3>();
            DPrimeroEJandler.DialogoVisible(false);
            VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
            DSegundoEJandler.DialogoVisible(false);
            VisibleDialogo3 DTerceroEJandler = DTerceroE.GetComponent<VisibleDialogo3>();
            DTerceroEJandler.DialogoVisible(false);
            VisibleDialogo3 DCuartoEJandler = DCuartoE.GetComponent<VisibleDialogo3>();
            DCuartoEJandler.DialogoVisible(false);
            VisibleDialogo3 DQuintoEJandler = DQuintoE.GetComponent<VisibleDialogo3>();
            DQuintoEJandler.DialogoVisible(false);
            VisibleDialogo3 DSextoEJandler = DSextoE.GetComponent<VisibleDialogo3>();
            DSextoEJandler.DialogoVisible(false);
            VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
            DSeptimoEJandler.DialogoVisible(false);
            VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
            DOctavoEJandler.DialogoVisible(false);
            VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
            DNovenoEJandler.DialogoVisible(false);
            VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
            DDecimoEJandler.DialogoVisible(false);
            VisibleDialogo3 DOnceEJandler = DOnceE.GetComponent<VisibleDialogo3>();
            DOnceEJandler.DialogoVisible(false);
            VisibleDialogo3 DDoceEJandler = DDoceE.GetComponent<VisibleDialogo3>();
            DDoceEJandler.DialogoVisible(false);
            VisibleDialogo3 DTreceEJandler = DTreceE.GetComponent<VisibleDialogo3>();
            DTreceEJandler.DialogoVisible(false);
            VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
            DCatorceEJandler.DialogoVisible(false);
            VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
            DQuinceEJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciseisEJandler = DDieciseisE.GetComponent<VisibleDialogo3>();
            DDieciseisEJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
            DDiecisieteEJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciochoEJandler = DDieciochoE.GetComponent<VisibleDialogo3>();
            DDieciochoEJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
            DDiecinueveEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinteEJandler = DVeinteE.GetComponent<VisibleDialogo3>();
            DVeinteEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintiunoEJandler = DVeintiunoE.GetComponent<VisibleDialogo3>();
            DVeintiunoEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintidosEJandler = DVeintidosE.GetComponent<VisibleDialogo3>();
            DVeintidosEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
            DVeintitresEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
            DVeinticuatroEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticincoEJandler = DVeinticincoE.GetComponent<VisibleDialogo3>();
            DVeinticincoEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintiseisEJandler = DVeintiseisE.GetComponent<VisibleDialogo3>();
            DVeintiseisEJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
            DVeintisieteEJandler.DialogoVisible(false);

            // Steps that have a clip get it stopped and x set before the 6-unit move back. At step
            // 13, for example, x becomes 74.36 and then 68.36, the slot of step 12. At step 8 it
            // becomes 44.36 and then 38.36 for step 7.
            if (Frames == 8) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb1"); this.transform.position = new Vector3(44.36f, -0.74f, -12.62f); }
            if (Frames == 9) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb2"); this.transform.position = new Vector3(44.36f, -0.74f, -12.62f); }
            if (Frames == 13) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb3"); this.transform.position = new Vector3(74.36f, -0.74f, -12.62f); }
            if (Frames == 17) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb4"); this.transform.position = new Vector3(98.36f, -0.74f, -12.62f); }
            if (Frames == 20) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb5"); this.transform.position = new Vector3(116.36f, -0.74f, -12.62f); }
            if (Frames == 31) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb6"); this.transform.position = new Vector3(182.36f, -0.74f, -12.62f); }
            if (Frames == 46) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb7"); this.transform.position = new Vector3(272.36f, -0.74f, -12.62f); }
            if (Frames == 48) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb8"); this.transform.position = new Vector3(278.36f, -0.74f, -12.62f); }

            Debug.Log("Next");
            // Moves left to the previous slot. This is a relative move, so the x it starts from
            // decides where the object lands.
            this.transform.position += new Vector3(-6, 0, 0);
            // Frames drops only after the stop checks above, which test the step being left, and
            // before the checks below, which test the step being entered.
            Frames -= 1;
            Debug.Log(Frames);
            // Clearing all six flags discards any dialog state, including a half-read two-page
            // dialog; the arrival blocks below may set some of them again.
            Nopases = false;
            PeroSiPasa = false;
            BotonPermitePalante = false;
            SituacionDialogo = false;
            DobleDialogo = false;
            FinDobleDialogo = false;

            // Enters the new step as the forward path would, so its clips and sounds play again.
            // For example, stepping back onto 13 replays escalera and ConvTomb3.
            if (Frames == 8) { this.gameObject.GetComponent<Animation>().Play("ConvTomb1"); }
            if (Frames == 9) { this.gameObject.GetComponent<Animation>().Play("ConvTomb2"); }
            if (Frames == 13) { escalera.Play(); this.gameObject.GetComponent<Animation>().Play("ConvTomb3");  }
            if (Frames == 14) { sienta.Play(); }
            if (Frames == 17) { this.gameObject.GetComponent<Animation>().Play("ConvTomb4"); }
            if (Frames == 20) { reflexiona.Play(); this.gameObject.GetComponent<Animation>().Play("ConvTomb5"); }
            if (Frames == 31) { this.gameObject.GetComponent<Animation>().Play("ConvTomb6"); }
            if (Frames == 35) { vino.Play(); }
            if (Frames == 40) { cajon.Play(); }
            if (Frames == 41) { caja.Play(); }
            if (Frames == 42) { clik.Play(); }
            if (Frames == 46) { this.gameObject.GetComponent<Animation>().Play("ConvTomb7"); }
            if (Frames == 47) { clik.Play(); }
            // Stepping back onto 48 also calls LaPrueba3, LaPrueba4 and ComienzaMusica on the
            // MENUPERMANENTE, then stops and plays Music; the forward path only calls Music.Play
            // at this step.
            if (Frames == 48)
            {
                MENUPERMANENTE GPermanentJandler = GPermanent.GetComponent<MENUPERMANENTE>();
                GPermanentJandler.LaPrueba3();
                GPermanentJandler.LaPrueba4();
                GPermanentJandler.ComienzaMusica();
                Music.Stop();
                this.gameObject.GetComponent<Animation>().Play("ConvTomb8");
                Music.Play();
            }
            if (Frames == 50) { abrazo.Play(); }
            if (Frames == 52) { txoke.Play(); }
            if (Frames == 2) { jadeo.Play(); }
            // Arrival dialogs of the entered step, with the same flag settings as the forward
            // path, so the next forward press closes them through NextNormalConDialogo.
            if (Frames == 3)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DSegundoJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                // Under IDIOMA 2 the e-suffixed copy reopens; the two branches differ only in
                // which set is shown.
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DSegundoEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            // Back onto 7, Dialogo7 reopens with all three dialog flags set. The next forward
            // press then closes it through NextNormalConDialogo and moves to 8.
            if (Frames == 7)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DSeptimoJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DSeptimoEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            // Back onto 11, Dialogo9 reopens. The next forward press closes it and lands on 12,
            // opening Dialogo10 there in the same call.
            if (Frames == 11)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DNovenoJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DNovenoEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            // Because DobleDialogo was cleared above, this is the only place in stepping back that
            // re-arms a two-page dialog. Steps 6 and 32 get theirs on the next forward press
            // instead, as departure dialogs.
            if (Frames == 12)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDecimoJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                    DobleDialogo = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDecimoEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                    DobleDialogo = true;
                }
            }
            // cerilla at 15 and aspira at 16 are steps with a sound and no dialog.
            if (Frames == 15) { cerilla.Play(); Debug.Log("Bukhala"); }
            if (Frames == 16) { aspira.Play(); }
            // Back onto 19 reopens Dialogo14. Steps 22, 26, 29, 38, 39 and 51 follow the same
            // pattern with Dialogo15, 17, 19, 23, 24 and 27.
            if (Frames == 19)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DCatorceJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DCatorceEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            if (Frames == 22)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DQuinceJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DQuinceEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            if (Frames == 26)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDiecisieteJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDiecisieteEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            if (Frames == 29)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDiecinueveJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DDiecinueveEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            if (Frames == 38)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeintitresJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeintitresEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            if (Frames == 39)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeinticuatroJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeinticuatroEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
            // Back onto 51 reopens Dialogo27, the last dialog before step 53 loads scene 4.
            if (Frames == 51)
            {
                if (IDIOMA == 1)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeintisieteJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
                if (IDIOMA == 2)
                {
                    SituacionDialogo = true;
                    Nopases = true;
                    DVeintisieteEJandler.DialogoVisible(true);
                    PeroSiPasa = true;
                }
            }
           

        }

    }
    /// <summary>
    /// Handles a forward press in up to four stages, in this order: a page swap for a two-page
    /// dialog, closing an open dialog through NextNormalConDialogo, opening the departure dialog of
    /// the current step, and a plain one-step advance guarded by Nopases. The flags decide which
    /// stages fire. For example, at step 4 with clear flags the first press opens Dialogo3 and
    /// stops, and the second closes it and moves to 5.
    /// </summary>
    public void Siguiente_Frame()
    {
        // While AnimaciON is true the press is dropped entirely and no flag changes.
        if (AnimaciON)
        {
        }
        else
        {
            // The second page is already up, so this press must reach the close-and-advance
            // stages; clearing DobleDialogo here lets the block below run.
            if (FinDobleDialogo)
            {
                DobleDialogo = false;
            }
            // First press on a two-page dialog: hide page one, show page two and set
            // FinDobleDialogo. Nothing else happens on this press, because DobleDialogo stays true
            // and the stage check below fails. The page pairs are 5 to 6 at step 6, 10 to 11 at
            // step 12 and 21 to 22 at step 32.
            if (DobleDialogo)
            {
                if (Frames == 6)
                {
                    if (IDIOMA == 1)
                    {
                        VisibleDialogo3 DQuintoJandler = DQuinto.GetComponent<VisibleDialogo3>();
                        DQuintoJandler.DialogoVisible(false);
                        VisibleDialogo3 DSextoJandler = DSexto.GetComponent<VisibleDialogo3>();
                        DSextoJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                    if (IDIOMA == 2)
                    {
                        VisibleDialogo3 DQuintoEJandler = DQuintoE.GetComponent<VisibleDialogo3>();
                        DQuintoEJandler.DialogoVisible(false);
                        VisibleDialogo3 DSextoEJandler = DSextoE.GetComponent<VisibleDialogo3>();
                        DSextoEJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                }
                if (Frames == 12)
                {
                    if (IDIOMA == 1)
                    {
                        VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
                        DDecimoJandler.DialogoVisible(false);
                        VisibleDialogo3 DOnceJandler = DOnce.GetComponent<VisibleDialogo3>();
                        DOnceJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                    if (IDIOMA == 2)
                    {
                        VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
                        DDecimoEJandler.DialogoVisible(false);
                        VisibleDialogo3 DOnceEJandler = DOnceE.GetComponent<VisibleDialogo3>();
                        DOnceEJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                }
                if (Frames == 32)
                {
                    if (IDIOMA == 1)
                    {
                        VisibleDialogo3 DVeintiunoJandler = DVeintiuno.GetComponent<VisibleDialogo3>();
                        DVeintiunoJandler.DialogoVisible(false);
                        VisibleDialogo3 DVeintidosJandler = DVeintidos.GetComponent<VisibleDialogo3>();
                        DVeintidosJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                    if (IDIOMA == 2)
                    {
                        VisibleDialogo3 DVeintiunoEJandler = DVeintiunoE.GetComponent<VisibleDialogo3>();
                        DVeintiunoEJandler.DialogoVisible(false);
                        VisibleDialogo3 DVeintidosEJandler = DVeintidosE.GetComponent<VisibleDialogo3>();
                        DVeintidosEJandler.DialogoVisible(true);
                        FinDobleDialogo = true;
                    }
                }
            }
            // All remaining stages run only when no page swap is pending.
            if(!DobleDialogo)
            {
                // A dialog is open on this step: NextNormalConDialogo hides it, advances one step
                // and may open an arrival dialog on the new step.
                if (PeroSiPasa)
                {
                    NextNormalConDialogo();
                    // NextNormalConDialogo never clears PeroSiPasa, so this check is true whenever
                    // the call above ran. BotonPermitePalante then resets the flags at the end of
                    // this press. An arrival dialog opened by that call therefore stays on screen
                    // with cleared flags, and Update hides it one step later.
                    if (PeroSiPasa)
                    {
                        BotonPermitePalante = true;                        
                    }
                    Debug.Log("Alla que vamos");
                }

                // Departure dialogs open only if no dialog has been opened on this step yet. After
                // NextNormalConDialogo this check sees the new step, but SituacionDialogo is still
                // true from the dialog just closed, so the new step's departure dialog waits for
                // the next press.
                if (!SituacionDialogo)
                {
                    // Trace from scene start: Frames is 1 and all flags are false. The first press
                    // lands here, shows Dialogo1 or Dialogo1e and sets Nopases, so the plain
                    // advance below is skipped and the step stays at 1.
                    if (Frames == 1)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DPrimeroJandler = DPrimero.GetComponent<VisibleDialogo3>();
                            DPrimeroJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DPrimeroEJandler = DPrimeroE.GetComponent<VisibleDialogo3>();
                            DPrimeroEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Steps 4 and 5 each take two presses: one opens the dialog (Dialogo3, then
                    // Dialogo4) and the next closes it and moves on through NextNormalConDialogo.
                    if (Frames == 4)
                    {
                        if(IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DTerceroJandler = DTercero.GetComponent<VisibleDialogo3>();
                            DTerceroJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if(IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DTerceroEJandler = DTerceroE.GetComponent<VisibleDialogo3>();
                            DTerceroEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 5)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DCuartoJandler = DCuarto.GetComponent<VisibleDialogo3>();
                            DCuartoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DCuartoEJandler = DCuartoE.GetComponent<VisibleDialogo3>();
                            DCuartoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Step 6 opens page one of a two-page dialog and sets DobleDialogo, so the
                    // next press goes to the swap block above instead of leaving the step.
                    if (Frames == 6)
                    {                        
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DQuintoJandler = DQuinto.GetComponent<VisibleDialogo3>();
                            DQuintoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DQuintoEJandler = DQuintoE.GetComponent<VisibleDialogo3>();
                            DQuintoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }                        
                    }
                    // Step 10 is reached from 9 by a plain advance. Closing its dialog, Dialogo8,
                    // lands on 11 and opens Dialogo9 in the same press.
                    if (Frames == 10)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
                            DOctavoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
                            DOctavoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Step 16 was reached by a plain advance that played aspira; this press shows
                    // Dialogo12, and closing it lands on 17 and starts ConvTomb4 through
                    // NextNormalConDialogo.
                    if (Frames == 16)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDoceJandler = DDoce.GetComponent<VisibleDialogo3>();
                            DDoceJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDoceEJandler = DDoceE.GetComponent<VisibleDialogo3>();
                            DDoceEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // expira plays only when this departure dialog opens under IDIOMA 1 or 2; with
                    // any other value step 17 passes silently.
                    if (Frames == 17) {

                        if (IDIOMA == 1)
                        {
                            expira.Play();
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DTreceJandler = DTrece.GetComponent<VisibleDialogo3>();
                            DTreceJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            expira.Play();
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DTreceEJandler = DTreceE.GetComponent<VisibleDialogo3>();
                            DTreceEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Steps 24, 28 and 31 have departure dialogs. Closing the one at 28 leads
                    // straight to the arrival dialog at 29; closing the one at 31 lands on 32,
                    // whose own departure dialog opens on the following press.
                    if (Frames == 24) {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDieciseisJandler = DDieciseis.GetComponent<VisibleDialogo3>();
                            DDieciseisJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDieciseisEJandler = DDieciseisE.GetComponent<VisibleDialogo3>();
                            DDieciseisEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 28) {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDieciochoJandler = DDieciocho.GetComponent<VisibleDialogo3>();
                            DDieciochoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDieciochoEJandler = DDieciochoE.GetComponent<VisibleDialogo3>();
                            DDieciochoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 31) {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinteJandler = DVeinte.GetComponent<VisibleDialogo3>();
                            DVeinteJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinteEJandler = DVeinteE.GetComponent<VisibleDialogo3>();
                            DVeinteEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Step 32 holds the third two-page dialog, Dialogo21 then Dialogo22, handled
                    // by the same DobleDialogo swap as steps 6 and 12.
                    if (Frames == 32) {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintiunoJandler = DVeintiuno.GetComponent<VisibleDialogo3>();
                            DVeintiunoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintiunoEJandler = DVeintiunoE.GetComponent<VisibleDialogo3>();
                            DVeintiunoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }                        
                    }
                    // Steps 43 and 45 hold the last departure dialogs; closing the one at 45 lands
                    // on 46 and starts ConvTomb7.
                    if (Frames == 43) {

                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinticincoJandler = DVeinticinco.GetComponent<VisibleDialogo3>();
                            DVeinticincoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinticincoEJandler = DVeinticincoE.GetComponent<VisibleDialogo3>();
                            DVeinticincoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 45) {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintiseisJandler = DVeintiseis.GetComponent<VisibleDialogo3>();
                            DVeintiseisJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintiseisEJandler = DVeintiseisE.GetComponent<VisibleDialogo3>();
                            DVeintiseisEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }

                }
                // Plain advance, reached only when no dialog holds the step. It moves 6 units
                // right, increments Frames and clears SituacionDialogo and PeroSiPasa, then plays
                // the new step's effects and opens its arrival dialog. Example: at step 2 with no
                // dialog, this moves to 3 and opens Dialogo2, leaving Nopases set so the next
                // press closes it.
                if (!Nopases)
                {
                    Debug.Log("Hola Perros");
                    Debug.Log("Next");
                    this.transform.position += new Vector3(6, 0, 0);
                    Frames += 1;
                    Debug.Log(Frames);
                    SituacionDialogo = false;
                    PeroSiPasa = false;

                    if (Frames == 8) { this.gameObject.GetComponent<Animation>().Play("ConvTomb1"); }
                    if (Frames == 9) { this.gameObject.GetComponent<Animation>().Play("ConvTomb2"); }
                    // escalera and ConvTomb3 start together on reaching 13; Update stops ConvTomb3
                    // and pins x one step later, at 14.
                    if (Frames == 13) { escalera.Play(); this.gameObject.GetComponent<Animation>().Play("ConvTomb3"); }
                    if (Frames == 14) { sienta.Play(); }
                    if (Frames == 17) { this.gameObject.GetComponent<Animation>().Play("ConvTomb4"); }
                    if (Frames == 20) { reflexiona.Play();  this.gameObject.GetComponent<Animation>().Play("ConvTomb5"); }
                    if (Frames == 31) {  this.gameObject.GetComponent<Animation>().Play("ConvTomb6"); }
                    // Steps 35, 40, 41 and 42 only play sounds on this path; reaching 40 also
                    // makes Update hide Dialogo24 and destroy "MUSIC 1".
                    if (Frames == 35) { vino.Play(); }
                    if (Frames == 40) { cajon.Play(); }
                    if (Frames == 41) { caja.Play(); }
                    if (Frames == 42) { clik.Play(); }
                    if (Frames == 46) { this.gameObject.GetComponent<Animation>().Play("ConvTomb7"); }
                    if (Frames == 47) { clik.Play(); }
                    // At 48 Music is played without being stopped first, unlike the backward path,
                    // which stops it before playing.
                    if (Frames == 48) { this.gameObject.GetComponent<Animation>().Play("ConvTomb8"); Music.Play();}
                    if (Frames == 50) { abrazo.Play(); }
                    if (Frames == 52) { txoke.Play(); }
                    // jadeo at 2 also appears in NextNormalConDialogo. With IDIOMA 1 or 2, step 1
                    // always opens its dialog first, so the press that reaches 2 goes through
                    // NextNormalConDialogo instead of this line.
                    if (Frames == 2) { jadeo.Play(); }
                    // Arrival dialogs set all three dialog flags and keep them after this press,
                    // so the next press closes them through NextNormalConDialogo.
                    if (Frames == 3)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
                            DSegundoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
                            DSegundoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // This copy of the step 7 arrival runs when VengaPasa moves on from step 6.
                    // VengaPasa clears PeroSiPasa, so Siguiente_Frame takes this plain path rather
                    // than NextNormalConDialogo.
                    if (Frames == 7)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
                            DSeptimoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
                            DSeptimoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Reaching 11 here happens when VengaPasa moves on from step 10's dialog; in
                    // the press-only flow NextNormalConDialogo opens this arrival dialog instead.
                    if (Frames == 11)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
                            DNovenoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
                            DNovenoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Step 12's arrival dialog is page one of a two-page dialog; DobleDialogo
                    // makes the next press show Dialogo11 through the swap block.
                    if (Frames == 12)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
                            DDecimoJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
                            DDecimoEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                            DobleDialogo = true;
                        }
                    }
                    // Of the forward paths, only this one plays cerilla at 15 and aspira at 16,
                    // since steps 14 and 15 hold no dialog for NextNormalConDialogo to close.
                    if (Frames == 15) { cerilla.Play(); Debug.Log("Bukhala"); }
                    if (Frames == 16) { aspira.Play();}
                    // Arrival at 19 follows a plain advance from 18, so its flags survive. The
                    // next press closes Dialogo14 through NextNormalConDialogo and moves to 20,
                    // playing reflexiona and ConvTomb5.
                    if (Frames == 19)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
                            DCatorceJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
                            DCatorceEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Steps 22, 26 and 38 behave like 19: each is reached by a plain advance and
                    // closed by NextNormalConDialogo on the next press.
                    if (Frames == 22)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
                            DQuinceJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
                            DQuinceEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 26)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
                            DDiecisieteJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
                            DDiecisieteEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Arrival at 29 here needs VengaPasa from step 28. In the press-only flow it
                    // is reached through NextNormalConDialogo, with its flags cleared in the same
                    // press.
                    if (Frames == 29)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
                            DDiecinueveJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
                            DDiecinueveEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 38)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
                            DVeintitresJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
                            DVeintitresEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    if (Frames == 39)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
                            DVeinticuatroJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
                            DVeinticuatroEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                    // Step 51's dialog closes on the next press, which lands on 52 and plays
                    // txoke; one more press with clear flags reaches 53.
                    if (Frames == 51)
                    {
                        if (IDIOMA == 1)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
                            DVeintisieteJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                        if (IDIOMA == 2)
                        {
                            SituacionDialogo = true;
                            Nopases = true;
                            VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
                            DVeintisieteEJandler.DialogoVisible(true);
                            PeroSiPasa = true;
                        }
                    }
                }
                // Clears the dialog flags after NextNormalConDialogo so the step reached by this
                // press starts fresh. Without it, the next press would go through
                // NextNormalConDialogo again and skip the new step's departure dialog.
                if (BotonPermitePalante)
                {
                    Debug.Log("Normalidad is back");
                    Nopases = false;
                    PeroSiPasa = false;
                    BotonPermitePalante = false;
                    SituacionDialogo = false;
                }
                // Cleared at the end of every non-swap press, so the next two-page dialog starts
                // from a clean state.
                FinDobleDialogo = false;
            }
        }
        
    }


    /// <summary>
    /// Runs every frame but acts only on Frames. It hides dialogs that the forward flow leaves
    /// visible after the step moves on, and stops each clip one step after it started while pinning
    /// x to that step's slot. It also destroys "MUSIC 1" at step 40 and leaves the scene at step
    /// 53. Each check repeats every frame for as long as Frames holds that value.
    /// </summary>
    void Update()
    {
        // Dialogo6, page two of step 6, is still visible when NextNormalConDialogo moves to step
        // 7, because that method has no hide entry for step 6; it is hidden here once Frames is 7.
        if (Frames == 7)
        {
            Debug.Log("Sanlet");
            VisibleDialogo3 DSextoJandler = DSexto.GetComponent<VisibleDialogo3>();
            DSextoJandler.DialogoVisible(false);
            VisibleDialogo3 DSextoEJandler = DSextoE.GetComponent<VisibleDialogo3>();
            DSextoEJandler.DialogoVisible(false);
        }
        // In the press-only flow, Dialogo7 opens on arrival at 7 and loses its flags at the end of
        // the same press. The following press then takes the plain advance, which hides nothing,
        // so Dialogo7 is cleared here at step 8.
        if (Frames == 8)
        {
            Debug.Log("Sanlet");
            VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
            DSeptimoJandler.DialogoVisible(false);
            VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
            DSeptimoEJandler.DialogoVisible(false);
        }
        // ConvTomb1 started at step 8. At step 9 it is stopped and x is pinned to 50.36, which is
        // 2.36 + 6 × 8, the step 9 slot; this repeats every frame while Frames is 9.
        if (Frames == 9) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb1"); this.transform.position = new Vector3(50.36f, -0.74f, -12.62f); }
            if (Frames == 10) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb2"); this.transform.position = new Vector3(56.36f, -0.74f, -12.62f); }
            // Dialogo9 opens on arrival at 11 with its flags cleared in the same press, so it is
            // still up when step 12 is reached and is hidden here.
            if (Frames == 12)
        {
            VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
            DNovenoJandler.DialogoVisible(false);
            VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
            DNovenoEJandler.DialogoVisible(false);
        }
        // Page two of step 12, Dialogo11, remains after NextNormalConDialogo moves to 13, since
        // that method has no step 12 hide entry.
        if (Frames == 13)
        {
            VisibleDialogo3 DOnceJandler = DOnce.GetComponent<VisibleDialogo3>();
            DOnceJandler.DialogoVisible(false);
            VisibleDialogo3 DOnceEJandler = DOnceE.GetComponent<VisibleDialogo3>();
            DOnceEJandler.DialogoVisible(false);
        }
        // The same stop-and-pin pattern covers the later clips: ConvTomb3 at 14 pins 80.36,
        // ConvTomb4 at 18 pins 104.36, ConvTomb5 at 21 pins 122.36, ConvTomb6 at 32 pins 188.36,
        // ConvTomb7 at 47 pins 278.36 and ConvTomb8 at 49 pins 290.36. Each value is 2.36 + 6(n −
        // 1).
        if (Frames == 14) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb3"); this.transform.position = new Vector3(80.36f, -0.74f, -12.62f); }
            if (Frames == 18) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb4"); this.transform.position = new Vector3(104.36f, -0.74f, -12.62f); }
            if (Frames == 21) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb5"); this.transform.position = new Vector3(122.36f, -0.74f, -12.62f); }
            if (Frames == 32) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb6"); this.transform.position = new Vector3(188.36f, -0.74f, -12.62f); }
            if (Frames == 47) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb7"); this.transform.position = new Vector3(278.36f, -0.74f, -12.62f); }
            if (Frames == 49) { this.gameObject.GetComponent<Animation>().Stop("ConvTomb8"); this.transform.position = new Vector3(290.36f, -0.74f, -12.62f); }
        // Dialogo19 opens on arrival at 29 after NextNormalConDialogo leaves 28, so its flags are
        // cleared at once and it is hidden here at 30.
        if (Frames == 30)
        {
            VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
            DDiecinueveJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
            DDiecinueveEJandler.DialogoVisible(false);
        }
        // Page two of step 32, Dialogo22, outlives the move to 33 for the same reason as the
        // second page at step 6.
        if (Frames == 33)
        {
            VisibleDialogo3 DVeintidosJandler = DVeintidos.GetComponent<VisibleDialogo3>();
            DVeintidosJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintidosEJandler = DVeintidosE.GetComponent<VisibleDialogo3>();
            DVeintidosEJandler.DialogoVisible(false);

        }
        // Dialogo24 opens on arrival at 39 with its flags cleared and is hidden at 40. "MUSIC 1"
        // is looked up by name and destroyed on each frame while Frames is 40.
        if (Frames == 40)
        {
            VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
            DVeinticuatroJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
            DVeinticuatroEJandler.DialogoVisible(false);
            DMUSIC = GameObject.Find("MUSIC 1");
            Destroy(DMUSIC);
        }
        // Step 53 ends the scene: both buttons and the Activa Menu dialog are hidden and scene "4"
        // is requested through Application.LoadLevel. This is reached by a forward press at step
        // 52, which has no dialog.
        if (Frames == 53)
        {
            Next_Frame3 NV = NextVis.GetComponent<Next_Frame3>();
            NV.BotonVisible(false);
            Next_Frame3 BV = BackVis.GetComponent<Next_Frame3>();
            BV.BotonVisible(false);
            VisibleDialogo MENUSITOJandler = MENUSITO.GetComponent<VisibleDialogo>();
            MENUSITOJandler.DialogoVisible(false);
            Application.LoadLevel("4");
        }
    }
    /// <summary>
    /// Closes the dialog open on the current step and advances one step. It hides both language
    /// copies of the dialog tied to Frames, moves 6 units right and increments Frames. It then
    /// plays that step's clips and the sounds listed here and opens the arrival dialog of the new
    /// step. It never clears a flag; Siguiente_Frame resets them right after calling it.
    /// </summary>
    private void NextNormalConDialogo()
    {
        // Hide list with one entry per step that can hold a single-page dialog. Steps 6, 12 and 32
        // have no entry here, so their second pages are left for Update to hide at 7, 13 and 33.
        if (Frames == 1)
        {
            VisibleDialogo3 DPrimeroJandler = DPrimero.GetComponent<VisibleDialogo3>();
            DPrimeroJandler.DialogoVisible(false);
            VisibleDialogo3 DPrimeroEJandler = DPrimeroE.GetComponent<VisibleDialogo3>();
            DPrimeroEJandler.DialogoVisible(false);
        }
        // The step 3 entry closes Dialogo2, which keeps its flags because step 3 is reached by a
        // plain advance.
        if (Frames == 3)
        {
            VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
            DSegundoJandler.DialogoVisible(false);
            VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
            DSegundoEJandler.DialogoVisible(false);
        }
        if (Frames == 4)
        {
            VisibleDialogo3 DTerceroJandler = DTercero.GetComponent<VisibleDialogo3>();
            DTerceroJandler.DialogoVisible(false);
            VisibleDialogo3 DTerceroEJandler = DTerceroE.GetComponent<VisibleDialogo3>();
            DTerceroEJandler.DialogoVisible(false);
        }
        if (Frames == 5)
        {
            VisibleDialogo3 DCuartoJandler = DCuarto.GetComponent<VisibleDialogo3>();
            DCuartoJandler.DialogoVisible(false);
            VisibleDialogo3 DCuartoEJandler = DCuartoE.GetComponent<VisibleDialogo3>();
            DCuartoEJandler.DialogoVisible(false);
        }
        // The step 7 entry matters when Dialogo7 still has its flags, for instance after
        // Previous_Frame steps back onto 7 and reopens it with flags set.
        if (Frames == 7)
        {
            VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
            DSeptimoJandler.DialogoVisible(false);
            VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
            DSeptimoEJandler.DialogoVisible(false);
        }
        if (Frames == 10)
        {
            VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
            DOctavoJandler.DialogoVisible(false);
            VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
            DOctavoEJandler.DialogoVisible(false);
        }
        if (Frames == 11)
        {
            VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
            DNovenoJandler.DialogoVisible(false);
            VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
            DNovenoEJandler.DialogoVisible(false);
        }
        if (Frames == 16)
        {
            VisibleDialogo3 DDoceJandler = DDoce.GetComponent<VisibleDialogo3>();
            DDoceJandler.DialogoVisible(false);
            VisibleDialogo3 DDoceEJandler = DDoceE.GetComponent<VisibleDialogo3>();
            DDoceEJandler.DialogoVisible(false);
        }
        // Step 17's dialog was opened together with expira; closing it leads to 18, where Update
        // stops ConvTomb4.
        if (Frames == 17)
        {
            VisibleDialogo3 DTreceJandler = DTrece.GetComponent<VisibleDialogo3>();
            DTreceJandler.DialogoVisible(false);
            VisibleDialogo3 DTreceEJandler = DTreceE.GetComponent<VisibleDialogo3>();
            DTreceEJandler.DialogoVisible(false);
        }
        if (Frames == 19)
        {
            VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
            DCatorceJandler.DialogoVisible(false);
            VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
            DCatorceEJandler.DialogoVisible(false);
        }
        if (Frames == 22)
        {
            VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
            DQuinceJandler.DialogoVisible(false);
            VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
            DQuinceEJandler.DialogoVisible(false);
        }
        if (Frames == 24)
        {
            VisibleDialogo3 DDieciseisJandler = DDieciseis.GetComponent<VisibleDialogo3>();
            DDieciseisJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciseisEJandler = DDieciseisE.GetComponent<VisibleDialogo3>();
            DDieciseisEJandler.DialogoVisible(false);
        }
        if (Frames == 26)
        {
            VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
            DDiecisieteJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
            DDiecisieteEJandler.DialogoVisible(false);
        }
        if (Frames == 28)
        {
            VisibleDialogo3 DDieciochoJandler = DDieciocho.GetComponent<VisibleDialogo3>();
            DDieciochoJandler.DialogoVisible(false);
            VisibleDialogo3 DDieciochoEJandler = DDieciochoE.GetComponent<VisibleDialogo3>();
            DDieciochoEJandler.DialogoVisible(false);
        }
        if (Frames == 29)
        {
            VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
            DDiecinueveJandler.DialogoVisible(false);
            VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
            DDiecinueveEJandler.DialogoVisible(false);
        }
        if (Frames == 31)
        {
            VisibleDialogo3 DVeinteJandler = DVeinte.GetComponent<VisibleDialogo3>();
            DVeinteJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinteEJandler = DVeinteE.GetComponent<VisibleDialogo3>();
            DVeinteEJandler.DialogoVisible(false);
        }
        // Closing step 38's dialog leads straight into the arrival dialog at 39 within the same
        // call.
        if (Frames == 38)
        {
            VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
            DVeintitresJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
            DVeintitresEJandler.DialogoVisible(false);
        }
        if (Frames == 39)
        {
            VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
            DVeinticuatroJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
            DVeinticuatroEJandler.DialogoVisible(false);
        }
        if (Frames == 43)
        {
            VisibleDialogo3 DVeinticincoJandler = DVeinticinco.GetComponent<VisibleDialogo3>();
            DVeinticincoJandler.DialogoVisible(false);
            VisibleDialogo3 DVeinticincoEJandler = DVeinticincoE.GetComponent<VisibleDialogo3>();
            DVeinticincoEJandler.DialogoVisible(false);
        }
        if (Frames == 45)
        {
            VisibleDialogo3 DVeintiseisJandler = DVeintiseis.GetComponent<VisibleDialogo3>();
            DVeintiseisJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintiseisEJandler = DVeintiseisE.GetComponent<VisibleDialogo3>();
            DVeintiseisEJandler.DialogoVisible(false);
        }
        // Closing step 51's dialog advances to 52, which has no dialog, so the caller's flag reset
        // leaves a clean step.
        if (Frames == 51)
        {
            VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
            DVeintisieteJandler.DialogoVisible(false);
            VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
            DVeintisieteEJandler.DialogoVisible(false);
        }
        // Same relative move as the plain advance: a step that began on its slot ends at x = 2.36
        // + 6(Frames − 1) after the increment.
        Debug.Log("Next");
        this.transform.position += new Vector3(6, 0, 0);
        Frames += 1;
        Debug.Log(Frames);

        // Step 2 is reached here from step 1's dialog, so jadeo is played on this path as well as
        // on the plain one.
        if (Frames == 2) { jadeo.Play(); }
        if (Frames == 8) { this.gameObject.GetComponent<Animation>().Play("ConvTomb1"); }
        if (Frames == 9) { this.gameObject.GetComponent<Animation>().Play("ConvTomb2"); }
        if (Frames == 13) { escalera.Play(); this.gameObject.GetComponent<Animation>().Play("ConvTomb3"); }
        if (Frames == 17) { this.gameObject.GetComponent<Animation>().Play("ConvTomb4"); }
        if (Frames == 20) { reflexiona.Play(); this.gameObject.GetComponent<Animation>().Play("ConvTomb5"); }
        // Frames no longer changes in this call, so at most one of these checks can match and
        // their order does not matter.
        if (Frames == 40) { cajon.Play(); }
        if (Frames == 31) {  this.gameObject.GetComponent<Animation>().Play("ConvTomb6"); }
        if (Frames == 46) { this.gameObject.GetComponent<Animation>().Play("ConvTomb7"); }
        if (Frames == 48) { this.gameObject.GetComponent<Animation>().Play("ConvTomb8"); }
        if (Frames == 52) { txoke.Play(); }
        if (Frames == 3)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
                DSegundoJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
                DSegundoEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        // When called from Siguiente_Frame, the flags set here are wiped before the press ends. An
        // arrival dialog opened here therefore stays visible until Update hides it one step later;
        // in the forward flow this happens at steps 7, 11, 29 and 39.
        if (Frames == 7)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
                DSeptimoJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
                DSeptimoEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        // Landing on 11 from 10 opens Dialogo9, which Update hides once step 12 is reached.
        if (Frames == 11)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
                DNovenoJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
                DNovenoEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        // Landing on 12 opens page one of its two-page dialog and arms DobleDialogo. The caller's
        // flag reset does not touch DobleDialogo, so the next press shows page two.
        if (Frames == 12)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
                DDecimoJandler.DialogoVisible(true);
                PeroSiPasa = true;
                DobleDialogo = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
                DDecimoEJandler.DialogoVisible(true);
                PeroSiPasa = true;
                DobleDialogo = true;
            }
        }
        if (Frames == 19)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
                DCatorceJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
                DCatorceEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        if (Frames == 22)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
                DQuinceJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
                DQuinceEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        if (Frames == 26)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
                DDiecisieteJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
                DDiecisieteEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        // Landing on 29 from 28 opens Dialogo19, which Update hides at step 30.
        if (Frames == 29)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
                DDiecinueveJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
                DDiecinueveEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        if (Frames == 38)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
                DVeintitresJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
                DVeintitresEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        // Landing on 39 from 38 opens Dialogo24, which Update hides at step 40 along with
        // destroying "MUSIC 1".
        if (Frames == 39)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
                DVeinticuatroJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
                DVeinticuatroEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }
        if (Frames == 51)
        {
            if (IDIOMA == 1)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
                DVeintisieteJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
            if (IDIOMA == 2)
            {
                SituacionDialogo = true;
                Nopases = true;
                VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
                DVeintisieteEJandler.DialogoVisible(true);
                PeroSiPasa = true;
            }
        }


    }


    /// <summary>
    /// Alternative forward entry point. It first handles a two-page swap in the same way as
    /// Siguiente_Frame. Otherwise it closes the current step's dialog, restarts the step's clip,
    /// clears PeroSiPasa and Nopases, and calls Siguiente_Frame to take the plain advance. Example
    /// at step 4 with Dialogo3 open: Dialogo3 is hidden and Frames moves to 5. Step 5's departure
    /// dialog waits for the next press, because SituacionDialogo was still true during the call.
    /// </summary>
    public void VengaPasa()
    {
        // Same FinDobleDialogo handling as Siguiente_Frame: a second call after the page swap goes
        // through to the close-and-advance part.
        if (FinDobleDialogo)
        {
            DobleDialogo = false;
        }
        // Page swap, split by language. After the swap DobleDialogo is still true, so the
        // close-and-advance block below is skipped for this call.
        if (DobleDialogo)
        {
            if (IDIOMA == 1)
            {

            if (Frames == 6)
            {
                VisibleDialogo3 DQuintoJandler = DQuinto.GetComponent<VisibleDialogo3>();
                DQuintoJandler.DialogoVisible(false);
                VisibleDialogo3 DSextoJandler = DSexto.GetComponent<VisibleDialogo3>();
                DSextoJandler.DialogoVisible(true);
                FinDobleDialogo = true;
            }
            if (Frames == 12)
            {
                VisibleDialogo3 DDecimoJandler = DDecimo.GetComponent<VisibleDialogo3>();
                DDecimoJandler.DialogoVisible(false);
                VisibleDialogo3 DOnceJandler = DOnce.GetComponent<VisibleDialogo3>();
                DOnceJandler.DialogoVisible(true);
                FinDobleDialogo = true;
            }
            if (Frames == 32)
            {
                VisibleDialogo3 DVeintiunoJandler = DVeintiuno.GetComponent<VisibleDialogo3>();
                DVeintiunoJandler.DialogoVisible(false);
                VisibleDialogo3 DVeintidosJandler = DVeintidos.GetComponent<VisibleDialogo3>();
                DVeintidosJandler.DialogoVisible(true);
                FinDobleDialogo = true;
            }
            if (Frames == 23)
            {
                VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
                DOctavoJandler.DialogoVisible(false);
                VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
                DNovenoJandler.DialogoVisible(true);
                FinDobleDialogo = true;
            }
            }
            // Under IDIOMA 2 the same swaps run on the e-suffixed pages.
            if (IDIOMA == 2)
            {
                if (Frames == 6)
                {
                    VisibleDialogo3 DQuintoEJandler = DQuintoE.GetComponent<VisibleDialogo3>();
                    DQuintoEJandler.DialogoVisible(false);
                    VisibleDialogo3 DSextoEJandler = DSextoE.GetComponent<VisibleDialogo3>();
                    DSextoEJandler.DialogoVisible(true);
                    FinDobleDialogo = true;
                }
                if (Frames == 12)
                {
                    VisibleDialogo3 DDecimoEJandler = DDecimoE.GetComponent<VisibleDialogo3>();
                    DDecimoEJandler.DialogoVisible(false);
                    VisibleDialogo3 DOnceEJandler = DOnceE.GetComponent<VisibleDialogo3>();
                    DOnceEJandler.DialogoVisible(true);
                    FinDobleDialogo = true;
                }
                if (Frames == 32)
                {
                    VisibleDialogo3 DVeintiunoEJandler = DVeintiunoE.GetComponent<VisibleDialogo3>();
                    DVeintiunoEJandler.DialogoVisible(false);
                    VisibleDialogo3 DVeintidosEJandler = DVeintidosE.GetComponent<VisibleDialogo3>();
                    DVeintidosEJandler.DialogoVisible(true);
                    FinDobleDialogo = true;
                }
                if (Frames == 23)
                {
                    VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
                    DOctavoEJandler.DialogoVisible(false);
                    VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
                    DNovenoEJandler.DialogoVisible(true);
                    FinDobleDialogo = true;
                }
            }
        }
        // Close-and-advance path. Clearing PeroSiPasa keeps Siguiente_Frame from calling
        // NextNormalConDialogo, so the move comes from its plain advance, unless a departure
        // dialog opens first because SituacionDialogo was false.
        if (!DobleDialogo)
        {
            Debug.Log("Mull");
            Debug.Log(Nopases);
            PeroSiPasa = false;

    

            // Restarts the clip tied to the current step, plus cajon at 40 and txoke at 52, before
            // the step changes inside Siguiente_Frame.
            if (Frames == 8) { this.gameObject.GetComponent<Animation>().Play("ConvTomb1"); }
            if (Frames == 9) { this.gameObject.GetComponent<Animation>().Play("ConvTomb2"); }
            if (Frames == 13) { this.gameObject.GetComponent<Animation>().Play("ConvTomb3"); }
            if (Frames == 17) { this.gameObject.GetComponent<Animation>().Play("ConvTomb4"); }
            if (Frames == 20) { this.gameObject.GetComponent<Animation>().Play("ConvTomb5"); }
            if (Frames == 31) { this.gameObject.GetComponent<Animation>().Play("ConvTomb6"); }
            if (Frames == 40) { cajon.Play(); }
            if (Frames == 46) { this.gameObject.GetComponent<Animation>().Play("ConvTomb7"); }
            if (Frames == 48) { this.gameObject.GetComponent<Animation>().Play("ConvTomb8"); }
            if (Frames == 52) { txoke.Play(); }
            // Hides both copies of the current step's dialog using the same list as
            // NextNormalConDialogo. Frames is still the step this call started on, because it only
            // changes later inside Siguiente_Frame.
            if (Frames == 1)
            {
                VisibleDialogo3 DPrimeroJandler = DPrimero.GetComponent<VisibleDialogo3>();
                DPrimeroJandler.DialogoVisible(false);
                VisibleDialogo3 DPrimeroEJandler = DPrimeroE.GetComponent<VisibleDialogo3>();
                DPrimeroEJandler.DialogoVisible(false);
            }
            if (Frames == 3)
            {
                VisibleDialogo3 DSegundoJandler = DSegundo.GetComponent<VisibleDialogo3>();
                DSegundoJandler.DialogoVisible(false);
                VisibleDialogo3 DSegundoEJandler = DSegundoE.GetComponent<VisibleDialogo3>();
                DSegundoEJandler.DialogoVisible(false);
            }
            if (Frames == 4)
            {
                VisibleDialogo3 DTerceroJandler = DTercero.GetComponent<VisibleDialogo3>();
                DTerceroJandler.DialogoVisible(false);
                VisibleDialogo3 DTerceroEJandler = DTerceroE.GetComponent<VisibleDialogo3>();
                DTerceroEJandler.DialogoVisible(false);
            }
            if (Frames == 5)
            {
                VisibleDialogo3 DCuartoJandler = DCuarto.GetComponent<VisibleDialogo3>();
                DCuartoJandler.DialogoVisible(false);
                VisibleDialogo3 DCuartoEJandler = DCuartoE.GetComponent<VisibleDialogo3>();
                DCuartoEJandler.DialogoVisible(false);
            }
            if (Frames == 7)
            {
                VisibleDialogo3 DSeptimoJandler = DSeptimo.GetComponent<VisibleDialogo3>();
                DSeptimoJandler.DialogoVisible(false);
                VisibleDialogo3 DSeptimoEJandler = DSeptimoE.GetComponent<VisibleDialogo3>();
                DSeptimoEJandler.DialogoVisible(false);
            }
            if (Frames == 10)
            {
                VisibleDialogo3 DOctavoJandler = DOctavo.GetComponent<VisibleDialogo3>();
                DOctavoJandler.DialogoVisible(false);
                VisibleDialogo3 DOctavoEJandler = DOctavoE.GetComponent<VisibleDialogo3>();
                DOctavoEJandler.DialogoVisible(false);
            }
            if (Frames == 11)
            {
                VisibleDialogo3 DNovenoJandler = DNoveno.GetComponent<VisibleDialogo3>();
                DNovenoJandler.DialogoVisible(false);
                VisibleDialogo3 DNovenoEJandler = DNovenoE.GetComponent<VisibleDialogo3>();
                DNovenoEJandler.DialogoVisible(false);
            }
            if (Frames == 16)
            {
                VisibleDialogo3 DDoceJandler = DDoce.GetComponent<VisibleDialogo3>();
                DDoceJandler.DialogoVisible(false);
                VisibleDialogo3 DDoceEJandler = DDoceE.GetComponent<VisibleDialogo3>();
                DDoceEJandler.DialogoVisible(false);
            }
            if (Frames == 17)
            {
                VisibleDialogo3 DTreceJandler = DTrece.GetComponent<VisibleDialogo3>();
                DTreceJandler.DialogoVisible(false);
                VisibleDialogo3 DTreceEJandler = DTreceE.GetComponent<VisibleDialogo3>();
                DTreceEJandler.DialogoVisible(false);
            }
            if (Frames == 19)
            {
                VisibleDialogo3 DCatorceJandler = DCatorce.GetComponent<VisibleDialogo3>();
                DCatorceJandler.DialogoVisible(false);
                VisibleDialogo3 DCatorceEJandler = DCatorceE.GetComponent<VisibleDialogo3>();
                DCatorceEJandler.DialogoVisible(false);
            }
            if (Frames == 22)
            {
                VisibleDialogo3 DQuinceJandler = DQuince.GetComponent<VisibleDialogo3>();
                DQuinceJandler.DialogoVisible(false);
                VisibleDialogo3 DQuinceEJandler = DQuinceE.GetComponent<VisibleDialogo3>();
                DQuinceEJandler.DialogoVisible(false);
            }
            if (Frames == 24)
            {
                VisibleDialogo3 DDieciseisJandler = DDieciseis.GetComponent<VisibleDialogo3>();
                DDieciseisJandler.DialogoVisible(false);
                VisibleDialogo3 DDieciseisEJandler = DDieciseisE.GetComponent<VisibleDialogo3>();
                DDieciseisEJandler.DialogoVisible(false);
            }
            if (Frames == 26)
            {
                VisibleDialogo3 DDiecisieteJandler = DDiecisiete.GetComponent<VisibleDialogo3>();
                DDiecisieteJandler.DialogoVisible(false);
                VisibleDialogo3 DDiecisieteEJandler = DDiecisieteE.GetComponent<VisibleDialogo3>();
                DDiecisieteEJandler.DialogoVisible(false);
            }
            if (Frames == 28)
            {
                VisibleDialogo3 DDieciochoJandler = DDieciocho.GetComponent<VisibleDialogo3>();
                DDieciochoJandler.DialogoVisible(false);
                VisibleDialogo3 DDieciochoEJandler = DDieciochoE.GetComponent<VisibleDialogo3>();
                DDieciochoEJandler.DialogoVisible(false);
            }
            if (Frames == 29)
            {
                VisibleDialogo3 DDiecinueveJandler = DDiecinueve.GetComponent<VisibleDialogo3>();
                DDiecinueveJandler.DialogoVisible(false);
                VisibleDialogo3 DDiecinueveEJandler = DDiecinueveE.GetComponent<VisibleDialogo3>();
                DDiecinueveEJandler.DialogoVisible(false);
            }
            if (Frames == 31)
            {
                VisibleDialogo3 DVeinteJandler = DVeinte.GetComponent<VisibleDialogo3>();
                DVeinteJandler.DialogoVisible(false);
                VisibleDialogo3 DVeinteEJandler = DVeinteE.GetComponent<VisibleDialogo3>();
                DVeinteEJandler.DialogoVisible(false);
            }
            if (Frames == 38)
            {
                VisibleDialogo3 DVeintitresJandler = DVeintitres.GetComponent<VisibleDialogo3>();
                DVeintitresJandler.DialogoVisible(false);
                VisibleDialogo3 DVeintitresEJandler = DVeintitresE.GetComponent<VisibleDialogo3>();
                DVeintitresEJandler.DialogoVisible(false);
            }
            if (Frames == 39)
            {
                VisibleDialogo3 DVeinticuatroJandler = DVeinticuatro.GetComponent<VisibleDialogo3>();
                DVeinticuatroJandler.DialogoVisible(false);
                VisibleDialogo3 DVeinticuatroEJandler = DVeinticuatroE.GetComponent<VisibleDialogo3>();
                DVeinticuatroEJandler.DialogoVisible(false);
            }
            if (Frames == 43)
            {
                VisibleDialogo3 DVeinticincoJandler = DVeinticinco.GetComponent<VisibleDialogo3>();
                DVeinticincoJandler.DialogoVisible(false);
                VisibleDialogo3 DVeinticincoEJandler = DVeinticincoE.GetComponent<VisibleDialogo3>();
                DVeinticincoEJandler.DialogoVisible(false);
            }
            if (Frames == 45)
            {
                VisibleDialogo3 DVeintiseisJandler = DVeintiseis.GetComponent<VisibleDialogo3>();
                DVeintiseisJandler.DialogoVisible(false);
                VisibleDialogo3 DVeintiseisEJandler = DVeintiseisE.GetComponent<VisibleDialogo3>();
                DVeintiseisEJandler.DialogoVisible(false);
            }
            if (Frames == 51)
            {
                VisibleDialogo3 DVeintisieteJandler = DVeintisiete.GetComponent<VisibleDialogo3>();
                DVeintisieteJandler.DialogoVisible(false);
                VisibleDialogo3 DVeintisieteEJandler = DVeintisieteE.GetComponent<VisibleDialogo3>();
                DVeintisieteEJandler.DialogoVisible(false);
            }
            // Nopases is cleared last so the Siguiente_Frame call below reaches its plain advance.
            // SituacionDialogo is left as it is, which keeps the current step's departure dialog
            // from reopening.
            Nopases = false;
            Debug.Log(Nopases);
            // Siguiente_Frame still checks AnimaciON, so while that flag is true this call hides
            // the dialog but does not advance.
            Siguiente_Frame();
        }
        
    }

    /// <summary>
    /// Jumps straight to step 52 at x = 308.36 (2.36 + 6 × 51) without playing any step effect or
    /// touching the flags, and destroys the object named "MUSIC 1". With clear flags, the next
    /// forward press is a plain advance to 53, where Update requests scene "4".
    /// </summary>
    public void VengodeAtras()
    {
        Frames = 52;
        // Sets x absolutely rather than by relative steps, so the result does not depend on where
        // the object was before the jump.
        this.transform.position = new Vector3(308.36f, -0.74f, -12.62f);
        DMUSIC = GameObject.Find("MUSIC 1");
        Destroy(DMUSIC);
    }
}
