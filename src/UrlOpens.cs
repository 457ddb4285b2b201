/*
 * Opens the given link through the platform's default URL handler.
 */
using UnityEngine;

public class UrlOpens : MonoBehaviour
{
    public void abrirURL(string urlLink)
    {
        Application.OpenURL(urlLink);
    }
}
