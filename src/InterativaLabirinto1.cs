using UnityEngine;
using UnityEngine.SocialPlatforms;


/// <summary>
/// Same as InterativaLabirinto, but reads a BoxCollider2D.
/// </summary>
public class InterativaLabirinto1 : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col) { 
		
		// Throws if the other collider has no BoxCollider2D.
		if(col.GetComponent<BoxCollider2D> ().tag == "Obstaculo") {
			GameQuizManager.instance.GoFail();
		}else{
			GameQuizManager.instance.GoSuccess();
		}
	} 
}
