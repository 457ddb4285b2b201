/*
 * Swaps the hidden image for the chosen one and sends a success analytics event under this
 * object's name the first time only. It then reports success two seconds later through a
 * coroutine, so the shown image stays on screen for that time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class questaotipo4 : MonoBehaviour
{
    public GameObject imagemEsconder;

    public void mostraProxima(GameObject imagemMostra)
    {

        if (PlayerPrefs.GetInt(gameObject.name, 0) < 1)
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Fails to go", GameQuizManager.instance.failNumber);

            Analytics.CustomEvent(gameObject.name + " success", cenaQuestao);

            PlayerPrefs.SetInt(gameObject.name, 1);
        }

        imagemEsconder.SetActive(false);
        imagemMostra.SetActive(true);
        StartCoroutine(esperaEvaiSuccess());
        

    }

    IEnumerator esperaEvaiSuccess()
    {
        yield return new WaitForSeconds(2);
        GameQuizManager.instance.GoSuccess();

    }
}
