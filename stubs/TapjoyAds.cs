// Stand-in of the offer-wall ad service: no offer wall is shown and no coins are given; each call writes that it was asked.
using UnityEngine;

/// <summary>
/// The offer wall where a player earns coins.
/// </summary>
public class TapjoyAds
{
    public static TapjoyAds tapJoyAds = new TapjoyAds();

    public void ShowOffer()
    {
        Debug.Log("TapjoyAds.ShowOffer()");
    }
}
