/*
 * Counts collisions with a polygon collider named "vaca" in a static tally and steps an animator
 * through the triggers "vaca1" to "vaca4". The fourth collision clears passou and reports success
 * a second later, with a success analytics event sent only the first time under the parent's name.
 * If passou is still set when the 11.5-second timer from Start fires, a fail event records how
 * many steps were reached, then failure is reported.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class matagregori: MonoBehaviour
{
    static int contador = 0;
    private Animator meuAnimator;
    public GameObject animacao;
    /// <summary>
    /// Stays true until the fourth collision, and tempovitoria reports failure only while it is
    /// true, so that timer works as the loss check.
    /// </summary>
    bool passou = true;


    void Start()
    {
        Invoke("tempovitoria", 11.5f);
        meuAnimator = animacao.GetComponent<Animator>();
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().name == "vaca")
        {
            contador++;
            if (contador == 1)
            {
                meuAnimator.SetTrigger("vaca1");
            }

            if (contador == 2)
            {
                meuAnimator.SetTrigger("vaca2");
            }
            if (contador == 3)
            {
                meuAnimator.SetTrigger("vaca3");
            }
            if (contador == 4)
            {
                meuAnimator.SetTrigger("vaca4");
                passou = false;
                Invoke("ganhou", 1f);

            }
        }


    }

    void tempovitoria()
    {
        if (passou == true)
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Step", contador);
            cenaQuestao.Add("Fail number", GameQuizManager.instance.failNumber + 1);

            Analytics.CustomEvent(transform.parent.name + " Fail", cenaQuestao);

            GameQuizManager.instance.GoFail();
            contador = 0;
        }
        
    }

    void ganhou()
    {
        if (PlayerPrefs.GetInt(transform.parent.name, 0) < 1)
        {
            IDictionary<string, object> cenaQuestao = new Dictionary<string, object>();
            cenaQuestao.Add("Fails to go", GameQuizManager.instance.failNumber);

            Analytics.CustomEvent(transform.parent.name + " success", cenaQuestao);

            PlayerPrefs.SetInt(transform.parent.name, 1);
        }
        GameQuizManager.instance.GoSuccess();
    contador = 0;
    }




}
