/*
 * Survival challenge: the player wins after ten seconds unless a collider tagged Obstaculo hits it
 * first. That hit reports the obstacle, cancels the pending win and fails the quiz.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class InterativaRunningNaru : MonoBehaviour {

	void Start(){
		// The win fires after ten seconds unless an obstacle was hit first.
		Invoke ("salvousteve", 10);
	}

	void OnTriggerEnter2D(Collider2D col) { 
		
		if(col.GetComponent<PolygonCollider2D> ().tag == "Obstaculo") {

			var eventData = new Dictionary<string, object>();
			eventData.Add("Obstacle hit", col.gameObject.name);
			eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
			Analytics.CustomEvent(this.transform.parent.parent.name + " Fail", eventData);

			CancelInvoke ("salvousteve");
			GameQuizManager.instance.GoFail();
		}
	} 

	void salvousteve()
	{
		// Events use the grandparent's name. The success event is sent only until that PlayerPrefs
		// flag is set to 1.
		if (PlayerPrefs.GetInt (this.transform.parent.parent.name, 0) < 1) {
			var eventData = new Dictionary<string, object> ();
			eventData.Add("Fails to go", GameQuizManager.instance.failNumber);

			Analytics.CustomEvent(this.transform.parent.parent.name + " success", eventData);

			PlayerPrefs.SetInt (this.transform.parent.parent.name, 1);
		}

		GameQuizManager.instance.GoSuccess ();
		// Destroying itself after the win stops later collisions from reporting.
		Destroy (this.gameObject);
	}


}
