using UnityEngine;

/// <summary>
/// Each sphere hides itself when collected; the seventh one succeeds.
/// </summary>
public class InterativaEsferas : MonoBehaviour
{
    /// <summary>
    /// Static; the seventh sets it back to 0, so the next play starts from 0.
    /// </summary>
    static int contador = 0;

    public void Contaedeleta()
    {
        contador++;
        Debug.Log(contador);
        gameObject.SetActive(false);
        if (contador == 7)
        {
            contador = 0;
            GameQuizManager.instance.GoSuccess();
        }
    }
}
