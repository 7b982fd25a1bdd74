/*
 * Builds the store's scene in memory and drives it as the engine would: reflection fills every
 * public field of six behaviours on one GameObject, and the first frame runs their Awake and
 * Start. Click sets the shared button name and calls the handler the game would call. Settle then
 * runs frames until no coroutine is left, so Print shows the screen after every animation has
 * ended.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part for the store: builds the objects its scene would hold, delivers clicks,
/// frames and the back key, and prints the screen.
/// </summary>
public class Scene
{
    public Store store;
    public Menu menu;
    public LevelS level;
    public ShowMessage message;
    /// <summary>
    /// The six behaviours, in the order their fields are filled and printed.
    /// </summary>
    private List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

    public Scene()
    {
        // Drops the behaviours and coroutines an earlier scene left, such as the previous test's.
        EngineLoop.Clear();
        GameObject root = new GameObject("Store");
        this.store = root.AddComponent<Store>();
        this.menu = root.AddComponent<Menu>();
        this.level = root.AddComponent<LevelS>();
        this.message = root.AddComponent<ShowMessage>();
        this.behaviours.AddRange(new MonoBehaviour[] { this.store, root.AddComponent<UIManager>(), this.menu, this.level, this.message, root.AddComponent<GameSoundResR>() });
        foreach (MonoBehaviour behaviour in this.behaviours)
        {
            // Each public field must be a bool, GameObject, Transform, AudioClip, component or an
            // array of these. Bools keep their declared defaults, such as UIManager's true flags.
            foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType.IsArray)
                {
                    // The weapon slots get one element per weapon, wps0 to wps3 for the four
                    // weapons. Every other array, such as rankScores, gets four.
                    int length = field.Name == "wps" ? GameR.weaponManager.weapons.Length : 4;
                    Array items = Array.CreateInstance(field.FieldType.GetElementType(), length);
                    for (int i = 0; i < length; i++)
                    {
                        items.SetValue(Scene.Make(field.FieldType.GetElementType(), field.Name + i), i);
                    }
                    field.SetValue(behaviour, items);
                }
                else if (field.FieldType != typeof(bool))
                {
                    field.SetValue(behaviour, Scene.Make(field.FieldType, field.Name));
                }
            }
        }
        // Gives each weapon slot a child named Label, which is the name Transform.FindChild
        // matches.
        foreach (UISprite slot in this.store.wps)
        {
            ((UILabel)Scene.Make(typeof(UILabel), "Label")).transform.parent = slot.transform;
        }
        this.store.wpPrice.transform.parent = new GameObject("wpPriceBox").transform;
        // The menu's panel is not in this list, so the scene opens on the menu with the rest
        // hidden.
        foreach (GameObject panel in new GameObject[] { this.store.map, this.store.weapon, this.store.shop, this.store.defense, this.store.set, this.store.storeObj, this.store.loading, this.level.levelObj, this.message.msgObj })
        {
            panel.SetActive(false);
        }
        this.store.medicalCount.text = "1";
        // This runs after the fields are filled because Awake reads them; LevelS.Awake, for one,
        // moves levelObj.
        this.Settle(KeyCode.None);
    }

    /// <summary>
    /// A GameObject named after a field, or the part of it that the field's type asks for.
    /// </summary>
    private static object Make(Type type, string name)
    {
        GameObject obj = new GameObject(name);
        if (type == typeof(GameObject))
        {
            return obj;
        }
        if (type == typeof(Transform))
        {
            return obj.transform;
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        // The type is known only at run time, so AddComponent is made generic by reflection. For
        // example, field msgLabel of type UILabel gets a GameObject msgLabel holding one UILabel.
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(obj, null);
    }

    /// <summary>
    /// Runs frames, the first with the given key released, until no coroutine runs.
    /// </summary>
    private void Settle(KeyCode released)
    {
        // At least one frame runs and at most 1000, which is 50 seconds at 0.05 each, in case a
        // coroutine never ends.
        int frames = 0;
        do
        {
            EngineLoop.Run(released);
            // Only the first frame sees the key, so one press is read once.
            released = KeyCode.None;
        }
        while (EngineLoop.busy && ++frames < 1000);
    }

    /// <summary>
    /// Clicks a button as the scene wires it, releases the back key ("Escape") or moves a slider
    /// ("sensitivity=V", "smooth=V"), then lets the animations finish.
    /// </summary>
    public void Click(string name)
    {
        string[] slider = name.Split('=');
        if (name == "Escape")
        {
            this.Settle(KeyCode.Escape);
            return;
        }
        // Exactly one '=' moves a slider. Any left side other than sensitivity moves the smoothing
        // slider, foo=0.3 included.
        if (slider.Length == 2)
        {
            // Reads 0.5 the same way in every locale; text that is not a number throws.
            float value = float.Parse(slider[1], CultureInfo.InvariantCulture);
            if (slider[0] == "sensitivity")
            {
                this.store.sensitivity.value = value;
                this.store.OnSSliderChange();
            }
            else
            {
                this.store.smoothSpeedSlider.value = value;
                this.store.OnSSliderChange2();
            }
        }
        else
        {
            // Set first, because the handlers read the button from here.
            BtnClick.btnname = name;
            // On the menu every name goes to Menu, which quits on Exit and passes the rest to the
            // store.
            if (GameR.gameState == GameState.MENU)
            {
                this.menu.MenuBtnResponse();
            }
            else if (name.StartsWith("Map") || name.StartsWith("Rank"))
            {
                this.store.MapBtnResponse();
            }
            else if (name.StartsWith("LW") || name == "UnlockButton" || name == "EquipButton" || name == "BuyClipsButton")
            {
                this.store.WeaponBtnResponse();
            }
            else if (name == "Add" || name == "Reduce" || name == "BuyM" || name == "Upgrade")
            {
                this.store.DefenseBtnResponse();
            }
            else if (name == "CoinsButton" || name == "WatchAdButton")
            {
                this.store.ShopBtnResponse();
            }
            else
            {
                // Names no test above matches, such as TabMap, Back or Play, land here.
                this.store.StoreBtnResponse();
            }
        }
        this.Settle(KeyCode.None);
    }

    /// <summary>
    /// The game state, the level chosen, each panel that is active and each label that holds text.
    /// </summary>
    public void Print()
    {
        Console.WriteLine("state: " + GameR.gameState + (GangsterManagerS.curSelectLevel == -1 ? string.Empty : ", level chosen: " + GangsterManagerS.curSelectLevel));
        List<string> active = new List<string>();
        foreach (MonoBehaviour behaviour in this.behaviours)
        {
            foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                object value = field.GetValue(behaviour);
                if (value is GameObject panel && panel.activeSelf)
                {
                    active.Add(field.Name);
                }
                // Any other value becomes one null element, which the null check skips.
                UILabel[] labels = value as UILabel[] ?? new UILabel[] { value as UILabel };
                for (int i = 0; i < labels.Length; i++)
                {
                    if (!string.IsNullOrEmpty(labels[i]?.text))
                    {
                        // A single label prints without an index. Line breaks become spaces, so
                        // updateToNeed fits on one line.
                        Console.WriteLine("  " + field.Name + (labels.Length > 1 ? "[" + i + "]" : string.Empty) + ": " + labels[i].text.Replace("\r\n", " "));
                    }
                }
            }
        }
        Console.WriteLine("  active: " + string.Join(", ", active));
    }
}
