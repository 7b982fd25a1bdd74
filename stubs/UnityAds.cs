// Stand-in of the rewarded-video ad service: no video is shown and no coins are given; each call writes that it was asked.
using UnityEngine;

/// <summary>
/// Rewarded videos that a player watches for coins.
/// </summary>
public class UnityAds
{
    public static UnityAds unityads = new UnityAds();

    public void ShowRewordAds()
    {
        Debug.Log("UnityAds.ShowRewordAds()");
    }
}
