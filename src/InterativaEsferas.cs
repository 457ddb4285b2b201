using UnityEngine;

/// <summary>
/// Each sphere hides itself when collected; the seventh one succeeds.
/// </summary>
public class InterativaEsferas : MonoBehaviour
{
    /// <summary>
    /// Static and never reset here, so the count carries into later loads.
    /// </summary>
    static int contador = 0;

    public void Contaedeleta()
    {
        contador++;
        Debug.Log(contador);
        gameObject.SetActive(false);
        if (contador == 7)
        {
            GameQuizManager.instance.GoSuccess();
        }
    }
}
