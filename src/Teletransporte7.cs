using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves this UI element to a fixed local position when clicked.
/// </summary>
public class Teletransporte7 : MonoBehaviour
{
    private float rx;
    private float ry;

    public void OnClick()
    {
        rx = 114;
        ry = 37;
        GetComponent<RectTransform>().localPosition = new Vector3(rx, ry, 0);
    }
}
