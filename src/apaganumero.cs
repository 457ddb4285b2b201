/*
 * Each call to passaFrame hides its number and adds one to a count shared by all instances, and
 * the fourth call reports success. zeraEvaiFail resets the count and then reports failure.
 */
using UnityEngine;

public class apaganumero : MonoBehaviour
{
    static int contador;
    public GameObject somenumero;

    public void passaFrame()
    {
        somenumero.SetActive(false);
        contador += 1;
        
        if(contador == 4)
        {
            contador = 0;
            GameQuizManager.instance.GoSuccess();

        }
    }

    public void zeraEvaiFail()
    {
        contador = 0;
        GameQuizManager.instance.GoFail();
    }
}
