/*
 * Next and back buttons that drive the GuiBosk2 on "Camara", which is looked up on every click.
 * While DialogoEnON is false, Siguiente advances a frame. When it is true, DaleAlNext clears the
 * flag and calls VengaPasa instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class Next_Bosk2 : MonoBehaviour {

    /// <summary>
    /// Cleared in Start and in DaleAlNext. Nothing in this class sets it true.
    /// </summary>
    public bool DialogoEnON;
	
	// Use this for initialization
	void Start () {
        DialogoEnON =false;
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void Siguiente(){

        Debug.Log(DialogoEnON);

        if (DialogoEnON == false )
        {
            GameObject GCamara = GameObject.Find("Camara");
            GuiBosk2 MiGui = GCamara.GetComponent<GuiBosk2>();
            MiGui.Siguiente_Frame();
        }

        // One click in dialogue mode leaves it, so the next click advances frames again.
        if (DialogoEnON == true)
        {
            Debug.Log("VAMOX");
            DaleAlNext();
        }

    }

    public void Patras(){

        GameObject GCamara = GameObject.Find("Camara");
        GuiBosk2 MiGui = GCamara.GetComponent<GuiBosk2>();
        MiGui.Previous_Frame();

    }

    public void BotonVisible(bool bCora)
    {
        gameObject.SetActive(bCora);
    }

    public void DaleAlNext()
    {
        DialogoEnON = false;
        Debug.Log("Bull");


        GameObject GCamara = GameObject.Find("Camara");
        GuiBosk2 MiGui = GCamara.GetComponent<GuiBosk2>();
        MiGui.VengaPasa();

    }
}
