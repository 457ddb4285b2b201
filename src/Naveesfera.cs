/*
 * Fails on a collider tagged naves, succeeds on one named esfera, and ignores any other trigger.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Naveesfera : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col) { 
		
		if(col.GetComponent<PolygonCollider2D> ().tag == "naves") {
			GameQuizManager.instance.GoFail();
		}else if(col.GetComponent<PolygonCollider2D> ().name == "esfera") {
			GameQuizManager.instance.GoSuccess();
		}
	} 
}
