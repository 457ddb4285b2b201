/*
 * Runs a timing minigame. Update sweeps a slider back and forth between 0 and 100. Each call to
 * atirar counts a hit only when the slider value is between 40 and 60 inclusive. Each hit hides
 * the next target in order, the fifth hit reports success, and any miss reports failure at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class AtirarKunai : MonoBehaviour
{
    public Slider mira;
    public float sliderSpeed = 120f;
    public GameObject[] alvo;
    private int acertou;
    private bool subindo = true;
    private float x;

    void Start()
    {

        acertou = 0;
    }

    private void Update()
    {
        if (subindo == true)
        {
            // At the default speed of 120 one sweep from 0 to 100 takes about 0.83 seconds, and x
            // can pass 100 or drop below 0 by one frame's step before the direction flips.
            x = x + Time.deltaTime * sliderSpeed;
            if (x >= 100)
            {
                subindo = false;
            }

        }
        else
        {
            x = x - Time.deltaTime * sliderSpeed;
            if (x <= 0)
            {
                subindo = true;
            }
        }
        mira.value = x;

    }

    public void atirar()
    {
        if ((mira.value >= 40) && (mira.value <= 60))
        {
            alvo[acertou].SetActive(false);
            acertou = acertou + 1;
            if (acertou == 5)
            {
                GameQuizManager.instance.GoSuccess();
            }
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }


}
