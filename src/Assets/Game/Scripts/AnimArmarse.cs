/*
 * Starts an 8-second coroutine that loads level "2" unless DetenAnimacion stops it first.
 */
using UnityEngine;
using System.Collections;

public class AnimArmarse : MonoBehaviour {

	void Start () {
		StartCoroutine("MyMethod");
	}

	IEnumerator MyMethod() {
		yield return new WaitForSeconds (8);
		Application.LoadLevel("2");
	}

	public void DetenAnimacion(){
		StopCoroutine("MyMethod");
	}

}
