/*
 * Counts calls to confereOrdem, and the 25th call plays the "ganhou" trigger and reports success
 * 1.5 seconds later. A seven-second timer started in Start checks the count instead. If it is
 * below 25, the timer plays "perdeu", resets the count and reports failure after another 1.5
 * seconds.
 */
using UnityEngine;

public class gokucell : MonoBehaviour
{
    private Animator meuAnimator;
    public GameObject animacao;
    /// <summary>
    /// Static counter shared across instances; Start and the timeout path reset it.
    /// </summary>
    static int contador = 0;
    private bool perdeu;

    void Start()
    {
        contador = 0;
        
        meuAnimator = animacao.GetComponent<Animator>();
        if (perdeu== false) {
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
            meuAnimator.SetTrigger("ganhou");
            Invoke("vitoria", 1.5f);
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
            meuAnimator.SetTrigger("perdeu");
            Invoke("cell", 1.5f);
            contador = 0;
        }

        
    }

    void cell()
    {
        GameQuizManager.instance.GoFail();

    }


}
