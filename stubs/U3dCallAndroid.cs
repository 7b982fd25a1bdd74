// Stand-in of the bridge to Android and its game services (leaderboards, achievements, quests, the store
// page): no service is reached; each call writes itself with its arguments.
using UnityEngine;

/// <summary>
/// Calls from the game into the Android side.
/// </summary>
public class U3dCallAndroid
{
    public static void ShowLeaderboardsRequested(int score, int board)
    {
        Debug.Log("U3dCallAndroid.ShowLeaderboardsRequested(" + score + ", " + board + ")");
    }

    public static void ShowAchievementsRequested(int level)
    {
        Debug.Log("U3dCallAndroid.ShowAchievementsRequested(" + level + ")");
    }

    public static void showQuests(string kills)
    {
        Debug.Log("U3dCallAndroid.showQuests(" + kills + ")");
    }

    public static void rateGame()
    {
        Debug.Log("U3dCallAndroid.rateGame()");
    }

    public static void OpenDownload(string package)
    {
        Debug.Log("U3dCallAndroid.OpenDownload(" + package + ")");
    }
}
