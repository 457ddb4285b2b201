/*
 * Fails the quiz when a trigger whose PolygonCollider2D is tagged "poder" enters.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class HitPoderGohan : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col) {  
		if(col.GetComponent<PolygonCollider2D> ().tag == "poder") {
			GameQuizManager.instance.GoFail();
		}
	} 
}
