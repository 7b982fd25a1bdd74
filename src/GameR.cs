using UnityEngine;

/// <summary>
/// The game's shared state: the screen shown, the aim settings, the scene being loaded and the managers
/// of the player's weapons, items, maps and modes.
/// </summary>
public class GameR
{
    public static GameState gameState = GameState.MENU;
    public static float sensitivityValue = 1.2f;
    public static float smoothSpeed = 1.2f;
    public static AsyncOperation async;
    public static WeaponManager weaponManager = new WeaponManager();
    public static PropManager propManager = new PropManager();
    public static MapManager mapManager = new MapManager();
    public static ModeManager modeManager = new ModeManager();

    public static void SetGameState(GameState state)
    {
        GameR.gameState = state;
    }
}
