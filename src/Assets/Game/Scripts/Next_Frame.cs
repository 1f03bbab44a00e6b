/*
 * Button handler: when DialogoEnON is false it advances a frame on the Gui script of "Camara";
 * when it is true it clears the flag and calls VengaPasa on that script instead. Patras steps back
 * a frame.
 */
using UnityEngine;

public class Next_Frame : MonoBehaviour {

	public bool DialogoEnON;

	void Start () {
		DialogoEnON = false;
	}
	
	void Update (){
	}

	public void Siguiente(){
		Debug.Log (DialogoEnON);
		if (DialogoEnON == false){
			GameObject go = GameObject.Find("Camara");
			Gui GUI = go.GetComponent<Gui>();
			GUI.Siguiente_Frame();
		}

		if (DialogoEnON == true) {
			Debug.Log("VAMOX");
			DaleAlNext();
		}
	}

	public void Patras(){
		GameObject go = GameObject.Find("Camara");
		Gui GUI = go.GetComponent<Gui>();
		GUI.Previous_Frame();
	}

	public void BotonVisible(bool bCora){
		gameObject.SetActive (bCora);
	}

	public void DaleAlNext() {
		DialogoEnON = false;
		Debug.Log ("Bull");
		GameObject go = GameObject.Find("Camara");
		Gui script = go.GetComponent<Gui> ();
		script.VengaPasa ();
	}

}
