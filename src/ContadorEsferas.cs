using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Has no behaviour.
/// </summary>
public class ContadorEsferas : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}

	void Update () {
	
	}
}
