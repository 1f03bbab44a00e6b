using UnityEngine;
using UnityEngine.UI;

public class Next_Frame4 : MonoBehaviour {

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
            GameObject GCloud = GameObject.Find("Camara");
            Gui4 MiGui1 = GCloud.GetComponent<Gui4>();
            MiGui1.Siguiente_Frame();
        }

        if (DialogoEnON == true)
        {
            Debug.Log("VAMOX");
            DaleAlNext();
        }

    }

    public void Patras(){

        GameObject GCloud = GameObject.Find("Camara");
        Gui4 MiGui1 = GCloud.GetComponent<Gui4>();
        MiGui1.Previous_Frame();

    }

    public void BotonVisible(bool bCora)
    {
        gameObject.SetActive(bCora);
    }

    public void DaleAlNext()
    {
        DialogoEnON = false;
        Debug.Log("Bull");


        GameObject GCloud = GameObject.Find("Camara");
        Gui4 MiGui1 = GCloud.GetComponent<Gui4>();
        MiGui1.VengaPasa();

    }
}
