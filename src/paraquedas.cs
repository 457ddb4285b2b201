/*
 * Gives the player eight seconds to tap. A tap plays "salvou" and "parado" on the two animators,
 * cancels the pending failure, and reports success two seconds later before destroying this
 * object. If no tap arrives, the timer reports failure and destroys the object.
 */
using UnityEngine;

public class paraquedas : MonoBehaviour
{
    private Animator meuAnimator;
    private Animator meuAnimator1;
    public GameObject animacao;
    public GameObject animacao1;

    void Start()
    {

        

        meuAnimator = animacao.GetComponent<Animator>();


        meuAnimator1 = animacao1.GetComponent<Animator>();
        // Fails after 8 seconds unless a tap or Destroy cancels it first.
        Invoke("gofail", 8);
    }

    public void OnMouseDown()
    {
        Debug.Log("kk");
        meuAnimator.SetTrigger("salvou");
        meuAnimator1.SetTrigger("parado");
        CancelInvoke("gofail");
        Invoke("gosuccess", 2f);

    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
        Destroy(gameObject);
    }

    void gofail()
    {
        GameQuizManager.instance.GoFail();
        Destroy(gameObject);
    }
}
