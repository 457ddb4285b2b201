/*
 * Fails on a collider tagged Obstaculo, succeeds on one named Esfera, and ignores every other
 * trigger.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class InterativaNave : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col) { 

		if(col.GetComponent<PolygonCollider2D> ().tag == "Obstaculo") {
			GameQuizManager.instance.GoFail();
		}else if(col.GetComponent<PolygonCollider2D> ().name == "Esfera") {
			GameQuizManager.instance.GoSuccess();
		}
	} 
}
