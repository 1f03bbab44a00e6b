/*
 * Finds the music manager, both music objects and "Baker" when the scene starts. Vamosss destroys
 * all four and then loads "PrincipalEscena".
 */
using UnityEngine;

public class MenuPrincipal : MonoBehaviour
{
    GameObject GPermanent;
    GameObject DMUSIC;
    GameObject DMUSIC2;
    GameObject Idioma;
    GameObject Back;

    void Start()
    {
        // Obtener referencia
        GPermanent = GameObject.Find("Musikero automat.");
        DMUSIC = GameObject.Find("MUSICA");
        DMUSIC2 = GameObject.Find("MUSIC");

        Idioma = GameObject.Find("Language");
        // An object named "Language" must exist here, because its component is read at once.
        IdiomaticScript MiI = Idioma.GetComponent<IdiomaticScript>();

        Back = GameObject.Find("Baker");

    }

    void Update()
    {
    }

    /// <summary>
    /// Uses the references found in Start, so objects created later are not destroyed.
    /// </summary>
    public void Vamosss()
    {
        Destroy(GPermanent);
        Destroy(DMUSIC);
        Destroy(DMUSIC2);
        Destroy(Back);
        Application.LoadLevel("PrincipalEscena");
    }




}
