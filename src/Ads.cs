/*
 * Starts the InLocoMedia SDK and keeps a Google Mobile Ads interstitial loaded so other scripts
 * can show it through the static instance. Awake builds one AdRequest and loads the interstitial.
 * The failure and close handlers reuse that same request to load again. mostraAds shows the ad if
 * it is ready and otherwise starts another load.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class Ads : MonoBehaviour {
	
	private string appId = "YOUR_INLOCO_APP_ID"; 
	/// <summary>
	/// Set by the first Awake only; any later copy leaves it pointing at the first.
	/// </summary>
	public static Ads instance;
	private InterstitialAd MeuInterstitial;
	private AdRequest interstitialRequest;
	private string[] developmentDevices = new string[] {"Your-Device-ID"};

	//can toggle this switch to turn off console logging
	private bool logsEnabled = true;


	private bool mostrarRevmob;
	void Awake(){
		if (instance == null) {
       		instance = this;
		}

		//inloco media ads
		InLocoMedia.Api.InLocoMediaUnityScript.initInLocoMedia(appId, developmentDevices, logsEnabled);

		//admob ads
		MeuInterstitial = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		interstitialRequest = new AdRequest.Builder().Build();
		MeuInterstitial.LoadAd(interstitialRequest);

		MeuInterstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;
		MeuInterstitial.OnAdClosed += HandleOnAdClosed;
	}

	public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MeuInterstitial.LoadAd(interstitialRequest);
	}

	//recarrega ads
	public void HandleOnAdClosed(object sender, EventArgs args)
	{
		Debug.Log ("fechou admob");
		MeuInterstitial.LoadAd(interstitialRequest);
	}

	//funçao externa para mostrar ad
	public void mostraAds()
	{
		if (MeuInterstitial.IsLoaded())
		{
			MeuInterstitial.Show();
		}
		else
		{
			MeuInterstitial.LoadAd(interstitialRequest);
		}
	}
}
