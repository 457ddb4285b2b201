/*
 * Reports success after five seconds unless a polygon collider tagged "naves" touches this object
 * first. That touch cancels the timer and reports failure instead.
 */
using UnityEngine;


public class questao40 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Invoke("tempovitoria",5f);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            CancelInvoke("tempovitoria");
            GameQuizManager.instance.GoFail();
        }


    }

    void tempovitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }
}
