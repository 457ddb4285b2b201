/*
 * Works like flash, except that Start does not clear the static tally. The tally resets only when
 * success is reported or when the seven-second timeout reports failure. The 25th call also
 * deactivates this object right after setting its animator trigger and scheduling success.
 */
using UnityEngine;

public class flash1 : MonoBehaviour
{
    private Animator meuAnimator;
    public GameObject animacao;
    static int contador = 0;
    private bool perdeu = true;


    void Start()
    {

        meuAnimator = animacao.GetComponent<Animator>();
        if (perdeu == true)
        {
            Invoke("perdeufeio", 7f);
        }


    }

    public void confereOrdem()
    {
        contador++;
        Debug.Log(contador);
        Debug.Log(perdeu);


        if (contador == 25)
        {
            meuAnimator.SetTrigger("goFlash");
            Invoke("vitoria", 8f);
            perdeu = false;
            Debug.Log(perdeu);
            gameObject.SetActive(false);



        }

    }

    void vitoria()
    {
        GameQuizManager.instance.GoSuccess();
        contador = 0;
    }

    void perdeufeio()
    {

        if (contador < 25)
        {
            GameQuizManager.instance.GoFail();
            contador = 0;
        }
    }
}
