/*
 * Plain C# singleton, not a component, that owns the ad objects. Instance creates it on first use;
 * AdsScript fills the lc strings and then calls InitializeAds, which caches a Chartboost
 * interstitial, creates and shows a top smart banner and loads one AdMob interstitial. The show,
 * hide and visible methods use those objects, so InitializeAds must have run first or banner and
 * interstitial are still null.
 */
using UnityEngine;

using ChartboostSDK;
using GoogleMobileAds.Api;

public class ShowAds
{
	private static ShowAds instance;
	public int ShowAdCounter;
	public bool isFirstTime;
	public string lcAdmobBanner;
	public string lcAdmobIntstl; 
	public string lcLbAlert; 
	public string lcLbIntstl; 
	BannerView banner;
	public InterstitialAd interstitial;
	
	private ShowAds()
	{
		
	}

	public static ShowAds Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new ShowAds();
			}
			return instance;
		}
	}

	public  void InitializeAds()
	{
		InitializeChartboost ();
		InitializeAdmobBanner ();
		InitializeAdmobInterstitial();
	}

	public  void InitializeChartboost()
	{
		Chartboost.cacheInterstitial(CBLocation.Default);
	}

	public void ShowChartboost()
	{
		Chartboost.showInterstitial(CBLocation.Default);
	}
	
	public void InitializeAdmobBanner()
	{
		//Banner on top
		banner = new BannerView(lcAdmobBanner, AdSize.SmartBanner, AdPosition.Top);
		banner.LoadAd(createAdRequest());
		banner.Show();
	}

	public void InitializeAdmobInterstitial()
	{
		interstitial = new InterstitialAd(lcAdmobIntstl);
		interstitial.LoadAd(createAdRequest());
	}

	public void ShowAdmobInterstitial()
	{
		interstitial.Show ();
	}

	private AdRequest createAdRequest() {
		return new AdRequest.Builder().Build();
	}

	public void VisibleAdmobBanner()
	{
		banner.Show();
	}
	
	public void HideAdmobBanner()
	{
		banner.Hide();
	}


	
	public void ShowLeadboltAlert()
	{
		// Both Leadbolt methods re-initialise the static AdController with their own section
		// string before loading, so each call sets up a fresh display ad.
		AdController.initAdWithSectionId(lcLbAlert, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}

	public void ShowLeadboltInterstitial()
	{
		AdController.initAdWithSectionId(lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
}
