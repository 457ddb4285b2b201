/*
 * Destroys each clicked zombie and adds it to a static tally shared by all instances, and the
 * fifth click reports success. Touching a polygon collider tagged "car" reports failure, and both
 * outcomes reset the tally.
 */
using UnityEngine;

public class InterativaZombie : MonoBehaviour
{
    static int contador = 0;
    private void OnMouseDown()
    {
        contador++;
        Debug.Log(contador);
        Destroy(gameObject);
        if (contador == 5)
        {
            GameQuizManager.instance.GoSuccess();
            contador = 0;
        }
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "car")
        {
            GameQuizManager.instance.GoFail();
            contador = 0;
        }
    }
}
