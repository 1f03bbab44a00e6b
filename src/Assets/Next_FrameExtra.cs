using UnityEngine;
using UnityEngine.UI;

public class Next_FrameExtra : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void Siguiente(){

        GameObject GCloud = GameObject.Find("Camara");
        GuiEXTRAS MiGui1 = GCloud.GetComponent<GuiEXTRAS>();
        MiGui1.Siguiente_Frame();

    }

    public void Patras(){

        GameObject GCloud = GameObject.Find("Camara");
        GuiEXTRAS MiGui1 = GCloud.GetComponent<GuiEXTRAS>();
        MiGui1.Previous_Frame();

    }

    public void BotonVisible(bool bCora)
    {
        gameObject.SetActive(bCora);
    }

    public void DaleAlNext()
    {
        Debug.Log("Bull");


        GameObject GCloud = GameObject.Find("Camara");
        GuiEXTRAS MiGui1 = GCloud.GetComponent<GuiEXTRAS>();

    }
}
