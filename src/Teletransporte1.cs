/*
 * On click, moves this UI element to its own fixed local position.
 */
using UnityEngine;
using UnityEngine.UI;

public class Teletransporte1 : MonoBehaviour
{
    public void OnClick()
    {
        GetComponent<RectTransform>().localPosition = new Vector3(100, 83, 0);
    }
}
