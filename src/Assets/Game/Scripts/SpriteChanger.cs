/*
 * Every frame, sets this UI Image's sprite from EngEsp on the "Language" object: 1 picks Sprite1,
 * 2 picks Sprite2, and other values leave it unchanged.
 */
using UnityEngine;

public class SpriteChanger : MonoBehaviour {

	public Sprite Sprite1;
	public Sprite Sprite2;
	public int Idiomita;
	GameObject go;

	void Start () {
	
	}
	
	void Update () {
		go = GameObject.Find ("Language");
		IdiomaticScript scriptto = go.GetComponent<IdiomaticScript> ();
		Idiomita = scriptto.EngEsp;
		if (Idiomita == 1) {
			gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = Sprite1;
		}

		if (Idiomita == 2) {
			gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = Sprite2;
		}
		
	}
}
