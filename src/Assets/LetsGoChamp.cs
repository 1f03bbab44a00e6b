/*
 * Scene-select buttons. Each Epi method sets the two music flags on the MENUPERMANENTE found on
 * "Musikero automat.", destroys the music objects of the current scene and then loads its target
 * scene. The cleanup is the same in every method: scenes "1" and "3" destroy "MUSICA", scene "4"
 * destroys both "MUSICA" and "MUSIC", and any other scene destroys nothing. Start must run before
 * any Epi call, because it fills GPermanent.
 */
using UnityEngine;

public class LetsGoChamp : MonoBehaviour
{
    /// <summary>
    /// The music manager object, found by name in Start. Every Epi method reaches MENUPERMANENTE
    /// through it.
    /// </summary>
    GameObject GPermanent;
    GameObject DMUSIC;
    GameObject DMUSIC2;

    /// <summary>
    /// The component fetched here is not kept. Each Epi method fetches it again from GPermanent, so
    /// only the object reference lasts.
    /// </summary>
    void Start()
    {
        // Obtener referencia
        GPermanent = GameObject.Find("Musikero automat.");
        // Normalmente hacemos referencia a un componente en un script
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
    }

    void Update()
    {

    }

    /// <summary>
    /// Goes to scene "1" with Music1 on and Music2 off: LaPrueba sets Music1 true and LaPrueba4
    /// sets Music2 false.
    /// </summary>
    public void Epi1()
    {
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba();
        MiScript.LaPrueba4();
        // Scene names are compared exactly. Leaving scene "4" removes both music objects, while
        // leaving a scene such as "2" removes none.
        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }

        // The scene loads last, after the flags are set. The manager survives the load, so it
        // carries these flags into the new scene.
        Application.LoadLevel("1");
    }

    /// <summary>
    /// Goes to scene "2" with both flags cleared.
    /// </summary>
    public void Epi2()
    {
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba3();
        MiScript.LaPrueba4();


        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }

        Application.LoadLevel("2");
    }

    /// <summary>
    /// Uses the same flags and cleanup as Epi2, but loads "PrimerPasoBosque".
    /// </summary>
    public void Epi3()
    {
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba3();
        MiScript.LaPrueba4();

        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }

        Application.LoadLevel("PrimerPasoBosque");
    }

    /// <summary>
    /// Goes to scene "3" with both flags cleared.
    /// </summary>
    public void Epi4()
    {
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba3();
        MiScript.LaPrueba4();

        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }

        Application.LoadLevel("3");
    }

    /// <summary>
    /// The only method that turns Music2 on. LaPrueba3 clears Music1 and LaPrueba2 sets Music2
    /// before scene "4" loads.
    /// </summary>
    public void Epi5()
    {
        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba3();
        MiScript.LaPrueba2();

        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }

        Application.LoadLevel("4");
    }

    /// <summary>
    /// Goes to scene "5" with both flags cleared. The flags only affect audio when ComienzaMusica
    /// reads them.
    /// </summary>
    public void Epi6()
    {

        MENUPERMANENTE MiScript = GPermanent.GetComponent<MENUPERMANENTE>();
        MiScript.LaPrueba3();
        MiScript.LaPrueba4();

        if (Application.loadedLevelName == "1")
        {
            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);
        }
        if (Application.loadedLevelName == "3")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

        }

        if (Application.loadedLevelName == "4")
        {

            Debug.Log("Chuchona");
            DMUSIC = GameObject.Find("MUSICA");

            Destroy(DMUSIC);

            DMUSIC2 = GameObject.Find("MUSIC");
            Destroy(DMUSIC2);

        }
        Application.LoadLevel("5");
    }


}
