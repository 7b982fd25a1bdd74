/*
 * Drives the store through the Scene harness one click at a time and checks the game state,
 * visible panels, poses, label texts, coins and the lines the stub services write. Each test gets
 * a new Scene from the field initializer. The constructor then swaps in fresh static game data and
 * captures console output. Because that state is shared and static, the tests run one after
 * another.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game's state is static, so one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the store as the example joins it, on a freshly built scene for each test.
/// </summary>
public class StoreTests
{
    /// <summary>
    /// Field initializers run before the constructor body, so the scene and its first frame see the
    /// earlier statics. The fresh WeaponManager also holds four weapons, so wps keeps its four
    /// slots.
    /// </summary>
    private readonly Scene scene = new Scene();
    private readonly Store store;
    private readonly StringWriter output = new StringWriter();

    public StoreTests()
    {
        this.store = this.scene.store;
        // Debug.Log and the stub services write through Console, so this captures calls like
        // LoadLevelAsync.
        Console.SetOut(this.output);
        // Statics outlive a scene, as in Unity: each test starts a new game's data.
        PlayerRManager.player = new PlayerR();
        GameR.weaponManager = new WeaponManager();
        GameR.propManager = new PropManager();
        GameR.SetGameState(GameState.MENU);
        GangsterManagerS.curSelectLevel = -1;
    }

    [Fact]
    public void TabOpensStoreOtherTabReplacesItBackAndBackKeyReturnToMenu()
    {
        // On the menu, Weapon goes through Menu, which hides itself once a tab opens.
        this.scene.Click("Weapon");
        Assert.Equal(GameState.WEAPON, GameR.gameState);
        Assert.Equal("Weapon", this.store.labelName.text);
        Assert.True(this.store.storeObj.activeSelf && this.store.weapon.activeSelf);
        Assert.False(this.scene.menu.menuObj.activeSelf);
        // Poses after Settle are the end poses, since no animation is left part-way.
        Assert.Equal(Vector3.zero, this.store.rightObj.transform.localPosition);
        Assert.Equal(Vector3.one, this.store.topObj.transform.localScale);
        Assert.Equal(new Vector3(510, 0, 0), this.store.weaponSW.transform.localPosition);
        this.scene.Click("Defense");
        Assert.Equal(GameState.DEFENSE, GameR.gameState);
        Assert.False(this.store.weapon.activeSelf);
        Assert.Equal(Vector3.one, this.store.defense.transform.localScale);
        this.scene.Click("Back");
        Assert.Equal(GameState.MENU, GameR.gameState);
        Assert.False(this.store.storeObj.activeSelf || this.store.defense.activeSelf);
        Assert.True(this.scene.menu.menuObj.activeSelf);
        // The first Escape leaves the Set tab for the menu; a second Escape on the menu quits,
        // which clears isPlaying.
        this.scene.Click("Set");
        this.scene.Click("Escape");
        Assert.Equal(GameState.MENU, GameR.gameState);
        Assert.False(this.store.set.activeSelf);
        Assert.True(Application.isPlaying);
        this.scene.Click("Escape");
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void SensitivitySliderSetsTheValueAndSetTabPutsTheSliderBack()
    {
        this.scene.Click("Set");
        this.scene.Click("sensitivity=0.5");
        // The slider at 0.5 stands for 1.2, shown with two decimals. After the slider is moved to
        // 0 by hand, reopening Set puts back 0.5.
        Assert.Equal(1.2, GameR.sensitivityValue, 4);
        Assert.Equal("1.20", this.store.sensitivityV.text);
        this.store.sensitivity.value = 0f;
        this.scene.Click("Back");
        this.scene.Click("Set");
        Assert.Equal(0.5, this.store.sensitivity.value, 4);
    }

    [Fact]
    public void WeaponTabUnlocksBuysClipsAndEquips()
    {
        this.scene.Click("Weapon");
        this.scene.Click("LW2");
        Assert.Equal("AWP", this.store.wpName.text);
        // LW2 picks the AWP, priced 500, with a clip price label of 100, five times its clip price
        // of 20. The purchase below adds 5 clips for 100 coins.
        Assert.Equal("500", this.store.wpPrice.text);
        Assert.Equal("100", this.store.clipPrice.text);
        this.scene.Click("BuyClipsButton");
        Assert.Equal(GameStringR.cantBuyBullet, this.scene.message.msgLabel.text);
        Assert.Equal(0, GameR.weaponManager.GetWeapon(1).clips);
        // Unlocking takes 500 of the 1000 starting coins and equips the AWP at once.
        this.scene.Click("UnlockButton");
        Assert.True(GameR.weaponManager.GetWeapon(1).active && GameR.weaponManager.CheckCurGunEquiped(1));
        Assert.True(this.store.equip.activeSelf);
        Assert.Equal(500, PlayerRManager.player.coins);
        this.scene.Click("BuyClipsButton");
        Assert.Equal("5", this.store.clips.text);
        Assert.Equal(400, PlayerRManager.player.coins);
        // LW1 shows the M16, which is not equipped while the AWP is.
        this.scene.Click("LW1");
        Assert.False(this.store.equip.activeSelf);
        this.scene.Click("EquipButton");
        Assert.True(GameR.weaponManager.CheckCurGunEquiped(0) && this.store.equip.activeSelf);
    }

    [Fact]
    public void UnlockWithTooFewCoinsChangesNothing()
    {
        // One coin short of the AWP's 500.
        PlayerRManager.player.coins = 499;
        this.scene.Click("Weapon");
        this.scene.Click("LW2");
        this.scene.Click("UnlockButton");
        Assert.False(GameR.weaponManager.GetWeapon(1).active);
        Assert.True(GameR.weaponManager.CheckCurGunEquiped(0));
        Assert.Equal(499, PlayerRManager.player.coins);
    }

    [Fact]
    public void DefenseTabBuysMedkitsAndUpgrades()
    {
        this.scene.Click("Defense");
        this.scene.Click("Add");
        // Two Adds raise the quantity from 1 to 3 at 50 each, costing 150. Buying leaves 850, and
        // the upgrade to level 2 takes 200 more, then quotes 300 for level 3.
        this.scene.Click("Add");
        Assert.Equal("3", this.store.medicalCount.text);
        Assert.Equal("150", this.store.medicalPrice.text);
        this.scene.Click("BuyM");
        Assert.Equal("3", this.store.medical.text);
        Assert.Equal("850", this.store.coins.text);
        this.scene.Click("Upgrade");
        Assert.Equal(2, PlayerRManager.player.deflevel);
        Assert.Equal(850 - NumericalZombieModeManager.needCoinsUpgrade(2), PlayerRManager.player.coins);
        Assert.Equal("Defense:2", this.store.defensePoint.text);
        Assert.Equal("Upgrade To Defense 3\r\nNeed " + NumericalZombieModeManager.needCoinsUpgrade(3) + " Coins.", this.store.updateToNeed.text);
    }

    [Fact]
    public void ReduceStopsAtOneAndTooFewCoinsBuyNothing()
    {
        this.scene.Click("Defense");
        this.scene.Click("Reduce");
        Assert.Equal("1", this.store.medicalCount.text);
        // This is below both the medkit's 50 and the upgrade's 200, so neither purchase happens.
        PlayerRManager.player.coins = 49;
        this.scene.Click("BuyM");
        this.scene.Click("Upgrade");
        Assert.Equal(0, GameR.propManager.getMedical().getCount());
        Assert.Equal(1, PlayerRManager.player.deflevel);
        Assert.Equal(49, PlayerRManager.player.coins);
    }

    [Fact]
    public void MapTabPicksMapLevelSelectionAndPlayLoadsIt()
    {
        this.scene.Click("TabMap");
        // Each map's best sniper level, from ModeManager.
        Assert.Equal(new[] { "5", "8", "3", "1" }, Array.ConvertAll(this.store.rankScores, label => label.text));
        this.scene.Click("Map2");
        Assert.Equal(GameState.LEVEL, GameR.gameState);
        Assert.Equal(2, GameR.mapManager.curMapIndex);
        Assert.Equal(Vector3.zero, this.scene.level.levelObj.transform.localPosition);
        this.scene.Click("Escape");
        Assert.Equal(GameState.MAP, GameR.gameState);
        Assert.False(this.scene.level.levelObj.activeSelf);
        // The first Play only shows level selection again. The second picks level 8, map 2's
        // entry, and starts loading map2.
        this.scene.Click("Play");
        Assert.Equal(GameState.LEVEL, GameR.gameState);
        Assert.True(this.scene.level.levelObj.activeSelf);
        Assert.False(this.store.loading.activeSelf);
        Assert.DoesNotContain("LoadLevelAsync", this.output.ToString());
        this.scene.Click("Play");
        Assert.Equal(8, GangsterManagerS.curSelectLevel);
        Assert.True(this.store.loading.activeSelf);
        Assert.Equal("map2", Application.loadedLevelName);
        this.scene.Click("Rank3");
        Assert.Contains("ShowLeaderboardsRequested(3, 3)", this.output.ToString());
    }

    [Fact]
    public void LevelPanelWaitsWhileTheStorePanelMoves()
    {
        this.scene.Click("TabMap");
        this.scene.Click("Map1");
        // Marks the store panel as mid-transition, so the level hide waits and its flag is still
        // true after a frame.
        UIManager.Instance.storeComplete = false;
        LevelS.levelScript.ShowLevelS(false);
        EngineLoop.Run(KeyCode.None);
        Assert.True(UIManager.Instance.levelComplete);
    }

    [Fact]
    public void ShopButtonsAndAchievementsReachTheirServices()
    {
        // Each service is a stub that writes its call, so the captured output shows which one was
        // reached.
        this.scene.Click("Shop");
        this.scene.Click("WatchAdButton");
        this.scene.Click("CoinsButton");
        this.scene.Click("ACHV");
        Assert.Contains("UnityAds.ShowRewordAds()", this.output.ToString());
        Assert.Contains("TapjoyAds.ShowOffer()", this.output.ToString());
        Assert.Contains("ShowAchievementsRequested(8)", this.output.ToString());
    }
}
