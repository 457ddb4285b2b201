/*
 * Schedules a fail six seconds after Start; a collider named itselfname instead destroys this
 * object and succeeds.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class NewBehaviourScript : MonoBehaviour {

	public string itselfname;

	void Start()
	{
		Invoke("perdeufeio", 6);
	}

	void OnTriggerEnter2D(Collider2D col) {
		if(col.GetComponent<PolygonCollider2D> ().name == itselfname){
			Destroy(gameObject);
			GameQuizManager.instance.GoSuccess();

		}
	} 
	void perdeufeio()
	{
		GameQuizManager.instance.GoFail();
	}
}
