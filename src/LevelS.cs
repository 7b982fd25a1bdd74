using UnityEngine;

/// <summary>
/// Level selection for the map picked; its panel slides through the store's level animations.
/// </summary>
public class LevelS : MonoBehaviour
{
    public static LevelS levelScript;
    public GameObject levelObj;

    /// <summary>
    /// Starts the panel at the pose the store's level hide leaves it in.
    /// </summary>
    void Awake()
    {
        LevelS.levelScript = this;
        this.levelObj.transform.localPosition = new Vector3(0, -450, 0);
    }

    public void ShowLevelS(bool bShow)
    {
        if (bShow)
        {
            Store.storeScript.levelShowPlay();
            GameR.SetGameState(GameState.LEVEL);
        }
        else
        {
            Store.storeScript.levelHidePlay();
        }
    }

    public void LevelBtnResponse()
    {
        if (BtnClick.btnname == "Back")
        {
            Store.storeScript.ShowMap(true);
        }
    }
}
