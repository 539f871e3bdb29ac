// Stands in for the Chartboost ad service: it logs the interstitial asked for and shows nothing.
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("Interstitial " + location);
		}
	}
}
