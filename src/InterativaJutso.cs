/*
 * Checks a sequence of button presses. contaEconfere accepts only the next expected number and
 * reports failure otherwise, and a correct press of 6 reports success after a one-second wait.
 * passaFrame swaps scenes at most once per correct press, because it clears itsOk after each swap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InterativaJutso : MonoBehaviour
{
    /// <summary>
    /// Holds the next expected button and starts at 1, so the presses run from 1 to 6.
    /// </summary>
    int contadorDeOrdem = 1;
    bool itsOk;
    public GameObject[] cenasToHide;
    public void contaEconfere(int numeroBotao)
    {
        if (numeroBotao == contadorDeOrdem)
        {
            contadorDeOrdem += 1;
            itsOk = true;
            Debug.Log("Heureca");
            if (numeroBotao == 6){
            StartCoroutine(esperaEvaiSuccess());}
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }

        
    }

    public void passaFrame(GameObject cenaProxima)
    {
        if (itsOk)
        {
            foreach (GameObject cena in cenasToHide)
            {
                cena.SetActive(false);
            }

            cenaProxima.SetActive(true);
            itsOk = false;
        }
    }

    IEnumerator esperaEvaiSuccess()
    {
        Debug.Log("Before Waiting 1 seconds");
        yield return new WaitForSeconds(1);
        GameQuizManager.instance.GoSuccess();
        
       
        Debug.Log("After Waiting 1 Seconds");
    }
}
