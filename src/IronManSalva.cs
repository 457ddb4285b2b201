/*
 * Reports failure when a polygon collider tagged "naves" touches this object and success when it
 * touches one named "energia". A 24-second timer started in Start reports failure unless that
 * success came first.
 */
using UnityEngine;

public class IronManSalva : MonoBehaviour
{

    bool ganhou = false;

    void Start()
    {
        Invoke("tempovitoria", 24f);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            GameQuizManager.instance.GoFail();
        }

        else if (col.GetComponent<PolygonCollider2D>().name == "energia")
        {
            ganhou = true;
            GameQuizManager.instance.GoSuccess();
        }
    }

    void tempovitoria()
    {
        if (ganhou == false)
        {
            GameQuizManager.instance.GoFail();
        }
    }

}
