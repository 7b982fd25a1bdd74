// Stand-in of the game's ad service: no ad is shown; each call writes what it was asked for.
using UnityEngine;

/// <summary>
/// Interstitial and banner ads shown before a level loads.
/// </summary>
public class Ads
{
    public static bool HasPlayedGame = false;
    public static Ads ads = new Ads();

    public void showAllAds()
    {
        Debug.Log("Ads.showAllAds()");
    }

    public void showAdMobInterstitialOnly()
    {
        Debug.Log("Ads.showAdMobInterstitialOnly()");
    }
}
