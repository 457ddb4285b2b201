/*
 * On touching a polygon collider tagged "naves", destroys itself and reports failure, and on
 * touching one tagged "energia", destroys itself and reports success. A 15-second timer from Start
 * reports failure unless a touch destroys the object first.
 */
using UnityEngine;

public class papainoel : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Invoke("perdeufeio", 15f);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            Destroy(gameObject);
            GameQuizManager.instance.GoFail();
        }

        else if (col.GetComponent<PolygonCollider2D>().tag == "energia")
        {
            Destroy(gameObject);
            GameQuizManager.instance.GoSuccess();
        }
    }

    void perdeufeio()
    {
        GameQuizManager.instance.GoFail();
    }
}
