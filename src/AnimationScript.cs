/*
 * Fetches the Animation component of the assigned object once, when Awake runs.
 */
using UnityEngine;

public class AnimationScript : MonoBehaviour {

	private Animation yourAnimation;
	public GameObject yourGameObject;
	void Awake() {
		Debug.Log ("trying");
		yourAnimation = yourGameObject.GetComponent<Animation>();
	}
}
