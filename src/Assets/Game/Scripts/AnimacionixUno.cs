/*
 * Waits 8 seconds and then loads level Titulo, unless DetenAnimacion cancels the wait first.
 */
using UnityEngine;
using System.Collections;

public class AnimacionixUno : MonoBehaviour {

	void Start () {
		StartCoroutine("MyMethod");
	}

	IEnumerator MyMethod() {
		yield return new WaitForSeconds (8);
		Application.LoadLevel("Titulo");
	}

	public void DetenAnimacion(){
		StopCoroutine("MyMethod");
	}

}
