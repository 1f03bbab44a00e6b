/*
 * Swaps this object's Image sprite according to the language flag EngEsp, and lets a button copy
 * that flag onto the object named "Language" and onto one other named button. Start sets the flag
 * to 1, and Awake keeps the object across scene loads. Update reapplies the sprite every frame: 1
 * shows Sprite2, 2 shows Sprite1, and any other value leaves the sprite as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class IdiomaticScript : MonoBehaviour
{
    public Sprite Sprite1;
    public Sprite Sprite2;
    public int EngEsp;

    
    private GameObject EngliActiva;
    private GameObject EngliActiva2;

    private GameObject EpañoActiva;
    private GameObject EpañoActiva2;

    // Use this for initialization
    void Start()
    {
        EngEsp = 1;
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
    // Update is called once per frame
    void Update()
    {
        if(EngEsp == 1)
        {
            this.gameObject.GetComponent<Image>().sprite = Sprite2;
        }
        if(EngEsp == 2)
        {
            this.gameObject.GetComponent<Image>().sprite = Sprite1;
        }
    }

    public void Inglis()
    {
        EngEsp = 1;

        // Both lookups need active objects with these exact names, and each must carry this
        // component.
        EngliActiva= GameObject.Find("Language");
        IdiomaticScript MiEngli = EngliActiva.GetComponent<IdiomaticScript>();
        MiEngli.EngEsp = 1;

        EngliActiva2 = GameObject.Find("bESPAÑOL");
        IdiomaticScript MiEngli2 = EngliActiva2.GetComponent<IdiomaticScript>();
        MiEngli2.EngEsp = 1;




    }
    public void Hispanii()
    {
        EngEsp = 2;

        EpañoActiva = GameObject.Find("Language");
        IdiomaticScript MiEngli = EpañoActiva.GetComponent<IdiomaticScript>();
        MiEngli.EngEsp = 2;

        EpañoActiva2 = GameObject.Find("bINGLES");
        IdiomaticScript MiEngli2 = EpañoActiva2.GetComponent<IdiomaticScript>();
        MiEngli2.EngEsp = 2;

    }
}
