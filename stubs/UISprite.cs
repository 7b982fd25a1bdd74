// Stand-in of NGUI's UISprite: only the members the game calls; not the interface kit.
using UnityEngine;

/// <summary>
/// An image on screen, named by its sprite.
/// </summary>
public class UISprite : MonoBehaviour
{
    public string spriteName;
}
