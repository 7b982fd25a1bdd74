// Stand-in of NGUI's UISlider: only the members the game calls; not the interface kit.
using UnityEngine;

/// <summary>
/// A slider whose value runs from 0 to 1.
/// </summary>
public class UISlider : MonoBehaviour
{
    public float value;
}
