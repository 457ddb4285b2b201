/*
 * Reports failure when this ball touches a polygon collider named "house".
 */
using UnityEngine;

public class ciclopeballcolider : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D col)
    {
        
        if (col.GetComponent<PolygonCollider2D>().name == "house")
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
