// Stand-in for Leadbolt's ad controller: shows no ad, prints what it was asked.
using UnityEngine;

public static class AdController
{
	public const string TYPE_DISPLAY = "display";

	public static void initAdWithSectionId(string sectionId, string type)
	{
		Debug.Log("[ads] Leadbolt initAdWithSectionId " + sectionId + " " + type);
	}

	public static void loadAd()
	{
		Debug.Log("[ads] Leadbolt loadAd");
	}
}
