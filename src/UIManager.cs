using UnityEngine;

/// <summary>
/// Holds one completion flag per animated panel; a flag is false while its panel slides or scales, so
/// the store starts a transition only when the others are done.
/// </summary>
public class UIManager : MonoBehaviour
{
    public static UIManager Instance;
    public bool menuComplete = true;
    public bool weaponComplete = true;
    public bool setComplete = true;
    public bool mapComplete = true;
    public bool shopComplete = true;
    public bool levelComplete = true;
    public bool storeComplete = true;
    public bool defneseComplete = true;

    void Awake()
    {
        UIManager.Instance = this;
    }
}
