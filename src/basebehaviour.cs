/*
 * Wraps the quiz manager's fail and success calls with analytics. GoFail logs the chosen option
 * and the next fail number on every call. GoSuccess logs once per object name, then sets a
 * PlayerPrefs flag to 1 so later successes skip the event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class basebehaviour : MonoBehaviour
{
    public void GoFail(int option)
    {
        IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
        cenaQuestao.Add("Option Selected", option);
        cenaQuestao.Add("Fail number", GameQuizManager.instance.failNumber + 1);

        Analytics.CustomEvent(gameObject.name + " Fail", cenaQuestao);

        GameQuizManager.instance.GoFail();
    }

    public void GoSuccess()
    {
        if (PlayerPrefs.GetInt(name, 0) < 1)
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Fails to go", GameQuizManager.instance.failNumber);

            Analytics.CustomEvent(gameObject.name + " success", cenaQuestao);

            PlayerPrefs.SetInt(name, 1);
        }
        

        GameQuizManager.instance.GoSuccess();
    }
}
