// Stand-in for the Google Mobile Ads (AdMob) SDK: shows no ad, prints what it was asked.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public sealed class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();

		public override string ToString()
		{
			return "SmartBanner";
		}
	}

	public sealed class AdRequest
	{
		public sealed class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView
	{
		readonly string adUnitId;

		/// <summary>
		/// Size and position are only printed here, whereas the plugin's constructor creates the
		/// native banner view with them.
		/// </summary>
		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			Debug.Log("[ads] AdMob banner " + adUnitId + " " + adSize + " at " + position);
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("[ads] AdMob banner " + adUnitId + " LoadAd");
		}

		public void Show()
		{
			Debug.Log("[ads] AdMob banner " + adUnitId + " Show");
		}

		public void Hide()
		{
			Debug.Log("[ads] AdMob banner " + adUnitId + " Hide");
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
			Debug.Log("[ads] AdMob interstitial " + adUnitId);
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("[ads] AdMob interstitial " + adUnitId + " LoadAd");
		}

		public void Show()
		{
			Debug.Log("[ads] AdMob interstitial " + adUnitId + " Show");
		}
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
