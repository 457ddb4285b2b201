using UnityEngine;

/// <summary>
/// Asks for an interstitial whenever the object carrying this starts.
/// </summary>
public class MostraAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Ads.instance.mostraAds ();
	}
}
