using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves this UI element to a fixed local position when clicked.
/// </summary>
public class Teletransporte4 : MonoBehaviour
{
    private float rx;
    private float ry;

    public void OnClick()
    {
        rx = 40.5f;
        ry = -22.7f;
        GetComponent<RectTransform>().localPosition = new Vector3(rx, ry, 0);
    }
}
