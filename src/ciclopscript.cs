/*
 * Records whether this object last overlapped a box collider named "right" or one tagged "miss",
 * and btciclope reads the result through isright.
 */
using UnityEngine;

public class ciclopscript : MonoBehaviour
{
    public bool isright;
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().tag == "miss")
        {
            isright = false;
        }
        else if (col.GetComponent<BoxCollider2D>().name == "right")
        {
            isright = true;
        }
    }
}
