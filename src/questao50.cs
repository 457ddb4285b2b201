/*
 * Reports failure on touching a polygon collider tagged "naves" and success on touching one tagged
 * "energia", and uses no timer.
 */
using UnityEngine;



    public class questao50 : MonoBehaviour
    {
    

        private void OnTriggerEnter2D(Collider2D col)
        {
            if (col.GetComponent<PolygonCollider2D>().tag == "naves")
            {
                GameQuizManager.instance.GoFail();
            }

        else if (col.GetComponent<PolygonCollider2D>().tag == "energia")
            {
                GameQuizManager.instance.GoSuccess();
            }


        }

      
    }
