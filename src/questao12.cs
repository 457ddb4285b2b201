/*
 * Three seconds after Start, hides the first text and an image and shows the second text.
 */
using UnityEngine;

public class questao12 : MonoBehaviour
{
    public GameObject imagemEsconder;
    public GameObject canvasText1;
    public GameObject canvasText2;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("DisableText", 3f);
    }

    void DisableText()
    {
        canvasText1.SetActive(false);
        canvasText2.SetActive(true);
        imagemEsconder.SetActive(false);
        
    }
}
