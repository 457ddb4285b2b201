/*
 * Moves a highlight rectangle down a list as buttons are pressed in order from 1 to 4, and treats
 * a following press of 5 as completion. Any other press logs a fail analytics event with the
 * chosen and expected options, then reports failure. The success event fires only the first time,
 * tracked by a PlayerPrefs flag under the object's name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class InterativaRelacione : MonoBehaviour
{
    public GameObject retangulo;
    int contadorDeRelacione = 1;
    int novoY = 154;
    
    public void ReceiveName(int buttonOrder)
    {
        if (buttonOrder == contadorDeRelacione && contadorDeRelacione < 5)
        {
            // Each correct press moves the rectangle 81 units down in its parent's space, so y
            // goes from 154 to 73, -8, -89 and -170 after presses 1 through 4.
            novoY = novoY - 81;
            contadorDeRelacione += 1;
            retangulo.transform.position = retangulo.transform.parent.TransformPoint(-81, novoY, 0);
        }
        else if(buttonOrder == 5 && contadorDeRelacione == 5)
        {
            if (PlayerPrefs.GetInt(gameObject.name, 0) < 1)
            {
                IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
                cenaQuestao.Add("Fails to go", GameQuizManager.instance.failNumber);

                Analytics.CustomEvent(gameObject.name + " success", cenaQuestao);

                PlayerPrefs.SetInt(gameObject.name, 1);
            }

            GameQuizManager.instance.GoSuccess();
        }
        else
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Option Selected", buttonOrder);
            cenaQuestao.Add("Right option", contadorDeRelacione);
            cenaQuestao.Add("Fail number", GameQuizManager.instance.failNumber + 1);

            Analytics.CustomEvent(gameObject.name + " Fail", cenaQuestao);

            GameQuizManager.instance.GoFail();
        }
    }
}
