using UnityEngine;
using UnityEngine.UI;

public class GuiEXTRAS : MonoBehaviour
{
    private GameObject Anglish;
    private int IDIOMA;

    // Total frames for our animation, in case we know it
    public int TotalFrames = 100;

    // A number for reach our current frame
    private int Frames = 1;

    private void Start() {
        // This position is frame 1, which matches Frames starting at 1.
        transform.position  = new Vector3 (2.36f,-0.74f,-12.62f);
    }

    private void Update() {
    }

    /// <summary>
    /// Frames stays within 1..19. Each step moves 6 units on x, so frame 19 sits at x = 2.36 + 18*6
    /// = 110.36.
    /// </summary>
    public void Previous_Frame(){

        if(Frames>= 2)
        {
            transform.position += new Vector3 (-6f, 0f, 0f);
            Frames = Frames -1;

            Debug.Log(Frames);
        }
    }

    public void Siguiente_Frame(){

        if(Frames<= 18)
        {
            transform.position += new Vector3 (6f, 0f, 0f);
            Frames = Frames +1;

            Debug.Log(Frames);
        }
    }

}
