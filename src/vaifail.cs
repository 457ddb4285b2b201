/*
 * Marks a wrong answer. A click logs the serialized option number and the next fail count under
 * the parent's name, then reports failure.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class vaifail : MonoBehaviour
{
    /// <summary>
    /// The value is set in the Inspector for each answer object.
    /// </summary>
    [SerializeField]
    private int option;

    public void OnMouseDown()
    {
        IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
        cenaQuestao.Add("Option Selected", option);
        cenaQuestao.Add("Fail number", GameQuizManager.instance.failNumber + 1);

        Analytics.CustomEvent(transform.parent.name + " Fail", cenaQuestao);
        GameQuizManager.instance.GoFail();

    }

}
