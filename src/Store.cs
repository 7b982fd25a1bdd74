/*
 * Drives the menu-side store: tab buttons open the map, weapon, shop, defense and settings panels,
 * and purchase buttons spend coins through Shop.Buy and then refresh the labels. Every show or
 * hide is a coroutine that checks the completion flags on UIManager.Instance once per frame until
 * the panels it watches are idle. It then clears its own flag and starts a Move or Scale tween,
 * and the tween sets the flag again when it lands, deactivating the panel if the target was its
 * hidden pose. For the weapon, shop, defense and settings tabs, GameR.gameState records which tab
 * is open, so calling their Show again refreshes data without replaying the animation. Handlers
 * read the button identity from BtnClick.btnname, which must be set before they run; Update relies
 * on this to route the Escape key.
 */
using System.Collections;
using UnityEngine;

public class Store : MonoBehaviour
{
    /// <summary>
    /// Set to this instance in Awake; several handlers read curSWp and medicalCount through it
    /// rather than through this.
    /// </summary>
    public static Store storeScript;
    public UILabel labelName;
    public GameObject storeObj;
    public GameObject map;
    public GameObject weapon;
    public GameObject shop;
    public GameObject defense;
    public GameObject set;
    public UILabel medical;
    public UILabel coins;
    public GameObject loading;
    /// <summary>
    /// Needs at least four labels; ShowMap writes the sniper-mode level of slots 0 to 3 into them.
    /// </summary>
    public UILabel[] rankScores;
    public UISprite[] wps;
    public UILabel force;
    public UILabel frate;
    public UILabel reload;
    public UILabel clips;
    public UILabel capacity;
    public UILabel wpName;
    public UILabel wpPrice;
    public UILabel clipPrice;
    public GameObject equipBtn;
    public GameObject equip;
    public GameObject buyClips;
    public UISprite selectedWp;
    public UILabel medicalCount;
    public UILabel medicalPrice;
    public UILabel defensePoint;
    public UILabel inputCoins;
    public UILabel updateToNeed;
    public GameObject watchAds;
    public UISlider sensitivity;
    public UILabel sensitivityV;
    public UISlider smoothSpeedSlider;
    public UILabel smoothSpeedLabel;
    /// <summary>
    /// Zero-based index of the weapon shown in the weapon panel, starting at 0. An LW button sets
    /// it, and unlock, equip, clip purchase and ShowWeapon all act on it.
    /// </summary>
    private int curSWp;
    /// <summary>
    /// ShowWeapon re-parents this under the selected slot and centres it there.
    /// </summary>
    public Transform selectWpBg;

    void Awake()
    {
        Store.storeScript = this;
        // Puts every panel at the pose its hide ends in: store right part and weapon below, map to
        // the left, settings above, and shop, defense and top part at zero scale. The first show
        // animates each panel in from there, and Move returns the weapon and settings panels to
        // these poses after they hide.
        this.topObj.transform.localScale = Vector3.zero;
        this.rightObj.transform.localPosition = new Vector3(0, -450, 0);
        this.weaponSW.transform.localPosition = new Vector3(510f, -450f, 0);
        this.weaponRightObj.transform.localPosition = new Vector3(-700f, -450f, 0);
        this.map.transform.localPosition = new Vector3(-700f, 0, 0);
        this.shop.transform.localScale = Vector3.zero;
        this.defense.transform.localScale = Vector3.zero;
        this.set.transform.localPosition = new Vector3(0, 400f, 0);
    }

    /// <summary>
    /// Waits until every flag except defense's own reports idle, then claims the panel by clearing
    /// defneseComplete and scales it to zero. Scale sets the flag again and deactivates the panel
    /// when it is done.
    /// </summary>
    private IEnumerator defenseHide()
    {
        do
        {
            // Yielding a plain value resumes the coroutine on the next frame, so the condition is
            // first tested one frame after the start and then once per frame.
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.storeComplete);
        // The flag is cleared in the same step that found all flags set, so a panel coroutine that
        // resumes later in that frame sees this one as busy and keeps waiting.
        UIManager.Instance.defneseComplete = false;
        base.StartCoroutine(this.Scale(this.defense, Vector3.zero));
    }

