using UnityEngine;

/// <summary>
/// The main menu; its buttons open the store's tabs, and Exit quits the game.
/// </summary>
public class Menu : MonoBehaviour
{
    public static Menu menuScript;
    public GameObject menuObj;

    void Awake()
    {
        Menu.menuScript = this;
    }

    public void ShowMenu(bool bShow)
    {
        this.menuObj.SetActive(bShow);
        if (bShow)
        {
            GameR.SetGameState(GameState.MENU);
        }
    }

    /// <summary>
    /// Any button but Exit is the store's; the menu hides when it opened a tab.
    /// </summary>
    public void MenuBtnResponse()
    {
        if (BtnClick.btnname == "Exit")
        {
            Application.Quit();
        }
        else if (Store.storeScript.StoreBtnResponse())
        {
            this.ShowMenu(false);
        }
    }
}
