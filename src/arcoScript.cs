/*
 * Reports failure when a box collider tagged "arcomiss" enters this trigger, and success when a
 * box collider named "certo" enters it.
 */
using UnityEngine;

public class arcoScript : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().tag == "arcomiss")
        {
            GameQuizManager.instance.GoFail();
        }
        else if(col.GetComponent<BoxCollider2D>().name == "certo")
        {
            GameQuizManager.instance.GoSuccess();
        }
    }
}
