using UnityEngine;

/// <summary>
/// The message box that tells the player why an action was refused.
/// </summary>
public class ShowMessage : MonoBehaviour
{
    public static ShowMessage msg;
    public GameObject msgObj;
    public UILabel msgLabel;

    void Awake()
    {
        ShowMessage.msg = this;
    }

    public void showMsg(string text)
    {
        this.msgLabel.text = text;
        this.msgObj.SetActive(true);
    }
}
