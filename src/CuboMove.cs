/*
 * On a click, records an analytics success event with the current fail count, keyed by the parent
 * object's name and sent only once, then reports success to the quiz manager on every click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class CuboMove : MonoBehaviour
{
    void OnMouseDown()
    {
        if (PlayerPrefs.GetInt(transform.parent.name, 0) < 1)
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Fails to go", GameQuizManager.instance.failNumber);

            Analytics.CustomEvent(transform.parent.name + " success", cenaQuestao);

            PlayerPrefs.SetInt(transform.parent.name, 1);
        }


        GameQuizManager.instance.GoSuccess();
    }
}
