// Stand-in for the Chartboost ads SDK: shows no ad, prints what it was asked.
using UnityEngine;

namespace ChartboostSDK
{
	public sealed class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");

		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location)
		{
			Debug.Log("[ads] Chartboost cacheInterstitial " + location);
		}

		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("[ads] Chartboost showInterstitial " + location);
		}
	}
}
