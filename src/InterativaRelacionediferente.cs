/*
 * Runs the same ordered-press check with four steps. Presses 1 to 3 move the rectangle 81 units
 * down from a y of 73 (to -8, -89 and -170), a later press of 4 reports success, and any other
 * press reports failure.
 */
using UnityEngine;

public class InterativaRelacionediferente : MonoBehaviour
{
    public GameObject retangulo;
    int contadorDeRelacione = 1;
    int novoY = 73;

    public void ReceiveName(int buttonOrder)
    {
        if (buttonOrder == contadorDeRelacione && contadorDeRelacione < 4)
        {
            novoY = novoY - 81;
            contadorDeRelacione += 1;
            retangulo.transform.position = retangulo.transform.parent.TransformPoint(-81, novoY, 0);
        }
        else if (buttonOrder == 4 && contadorDeRelacione == 4)
        {
            GameQuizManager.instance.GoSuccess();
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
