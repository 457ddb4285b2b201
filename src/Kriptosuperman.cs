using UnityEngine;

/// <summary>
/// The first call starts a 3-second win timer and stops the failure due at 6 seconds.
/// </summary>
public class Kriptosuperman : MonoBehaviour
{
    /// <summary>
    /// Static; Start sets it back to 0, so only the first call of each play starts the win timer.
    /// </summary>
    static int contagem = 0;
    bool ganhou = false;

    void Start()
    {
        contagem = 0;
        Invoke("tempoderrota", 6f);
        Invoke("morreu", 5.5f);
    }

    public void confereOrdem(int ordem)
    {
        contagem++;
        if (contagem == 1)
        {

            ganhou = true;
            Invoke("tempovitoria", 3f);

        }

    }

    void tempovitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }

    void tempoderrota()
    {
        // The flag stops the timeout from failing after a win.
        if (ganhou == false)
        {
            GameQuizManager.instance.GoFail();
        }
    }


}
