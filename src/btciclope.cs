/*
 * Counts correct shots in a static tally. shoot reads the isright flag from the ciclopscript on
 * the given object and plays a different animator trigger for each of the first three hits. The
 * third hit also fires the second animator and reports success two seconds later, while a wrong
 * shot reports failure and resets the tally.
 */
using UnityEngine;


public class btciclope : MonoBehaviour
{
    private Animator meuAnimator;
    private Animator meuAnimator1;
    public GameObject animacao;
    public GameObject animacao1;
    /// <summary>
    /// This count is static, so it is shared beyond a single object, and both gosuccess and a miss
    /// set it back to 0.
    /// </summary>
    static int contador = 0;

    void Start()
    {
        
        
        meuAnimator = animacao.GetComponent<Animator>();


        meuAnimator1 = animacao1.GetComponent<Animator>();
    }

    public void shoot(GameObject pretinn)
    {

        ciclopscript meuscript = pretinn.GetComponent<ciclopscript>();

        if (meuscript.isright == true)
        {
            contador++;
            if (contador == 1)
            {
                meuAnimator.SetTrigger("dispara");
            }
            if (contador == 2)
            {
                meuAnimator.SetTrigger("dispara1");
            }
            if (contador == 3)
            {
                meuAnimator.SetTrigger("dispara2");
                meuAnimator1.SetTrigger("dispara3");
                Invoke("gosuccess", 2);

            }

            
        }
        else
        {
            GameQuizManager.instance.GoFail();
            contador = 0;

        }
    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
        contador = 0;
    }


}