    private IEnumerator defenseShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.defneseComplete = false;
        base.StartCoroutine(this.Scale(this.defense, Vector3.one));
    }

    public void defenseHidePlay()
    {
        base.StartCoroutine(this.defenseHide());
    }

    public void defenseShowPlay()
    {
        // Activated first so the panel is visible while it grows; only a finished hide deactivates
        // it again.
        this.defense.SetActive(true);
        base.StartCoroutine(this.defenseShow());
    }

    /// <summary>
    /// Handles the defense tab buttons; any name other than the four below does nothing.
    /// </summary>
    public void DefenseBtnResponse()
    {
        string action = BtnClick.btnname;
        if (action == "Add")
        {
            // The medicalCount label itself stores the chosen quantity. Each step rewrites it and
            // calls ShowDefense so the shown price is recomputed.
            this.medicalCount.text = string.Empty + (int.Parse(Store.storeScript.medicalCount.text) + 1);
            this.ShowDefense(true);
        }
        else if (action == "BuyM")
        {
            PropR propR = GameR.propManager.getMedical();
            // Shop.Buy receives the quantity and the unit price. Only a positive result counts as
            // a purchase, and that result is the amount added to the owned count.
            int bought = Shop.Buy(int.Parse(Store.storeScript.medicalCount.text), propR.price);
            if (bought > 0)
            {
                propR.setCount(propR.count + bought, false);
                this.ShowDefense(true);
                this.UpdateStore();
            }
        }
        else if (action == "Reduce")
        {
            int count = int.Parse(Store.storeScript.medicalCount.text);
            // The quantity never drops below 1; pressing Reduce at 1 leaves the label unchanged.
            if (count > 1)
            {
                this.medicalCount.text = string.Empty + (count - 1);
                this.ShowDefense(true);
            }
        }
        else
        {
            if (action != "Upgrade")
            {
                return;
            }
            // Price of the next level: at defense level 2 this asks needCoinsUpgrade(3) and buys
            // one unit at that price.
            int upgradePrice = NumericalZombieModeManager.needCoinsUpgrade(PlayerRManager.player.deflevel + 1);
            int bought = Shop.Buy(1, upgradePrice);
            if (bought > 0)
            {
                PlayerRManager.player.setDefLevel(PlayerRManager.player.deflevel + 1);
                this.ShowDefense(true);
                this.UpdateStore();
            }
        }
    }

    public void levelHidePlay()
    {
        // The wait runs with UIManager.Instance as its host, while the tween it finally starts
        // runs on this component.
        UIManager.Instance.StartCoroutine(this.levelHide());
    }

    /// <summary>
    /// Waits on every flag except levelComplete, then slides the level panel down to y -450, where
    /// Move deactivates it.
    /// </summary>
    private IEnumerator levelHide()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.levelComplete = false;
        base.StartCoroutine(this.Move(LevelS.levelScript.levelObj, new Vector3(0, -450, 0)));
    }

    public void levelShowPlay()
    {
        LevelS.levelScript.levelObj.SetActive(true);
        UIManager.Instance.StartCoroutine(this.levelShow());
    }

    private IEnumerator levelShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.levelComplete = false;
        base.StartCoroutine(this.Move(LevelS.levelScript.levelObj, Vector3.zero));
    }

    /// <summary>
    /// Builds the scene name from the current map index (index 2 gives map2) and keeps it in
    /// LScene. It exposes the async load through GameR.async and resumes once the load completes.
    /// </summary>
    private IEnumerator loadScene()
    {
        LScene = "map" + GameR.mapManager.curMapIndex;
        GameR.async = Application.LoadLevelAsync(LScene);
        yield return GameR.async;
    }

    /// <summary>
    /// Map buttons pick a map and open level selection; Rank buttons open the leaderboard for a
    /// slot.
    /// </summary>
    public void MapBtnResponse()
    {
        if (BtnClick.btnname.StartsWith("Map"))
        {
            // The number after the prefix is parsed, so Map3 selects map index 3; a name with no
            // digits after Map makes int.Parse throw.
            int mapIndex = int.Parse(BtnClick.btnname.Replace("Map", string.Empty));
            GameR.mapManager.SetCurMapIndex(mapIndex);
            LevelS.levelScript.ShowLevelS(true);
        }
        else if (BtnClick.btnname.StartsWith("Rank"))
        {
            int slot = int.Parse(BtnClick.btnname.Replace("Rank", string.Empty));
            // Rank buttons are one-based: Rank2 passes the level of sniper-mode slot 1 together
            // with 2.
            U3dCallAndroid.ShowLeaderboardsRequested(GameR.modeManager.getSniperModeLevel(slot - 1), slot);
        }
    }

    public void mapHidePlay()
    {
        base.StartCoroutine(this.MapHide());
    }

    /// <summary>
    /// Unlike the other hides, this also waits on mapComplete, so a map show that is still sliding
    /// in lands before the slide out to x -700 begins. storeComplete and levelComplete are not
    /// checked.
    /// </summary>
    private IEnumerator MapHide()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete);
        UIManager.Instance.mapComplete = false;
        base.StartCoroutine(this.Move(this.map, new Vector3(-700f, 0, 0)));
    }

    /// <summary>
    /// Waits only on the menu, weapon, settings, shop and defense flags. The map may therefore
    /// slide in while the store frame, the level panel or an earlier map tween is still moving.
    /// </summary>
    private IEnumerator MapShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete);
        UIManager.Instance.mapComplete = false;
        base.StartCoroutine(this.Move(this.map, Vector3.zero));
    }

    public void mapShowPlay()
    {
        this.map.SetActive(true);
        base.StartCoroutine(this.MapShow());
    }

    /// <summary>
    /// Maps the slider linearly to sensitivity as (value + 0.1) * 2, so 0 gives 0.2, 0.4 gives 1.00
    /// and 1 gives 2.2. ShowSet applies the inverse to place the slider.
    /// </summary>
    public void OnSSliderChange()
    {
        GameR.sensitivityValue = (this.sensitivity.value + 0.1f) * 2f;
        this.sensitivityV.text = string.Empty + GameR.sensitivityValue.ToString("0.00");
    }

    /// <summary>
    /// Same mapping, applied to the smoothing speed.
    /// </summary>
    public void OnSSliderChange2()
    {
        GameR.smoothSpeed = (this.smoothSpeedSlider.value + 0.1f) * 2f;
        this.smoothSpeedLabel.text = string.Empty + GameR.smoothSpeed.ToString("0.00");
    }

    private void Start()
    {
    }

    /// <summary>
    /// Holds the last scene name loadScene built; before the first load it is map with no index.
    /// </summary>
    public static string LScene = "map";

    /// <summary>
    /// Tweens obj's local position from where it is to Pos. It then marks the matching panel idle
    /// in UIManager and deactivates the panel when Pos is that panel's hidden pose.
    /// </summary>
    private IEnumerator Move(GameObject obj, Vector3 Pos)
    {
        float timer = 0f;
        Vector3 old = obj.transform.localPosition;
        do
        {
            yield return 1f;
            // The timer grows by three times the frame time, about 0.05 per frame at 60 frames per
            // second, so a tween takes roughly 20 frames or a third of a second.
            timer += Time.deltaTime * 3f;
            // Vector3.Lerp clamps its factor to 0..1, so the final step, where the timer passes 1,
            // lands exactly on Pos.
            obj.transform.localPosition = Vector3.Lerp(old, Pos, timer);
        }
        while (timer < 1);
        //    更新UIManager的完成状态  
        if (obj == this.map)
        {
            UIManager.Instance.mapComplete = true;
            // Exact float comparisons hold because callers pass these same literal targets.
            if (Pos.x == -700)
            {
                this.map.SetActive(false);
            }
        }
        else if (obj == this.rightObj)
        {
            UIManager.Instance.storeComplete = true;
            if (Pos.y == -450)
            {
                this.storeObj.SetActive(false);
            }
        }
        else if (obj == this.weaponSW)
        {
            UIManager.Instance.weaponComplete = true;
            if (Pos.y == 750)
            {
                this.weapon.SetActive(false);
                // After the weapon slides up out of view, both parts return to Awake's positions
                // below the screen, so the next show rises from there.
                this.weaponRightObj.transform.localPosition = new Vector3(-700, -450, 0);
                this.weaponSW.transform.localPosition = new Vector3(510, -450, 0);
            }
        }
        else if (obj == this.set)
        {
            UIManager.Instance.setComplete = true;
            if (Pos.y == -400)
            {
                // Settings leave downward to y -400 and are put back at y 400, so the panel always
                // enters from the top.
                this.set.transform.localPosition = new Vector3(0, 400, 0);
                this.set.SetActive(false);
            }
        }
        else if (obj == LevelS.levelScript.levelObj)
        {
            UIManager.Instance.levelComplete = true;
            if (Pos.y == -450)
            {
                LevelS.levelScript.levelObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Works like Move but tweens local scale. Only shop and defense report completion, so scaling
    /// topObj marks nothing.
    /// </summary>
    private IEnumerator Scale(GameObject obj, Vector3 scale)
    {
        float timer = 0f;
        Vector3 old = obj.transform.localScale;

        do
        {
            yield return 1f;
            timer = timer + Time.deltaTime * 3f;
            obj.transform.localScale = Vector3.Lerp(old, scale, timer);
        }
        while (timer < 1);

        if (obj == this.shop)
        {
            UIManager.Instance.shopComplete = true;
            if (scale == Vector3.zero)
            {
                this.shop.SetActive(false);
            }
        }
        if (obj == this.defense)
        {
            UIManager.Instance.defneseComplete = true;
            if (scale == Vector3.zero)
            {
                this.defense.SetActive(false);
            }
        }
    }

    /// <summary>
    /// CoinsButton opens the TapjoyAds offer screen and WatchAdButton plays a reward ad; other
    /// names are ignored.
    /// </summary>
    public void ShopBtnResponse()
    {
        var action = BtnClick.btnname;
        if ("CoinsButton".Equals(action))
        {
            TapjoyAds.tapJoyAds.ShowOffer();
        }
        else if ("WatchAdButton".Equals(action))
        {
            UnityAds.unityads.ShowRewordAds();
        }
    }

    public void SetBtnResponse()
    {
    }

    /// <summary>
    /// Returns true only after one of the five tab buttons opened its tab; every other button, Play
    /// included, returns false.
    /// </summary>
    public bool StoreBtnResponse()
    {
        string action = BtnClick.btnname;
        switch (action)
        {
            case "FreeCoins":
                UnityAds.unityads.ShowRewordAds();
                break;
            case "TabMap":
                ShowStore(true, GameState.MAP);
                return true;
            case "Weapon":
                ShowStore(true, GameState.WEAPON);
                return true;
            case "Shop":
                ShowStore(true, GameState.SHOP);
                return true;
            case "Defense":
                ShowStore(true, GameState.DEFENSE);
                return true;
            case "Set":
                ShowStore(true, GameState.SET);
                return true;
            case "Play":
                // A Play press from a tab only opens level selection; pressing Play while level
                // selection is showing starts the game.
                if (GameR.gameState != GameState.LEVEL)
                {
                    LevelS.levelScript.ShowLevelS(true);
                    return false;
                }
                // -1 means no level was picked. It then defaults to the sniper-mode level at the
                // map index minus one, so index 2 reads slot 1, which matches the one-based Rank
                // buttons.
                if (GangsterManagerS.curSelectLevel == -1)
                {
                    GangsterManagerS.curSelectLevel = GameR.modeManager.getSniperModeLevel(GameR.mapManager.curMapIndex - 1);
                }
                this.loading.SetActive(true);
                base.StartCoroutine(this.loadScene());
                // The loading overlay is already up and the scene load is running when the ad call
                // starts; which ad call runs depends on Ads.HasPlayedGame.
                if (Ads.HasPlayedGame)
                {
                    Ads.ads.showAllAds();
                }
                else
                {
                    Ads.ads.showAdMobInterstitialOnly();
                }
                return false;
            case "Back":
                // Hides every open panel; with MENU as the target it also slides the store away
                // and shows the main menu.
                ShowStore(false, GameState.MENU);
                break;
            case "Rate":
                U3dCallAndroid.rateGame();
                break;
            case "Task":
                U3dCallAndroid.showQuests(string.Empty + PlayerRManager.player.killCount);
                break;
            case "ACHV":
                // Reports the highest sniper-mode level over slots 0 to 3; levels 2, 5, 1 and 3
                // give 5. Because it starts from 0, it never reports below 0.
                int rankMax = 0;
                for (var i = 0; i < 4; i++)
                {
                    int level = GameR.modeManager.getSniperModeLevel(i);
                    if (rankMax < level)
                        rankMax = level;
                }
                U3dCallAndroid.ShowAchievementsRequested(rankMax);
                break;
            case "Game1":
                U3dCallAndroid.OpenDownload("com.beach.head.shooting.wlt");
                break;
        }
        return false;
    }

    private void Update()
    {
        // Unity also raises Escape for the Android back button. The key is routed to the Exit or
        // Back handler of the screen GameR.gameState names, and states not listed ignore it.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            switch (GameR.gameState)
            {
                case GameState.MENU:
                    // The handlers read BtnClick.btnname, so the name is set before each call.
                    BtnClick.btnname = "Exit";
                    Menu.menuScript.MenuBtnResponse();
                    break;
                case GameState.MAP:
                case GameState.WEAPON:
                case GameState.SHOP:
                case GameState.DEFENSE:
                case GameState.SET:
                    BtnClick.btnname = "Back";
                    StoreBtnResponse();
                    break;
                case GameState.LEVEL:
                    BtnClick.btnname = "Back";
                    LevelS.levelScript.LevelBtnResponse();
                    break;
            }
        }
    }

    /// <summary>
    /// Refreshes the medical kit count and coin labels from the player data.
    /// </summary>
    public void UpdateStore()
    {
        this.medical.text = string.Empty + GameR.propManager.getMedical().getCount();
        this.coins.text = string.Empty + PlayerRManager.player.coins;
    }

    /// <summary>
    /// Waits on every flag, weapon's own included, then slides both weapon parts upward. Move's
    /// weaponSW branch deactivates and repositions them when it lands.
    /// </summary>
    private IEnumerator weaponHide()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete || !UIManager.Instance.levelComplete);
        UIManager.Instance.weaponComplete = false;
        // weaponRightObj ends at y 450, not at its reset y -450; it jumps back when weaponSW's
        // tween finishes.
        base.StartCoroutine(this.Move(weaponRightObj, new Vector3(-700f, 450f, 0)));
        base.StartCoroutine(this.Move(weaponSW, new Vector3(510f, 750f, 0)));
    }

    /// <summary>
    /// Same full wait, then slides the weapon list to y 0 and the right-hand part to the origin.
    /// </summary>
    private IEnumerator WeaponShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete || !UIManager.Instance.levelComplete);
        UIManager.Instance.weaponComplete = false;
        base.StartCoroutine(this.Move(weaponSW, new Vector3(510f, 0f, 0)));
        base.StartCoroutine(this.Move(weaponRightObj, Vector3.zero));
    }

    public void weaponShowPlay()
    {
        this.weapon.SetActive(true);
        UIManager.Instance.StartCoroutine(this.WeaponShow());
    }

    /// <summary>
    /// Queues hides of any other open store panel ahead of the weapon hide. Each of these
    /// coroutines checks the others' flags, so their tweens start one at a time.
    /// </summary>
    public void weaponHidePlay()
    {
        if (this.set.activeSelf)
        {
            this.setHidePlay();
        }
        if (this.shop.activeSelf)
        {
            this.shopHidePlay();
        }
        if (this.defense.activeSelf)
        {
            this.defenseHidePlay();
        }
        if (this.map.activeSelf)
        {
            this.mapHidePlay();
        }
        UIManager.Instance.StartCoroutine(this.weaponHide());
    }

    /// <summary>
    /// Handles the weapon panel buttons; each successful action reruns ShowWeapon to refresh the
    /// stats and buttons.
    /// </summary>
    public void WeaponBtnResponse()
    {
        if (BtnClick.btnname.StartsWith("LW"))
        {
            // LW buttons are one-based, so LW3 selects weapon index 2.
            int weaponNumber = int.Parse(BtnClick.btnname.Replace("LW", string.Empty));
            this.curSWp = weaponNumber - 1;
            Debug.Log(0);
            this.ShowWeapon(true);
        }
        else if ("UnlockButton".Equals(BtnClick.btnname))
        {
            // Unlocking buys one unit at the weapon's price; on success the weapon is activated
            // and equipped at once.
            WeaponR weaponR = GameR.weaponManager.GetWeapon(Store.storeScript.curSWp);
            int bought = Shop.Buy(1, weaponR.price);
            if (bought > 0)
            {
                weaponR.setActive(true, false);
                GameR.weaponManager.EquipeGun(Store.storeScript.curSWp);
                this.ShowWeapon(true);
            }
            // Runs whether or not the purchase went through, so the coin label always shows the
            // current balance.
            this.UpdateStore();
        }
        else if ("EquipButton".Equals(BtnClick.btnname))
        {
            GameR.weaponManager.EquipeGun(Store.storeScript.curSWp);
            this.ShowWeapon(true);
            GameSoundResR.gameSoundRes.PlayEquip();
        }
        else
        {
            if (!"BuyClipsButton".Equals(BtnClick.btnname))
            {
                return;
            }
            WeaponR weaponR = GameR.weaponManager.GetWeapon(Store.storeScript.curSWp);
            // Clips can only be bought for unlocked weapons; otherwise a message is shown and
            // nothing is charged.
            if (!weaponR.active)
            {
                ShowMessage.msg.showMsg(GameStringR.cantBuyBullet);
                return;
            }
            int unitPrice = weaponR.getClipPrice();
            // Clips are bought five at a time at getClipPrice() each, and the number Shop.Buy
            // reports is added to the clip count. ShowWeapon shows 5 × clipPrice as the cost.
            int bought = Shop.Buy(5, unitPrice);
            if (bought > 0)
            {
                weaponR.setClips(weaponR.clips + bought, false);
                GameSoundResR.gameSoundRes.PlayBuyBullet();
                this.ShowWeapon(true);
            }
            this.UpdateStore();
        }
    }

    /// <summary>
    /// Top and right parts of the store frame, which are scaled and slid together (only the right
    /// part's slide sets storeComplete), and the two halves of the weapon panel, which move as a
    /// pair.
    /// </summary>
    public GameObject topObj;
    public GameObject rightObj;
    public GameObject weaponSW;
    public GameObject weaponRightObj;

    /// <summary>
    /// Hiding queues hides of every open panel but only leaves the store when the target is MENU.
    /// Showing refreshes the labels, opens the tab for gameState, sets the title, then slides the
    /// store frame in.
    /// </summary>
    public void ShowStore(bool bShow, GameState gameState)
    {
        if (!bShow)
        {
            if (this.weapon.activeSelf)
            {
                this.weaponHidePlay();
            }
            if (this.map.activeSelf)
            {
                this.mapHidePlay();
            }
            if (this.shop.activeSelf)
            {
                this.shopHidePlay();
            }
            if (this.defense.activeSelf)
            {
                this.defenseHidePlay();
            }
            if (this.set.activeSelf)
            {
                this.setHidePlay();
            }
            // For any other target state the store frame stays up with its panels gone.
            if (gameState == GameState.MENU)
            {
                this.storeHidePlay();
                Menu.menuScript.ShowMenu(true);
            }
        }
        else
        {
            this.UpdateStore();
            switch (gameState)
            {
                case GameState.MAP:
                    this.ShowMap(true);
                    this.labelName.text = "Map";
                    break;
                case GameState.WEAPON:
                    this.ShowWeapon(true);
                    this.labelName.text = "Weapon";
                    break;
                case GameState.SHOP:
                    this.ShowShop(true);
                    this.labelName.text = "Shop";
                    break;
                case GameState.DEFENSE:
                    this.ShowDefense(true);
                    this.labelName.text = "Defense";
                    break;
                case GameState.SET:
                    this.ShowSet(true);
                    this.labelName.text = "Set";
                    break;
            }
            // Runs even when the frame is already up; the tween then starts from a pose that
            // already equals its target.
            this.storeShowPlay();
        }
    }

    public void storeHidePlay()
    {
        base.StartCoroutine(this.StoreHide());
    }

    /// <summary>
    /// Checks once per frame until the main menu reports idle, then slides the right part down and
    /// shrinks the top part; only the right part's tween sets storeComplete again.
    /// </summary>
    private IEnumerator StoreHide()
    {
        while (true)
        {
            yield return 1f;
            if (UIManager.Instance.menuComplete)
            {
                UIManager.Instance.storeComplete = false;
                base.StartCoroutine(this.Move(rightObj, new Vector3(0, -450, 0)));
                base.StartCoroutine(this.Scale(this.topObj, Vector3.zero));
                break;
            }
        }
    }

    public void storeShowPlay()
    {
        base.StartCoroutine(this.StoreShow());
    }

    private IEnumerator StoreShow()
    {
        while (true)
        {
            yield return 1f;
            if (UIManager.Instance.menuComplete)
            {
                // The store root is activated before its tweens; Move deactivates it again only
                // after a slide down to y -450.
                this.storeObj.SetActive(true);
                UIManager.Instance.storeComplete = false;
                base.StartCoroutine(this.Move(rightObj, Vector3.zero));
                base.StartCoroutine(this.Scale(this.topObj, Vector3.one));
                break;
            }
        }
    }

    /// <summary>
    /// Hides every other open panel, level selection included, switches to MAP and fills the rank
    /// labels. Unlike the other tabs, it replays the show even when MAP is already current.
    /// </summary>
    public void ShowMap(bool bShow)
    {
        if (!bShow)
        {
            this.mapHidePlay();
        }
        else
        {
            if (this.weapon.activeSelf)
            {
                this.weaponHidePlay();
            }
            if (this.set.activeSelf)
            {
                this.setHidePlay();
            }
            if (this.shop.activeSelf)
            {
                this.shopHidePlay();
            }
            if (this.defense.activeSelf)
            {
                this.defenseHidePlay();
            }
            if (LevelS.levelScript.levelObj.activeSelf)
            {
                this.levelHidePlay();
            }
            if (GameR.gameState != GameState.MAP)
            {
                GameR.SetGameState(GameState.MAP);
            }
            this.mapShowPlay();
            this.rankScores[0].text = string.Empty + GameR.modeManager.getSniperModeLevel(0);
            this.rankScores[1].text = string.Empty + GameR.modeManager.getSniperModeLevel(1);
            this.rankScores[2].text = string.Empty + GameR.modeManager.getSniperModeLevel(2);
            this.rankScores[3].text = string.Empty + GameR.modeManager.getSniperModeLevel(3);
        }
    }

    public void ShowWeapon(bool bShow)
    {
        if (bShow)
        {
            if (this.map.activeSelf)
            {
                this.mapHidePlay();
            }
            if (this.set.activeSelf)
            {
                this.setHidePlay();
            }
            if (this.shop.activeSelf)
            {
                this.shopHidePlay();
            }
            if (this.defense.activeSelf)
            {
                this.defenseHidePlay();
            }
            if (LevelS.levelScript.levelObj.activeSelf)
            {
                this.levelHidePlay();
            }
            // ShowWeapon is called both to open the tab and after every weapon action, so the
            // slide-in only plays when the state is not yet WEAPON.
            if (GameR.gameState != GameState.WEAPON)
            {
                this.weaponShowPlay();
                GameR.SetGameState(GameState.WEAPON);
            }
            // Labels each slot with its weapon's name and moves the highlight under the slot at
            // curSWp.
            for (int i = 0; i < this.wps.Length; i++)
            {
                this.wps[i].transform.FindChild("Label").GetComponent<UILabel>().text = GameR.weaponManager.GetWeapon(i).name;
                if (i == Store.storeScript.curSWp)
                {
                    this.selectWpBg.parent = this.wps[i].transform;
                    this.selectWpBg.localPosition = Vector3.zero;
                }
            }
            WeaponR weaponR = GameR.weaponManager.GetWeapon(Store.storeScript.curSWp);
            this.selectedWp.spriteName = weaponR.spriteName;
            this.force.text = string.Empty + weaponR.attackPower;
            this.frate.text = string.Empty + weaponR.FRATES;
            this.reload.text = string.Empty + weaponR.RELOAD + "S";
            this.clips.text = string.Empty + weaponR.clips;
            this.capacity.text = string.Empty + weaponR.bulletsPerClip;
            this.wpName.text = string.Empty + weaponR.name;
            this.wpPrice.text = string.Empty + weaponR.price;
            this.clipPrice.text = string.Empty + 5 * weaponR.clipPrice;
            // The equipped marker and the Equip button exclude each other. For a locked weapon,
            // the branch below hides Equip again and shows the price in place of the clip
            // purchase.
            if (GameR.weaponManager.CheckCurGunEquiped(Store.storeScript.curSWp))
            {
                this.equip.SetActive(true);
                this.equipBtn.SetActive(false);
            }
            else
            {
                this.equip.SetActive(false);
                this.equipBtn.SetActive(true);
            }
            if (weaponR.active)
            {
                this.wpPrice.transform.parent.gameObject.SetActive(false);
                this.buyClips.SetActive(true);
            }
            else
            {
                this.wpPrice.transform.parent.gameObject.SetActive(true);
                this.equipBtn.SetActive(false);
                this.buyClips.SetActive(false);
            }
        }
        else
        {
            this.weaponHidePlay();
        }
    }

    /// <summary>
    /// Same pattern as ShowWeapon: hide the others, switch to SHOP and scale the shop in only on
    /// entry, then show the watch-ads button.
    /// </summary>
    public void ShowShop(bool bShow)
    {
        if (bShow)
        {
            if (this.weapon.activeSelf)
            {
                this.weaponHidePlay();
            }
            if (this.set.activeSelf)
            {
                this.setHidePlay();
            }
            if (this.map.activeSelf)
            {
                this.mapHidePlay();
            }
            if (this.defense.activeSelf)
            {
                this.defenseHidePlay();
            }
            if (LevelS.levelScript.levelObj.activeSelf)
            {
                this.levelHidePlay();
            }
            if (GameR.gameState != GameState.SHOP)
            {
                GameR.SetGameState(GameState.SHOP);
                this.shopShowPlay();
            }
            this.watchAds.SetActive(true);
        }
        else
        {
            this.shopHidePlay();
        }
    }

    /// <summary>
    /// Hides the other panels and scales defense in on entry to DEFENSE, then recomputes the
    /// labels; the button handlers call it again to refresh them.
    /// </summary>
    public void ShowDefense(bool bShow)
    {
        if (bShow)
        {
            if (this.weapon.activeSelf)
            {
                this.weaponHidePlay();
            }
            if (this.map.activeSelf)
            {
                this.mapHidePlay();
            }
            if (this.shop.activeSelf)
            {
                this.shopHidePlay();
            }
            if (this.set.activeSelf)
            {
                this.setHidePlay();
            }
            if (LevelS.levelScript.levelObj.activeSelf)
            {
                this.levelHidePlay();
            }
            if (GameR.gameState != GameState.DEFENSE)
            {
                GameR.SetGameState(GameState.DEFENSE);
                this.defenseShowPlay();
            }
            // Total price is the label quantity times the unit price, so 3 kits at 50 shows 150.
            // Non-numeric label text makes int.Parse throw.
            this.medicalPrice.text = string.Empty + int.Parse(this.medicalCount.text) * GameR.propManager.getMedical().price;
            this.defensePoint.text = "Defense:" + PlayerRManager.player.deflevel;
            // Names the next level and its cost: at level 2 it names level 3 and
            // needCoinsUpgrade(3).
            this.updateToNeed.text = "Upgrade To Defense " + (PlayerRManager.player.deflevel + 1) + "\r\nNeed " + NumericalZombieModeManager.needCoinsUpgrade(PlayerRManager.player.deflevel + 1) + " Coins.";
        }
        else
        {
            this.defenseHidePlay();
        }
    }

    public void ShowSet(bool bShow)
    {
        if (bShow)
        {
            if (this.weapon.activeSelf)
            {
                this.weaponHidePlay();
            }
            if (this.map.activeSelf)
            {
                this.mapHidePlay();
            }
            if (this.shop.activeSelf)
            {
                this.shopHidePlay();
            }
            if (this.defense.activeSelf)
            {
                this.defenseHidePlay();
            }
            if (LevelS.levelScript.levelObj.activeSelf)
            {
                this.levelHidePlay();
            }
            if (GameR.gameState != GameState.SET)
            {
                GameR.SetGameState(GameState.SET);
                this.setShowPlay();
            }
            // Inverse of OnSSliderChange, value * 0.5 - 0.1, so a sensitivity of 1.0 places the
            // slider at 0.4. The label shows the raw float, without the 0.00 format the change
            // handler uses.
            this.sensitivity.value = GameR.sensitivityValue * 0.5f - 0.1f;
            this.sensitivityV.text = string.Empty + GameR.sensitivityValue;
            this.smoothSpeedSlider.value = GameR.smoothSpeed * 0.5f - 0.1f;
            this.smoothSpeedLabel.text = string.Empty + GameR.smoothSpeed;
        }
        else
        {
            this.setHidePlay();
        }
    }

    /// <summary>
    /// Waits on every flag except setComplete, then slides settings down to y -400, where Move
    /// deactivates the panel and returns it above.
    /// </summary>
    private IEnumerator setHide()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.setComplete = false;
        base.StartCoroutine(this.Move(this.set, new Vector3(0f, -400f, 0f)));
    }

    private IEnumerator setShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.shopComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.setComplete = false;
        base.StartCoroutine(this.Move(this.set, Vector3.zero));
    }

    public void setHidePlay()
    {
        base.StartCoroutine(this.setHide());
    }

    public void setShowPlay()
    {
        // Activated first; the panel sits at y 400, above view, until the tween brings it down.
        this.set.SetActive(true);
        base.StartCoroutine(this.setShow());
    }

    /// <summary>
    /// Waits on every flag except shopComplete, then scales the shop to zero; Scale deactivates it
    /// when done.
    /// </summary>
    private IEnumerator shopHide()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.shopComplete = false;
        base.StartCoroutine(this.Scale(shop, Vector3.zero));
    }

    private IEnumerator shopShow()
    {
        do
        {
            yield return 1f;
        }
        while (!UIManager.Instance.menuComplete || !UIManager.Instance.weaponComplete || !UIManager.Instance.setComplete || !UIManager.Instance.mapComplete || !UIManager.Instance.levelComplete || !UIManager.Instance.defneseComplete || !UIManager.Instance.storeComplete);
        UIManager.Instance.shopComplete = false;
        base.StartCoroutine(this.Scale(shop, Vector3.one));
    }

    public void shopHidePlay()
    {
        base.StartCoroutine(this.shopHide());
    }

    public void shopShowPlay()
    {
        // Activated before the wait so the shop can grow from zero scale.
        this.shop.SetActive(true);
        base.StartCoroutine(this.shopShow());
    }
}
