using UnityEngine;

/// <summary>
/// Survival challenge: lasting 6 seconds without hitting a "naves" ship succeeds.
/// </summary>
public class gohanpoder : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // A failed hit cancels this timer.
        Invoke("tempovitoria", 6f);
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
