/*
 * Hides the configured current frame and shows the frame passed in.
 */
using UnityEngine;

public class SimplePassFrame: MonoBehaviour
{
    public GameObject frameAnterior;
    public void passaFrame(GameObject proximoFrame)
    {
        frameAnterior.SetActive(false);
        proximoFrame.SetActive(true);
    }
}
