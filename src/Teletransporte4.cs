/*
 * On click, moves this UI element to its own fixed local position.
 */
using UnityEngine;
using UnityEngine.UI;

public class Teletransporte4 : MonoBehaviour
{
    public void OnClick()
    {
        GetComponent<RectTransform>().localPosition = new Vector3(40.5f, -22.7f, 0);
    }
}
