/*
 * Counts calls to confereOrdem toward 30 within a nine-second window. The 30th call plays the
 * "ssj" trigger and reports success three seconds later. If fewer than 30 calls have arrived when
 * the timer from Start fires, it plays "normal" and reports failure at once.
 */
using UnityEngine;

public class gokusasj : MonoBehaviour
{
    private Animator meuAnimator;
    public GameObject animacao;
    static int contador = 0;
    private bool perdeu;

    void Start()
    {
        contador = 0;

        meuAnimator = animacao.GetComponent<Animator>();
        if (perdeu == false)
        {
            Invoke("perdeufeio", 9f);
        }


    }

    public void confereOrdem(int vai)
    {
        contador++;
        Debug.Log(contador);
        Debug.Log(perdeu);


        // The count is static; Start sets it back to 0, so each play starts from 0.
        if (contador == 30)
        {
            meuAnimator.SetTrigger("ssj");
            Invoke("vitoria", 3f);
            perdeu = true;
            Debug.Log(perdeu);



        }

    }

    void vitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }

    void perdeufeio()
    {

        if (contador < 30)
        {
            
            meuAnimator.SetTrigger("normal");
            GameQuizManager.instance.GoFail();
        }
    }
}
