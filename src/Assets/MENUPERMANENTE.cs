/*
 * Holds two music flags and two audio sources on an object that survives scene loads. LaPrueba and
 * LaPrueba2 set Music1 and Music2, LaPrueba3 and LaPrueba4 clear them, and ComienzaMusica applies
 * them.
 */
using UnityEngine;

public class MENUPERMANENTE : MonoBehaviour
{
    GameObject DMUSIC;
    public bool Music1;
    public bool Music2;
    public AudioSource primera;
    public AudioSource segunda;

    void Start()
    {
        Debug.Log("I DO SHIT");
    }

    void Update()
    {
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void LaPrueba()
    {
        Music1 = true;
    }
    public void LaPrueba2()
    {
        Music2 = true;
    }
    public void LaPrueba3()
    {
        Music1 = false;
    }
    public void LaPrueba4()
    {
        Music2 = false;
    }

    public void ComienzaMusica()
    {
        if (Music1 == true)
        {

        }
        // primera starts whatever Music1 holds and is stopped below if Music1 is false. Play also
        // restarts a source that is already playing.
        primera.Play();
        if (Music2)
        {
            segunda.Play();

        }
        if (Music1 == false)
        {
            primera.Stop();

        }
        if (Music2 == false)
        {
            segunda.Stop();

        }

    }


}
