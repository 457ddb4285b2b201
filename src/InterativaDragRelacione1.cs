/*
 * Single drop target: a BoxCollider2D named itselfname entering it succeeds, and any other
 * collider fails.
 */
using UnityEngine;

public class InterativaDragRelacione1 : MonoBehaviour {
	
	
	public string itselfname;
	
	void OnTriggerEnter2D(Collider2D col) {
		if(col.GetComponent<BoxCollider2D> ().name == itselfname){

			GameQuizManager.instance.GoSuccess();
		}else{ 
			GameQuizManager.instance.GoFail();
		}
	} 
}
