using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves this UI element to a fixed local position when clicked.
/// </summary>
public class Teletransporte3 : MonoBehaviour
{
    private float rx;
    private float ry;

    public void OnClick()
    {
        rx = 101;
        ry = 104;
        GetComponent<RectTransform>().localPosition = new Vector3(rx, ry, 0);
    }
}
