/*
 * Clicking this object's collider shows the VisibleDialogo on "Instrucciones" for five seconds and
 * then hides it, and Start hides it at the outset.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class InstruccionesPuntualesPetalos : MonoBehaviour
{
    private GameObject Instruct;

    void Start()
    {
        Instruct = GameObject.Find("Instrucciones");

        VisibleDialogo MiScriptH = Instruct.GetComponent<VisibleDialogo>();
        MiScriptH.DialogoVisible(false);
    }

    void Update()
    {

    }



    void OnMouseOver()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Stopping the coroutine first resets the timer, so every click gets a full five
            // seconds. This works because the coroutine is started by its name.
            StopCoroutine("NO");
            StartCoroutine("NO");
        }
    }

    IEnumerator NO()
    {

        VisibleDialogo MiScriptA = Instruct.GetComponent<VisibleDialogo>();
        MiScriptA.DialogoVisible(true);

        yield return new WaitForSeconds(5f);

        MiScriptA.DialogoVisible(false);

    }

}
