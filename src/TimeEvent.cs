/*
 * Advances the quiz ten seconds after Start; Update does nothing.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class TimeEvent : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
		Invoke("funcaoAexecutar", 10);
	
	}

	void funcaoAexecutar(){
		GameQuizManager.instance.GoSuccess ();
	}

	void Update () {

	
	}
}
