/*
 * Copies the four ad unit strings set in the Inspector into the ShowAds singleton on each Start,
 * and initialises the ads only once per run. The static methods let any script show an ad without
 * holding a reference; each forwards to ShowAds and writes a log line.
 */
using UnityEngine;

public class AdsScript : MonoBehaviour {

	public string AdmobBanner = string.Empty;
	public string AdmobInterstitial = string.Empty;
	public string LeadboltAlert = string.Empty;
	public string LeadboltInterstitial = string.Empty;
	// Use this for initialization
	void Start () {
		ShowAds.Instance.lcAdmobBanner = AdmobBanner;
		ShowAds.Instance.lcAdmobIntstl = AdmobInterstitial;
		ShowAds.Instance.lcLbAlert = LeadboltAlert;
		ShowAds.Instance.lcLbIntstl = LeadboltInterstitial;
		
		// isFirstTime stays false until the first initialisation, so later Starts skip re-creating
		// the banner and interstitial even though the strings above are copied again.
		if(ShowAds.Instance.isFirstTime == false)
		{
			ShowAds.Instance.InitializeAds();
			ShowAds.Instance.isFirstTime = true;
		}
	}
	
	public static void showChartboost()
	{
		ShowAds.Instance.ShowChartboost();
		Debug.Log ("Show Chartboost Called!");
	}
	
	public static void ShowAdmobInterstitial()
	{
		Debug.Log ("Show Admob Interstitial Called!");
		ShowAds.Instance.ShowAdmobInterstitial ();
	}
	
	public static void showLeadboltAlert()
	{
		ShowAds.Instance.ShowLeadboltAlert();
		Debug.Log ("Show LeadboltAlert Called!");
	}

	public static void ShowLeadboltInterstitial()
	{
		Debug.Log ("Show LeadboltInterstitial Called!");
		ShowAds.Instance.ShowLeadboltInterstitial ();
	}
}
