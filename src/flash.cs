/*
 * Counts calls to confereOrdem in a static tally that Start clears. The 25th call plays the
 * "goFlash" trigger and reports success eight seconds later. A seven-second timer started in Start
 * reports failure if fewer than 25 calls have arrived by then.
 */
using UnityEngine;

public class flash : MonoBehaviour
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
            Invoke("perdeufeio", 7f);
        }


    }

    public void confereOrdem(int vai)
    {
        contador++;
        Debug.Log(contador);
        Debug.Log(perdeu);


        if (contador == 25)
        {
            meuAnimator.SetTrigger("goFlash");
            Invoke("vitoria", 8f);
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

        if (contador < 25)
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
