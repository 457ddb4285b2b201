/*
 * Maze goal that fails on a collider tagged Obstaculo or named Animacao and succeeds on anything
 * else. It sends its analytics under the parent object's name.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class InterativaLabirintoComAnimacao : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col) { 
		
		if(col.GetComponent<PolygonCollider2D> ().tag == "Obstaculo" || col.GetComponent<PolygonCollider2D> ().name == "Animacao") {

			var eventData = new Dictionary<string, object>();
			eventData.Add("Obstacle hit", col.gameObject.name);
			eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
			Analytics.CustomEvent(this.transform.parent.name + " Fail", eventData);


			GameQuizManager.instance.GoFail();
		}else{

			// The success event is sent only while the PlayerPrefs flag for that name is below 1;
			// setting the flag to 1 keeps later wins silent.
			if(PlayerPrefs.GetInt (this.transform.parent.name, 0) < 1){
				var eventData = new Dictionary<string, object>();
				eventData.Add("Fails to go", GameQuizManager.instance.failNumber);
				
				Analytics.CustomEvent(this.transform.parent.name + " success", eventData);

				PlayerPrefs.SetInt(this.transform.parent.name,1);
			}

			GameQuizManager.instance.GoSuccess();
		}
	} 
}
