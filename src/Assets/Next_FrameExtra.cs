/*
 * Forwards next and back clicks to the GuiEXTRAS on "Camara". BotonVisible shows or hides this
 * button's object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Next_FrameExtra : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// GuiEXTRAS moves 6 units along x while its frame is at most 18, so frames run from 1 to 19.
    /// Starting at x 2.36, frame 19 sits at 2.36 + 18 × 6 = 110.36.
    /// </summary>
    public void Siguiente(){

        GameObject GCamara = GameObject.Find("Camara");
        GuiEXTRAS MiGui = GCamara.GetComponent<GuiEXTRAS>();
        MiGui.Siguiente_Frame();

    }

    /// <summary>
    /// Moves back 6 units, but stops at frame 1.
    /// </summary>
    public void Patras(){

        GameObject GCamara = GameObject.Find("Camara");
        GuiEXTRAS MiGui = GCamara.GetComponent<GuiEXTRAS>();
        MiGui.Previous_Frame();

    }

    public void BotonVisible(bool bCora)
    {
        gameObject.SetActive(bCora);
    }

    public void DaleAlNext()
    {
        Debug.Log("Bull");


        GameObject GCamara = GameObject.Find("Camara");
        GuiEXTRAS MiGui = GCamara.GetComponent<GuiEXTRAS>();

    }
}
