using UnityEngine;

/// <summary>
/// The store's sounds: equipping a weapon and buying clips.
/// </summary>
public class GameSoundResR : MonoBehaviour
{
    public static GameSoundResR gameSoundRes;
    public AudioClip equip;
    public AudioClip buyBullet;

    void Awake()
    {
        GameSoundResR.gameSoundRes = this;
    }

    public void PlayEquip()
    {
        AudioSource.PlayClipAtPoint(this.equip, this.transform.localPosition);
    }

    public void PlayBuyBullet()
    {
        AudioSource.PlayClipAtPoint(this.buyBullet, this.transform.localPosition);
    }
}
