// Stand-in of NGUI's UILabel: only the members the game calls; not the interface kit.
using UnityEngine;

/// <summary>
/// A text on screen.
/// </summary>
public class UILabel : MonoBehaviour
{
    public string text;
}
