using UnityEngine;

public class Musica_Mantiene : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// This keeps the object, and any music on it, alive across scene loads.
		DontDestroyOnLoad (gameObject);
	}
}
