using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Moves this UI element to a fixed local position when clicked.
/// </summary>
public class Teletransporte : MonoBehaviour
{
    private float rx;
    private float ry;
    
    public void OnClick()
    {
        rx = 74;
        ry = -15;
        GetComponent<RectTransform>().localPosition = new Vector3(rx, ry, 0);
    }

 
}
