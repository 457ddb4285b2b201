/*
 * Any trigger whose PolygonCollider2D is tagged Obstaculo fails the quiz; every other trigger
 * counts as success.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class InterativaLabirinto : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col) { 
		
		if(col.GetComponent<PolygonCollider2D> ().tag == "Obstaculo") {
			GameQuizManager.instance.GoFail();
		}else{
			GameQuizManager.instance.GoSuccess();
		}
	} 
}
