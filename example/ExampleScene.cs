/*
 * Builds a fixed scene and drives it like Unity's loop. The constructor creates each object
 * through New, wires the scripts' public fields to those objects and to six-element arrays of
 * clips, then sends Awake to all of them before any Start. Run steps frames, Back presses Escape
 * for one frame, and State prints the values the tests and the console check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does Unity's part: builds the scene's objects from the scripts, wakes and starts them, and runs
/// frames.
/// </summary>
public class ExampleScene
{
    /// <summary>
    /// One second runs 8 frames; three seconds run 24.
    /// </summary>
    public const float FrameTime = 0.125f;

    /// <summary>
    /// Kept in creation order, which is the order Send and Run visit them.
    /// </summary>
    private readonly List<GameObject> objects = new List<GameObject>();

    public GameObject game;
    public GameObject ads;
    public GameObject levelSelectContainer;
    public GameObject gameContainer;
    public GameObject effect;
    public GameObject[] entries;
    public GameObject[] levels;
    public Main main;
    public UI2DSprite light;

    public ExampleScene()
    {
        // Scene 1, "game", starts loaded, so the first Back loads "menu" and the second quits.
        Application.sceneNames = new string[] { "menu", "game" };
        Application.loadedLevel = 1;

        New("Settings", true).AddComponent<Settings>();
        New("SoundPlayer", true).AddComponent<SoundPlayer>();

        ads = New("AdMob", true);
        var adMob = ads.AddComponent<AdMob>();
        adMob.bannerAdUnitId = "banner-unit";
        adMob.interstitialAdUnitId = "interstitial-unit";

        // The buttons' handlers all sit on one object.
        game = New("Game", true);
        game.AddComponent<Menu>();

        var selectLevel = game.AddComponent<SelectLevel>();
        selectLevel.mainMenuContainer = New("Main menu", false);
        selectLevel.levelSelectContainer = levelSelectContainer = New("Level select", false);
        selectLevel.gameContainer = gameContainer = New("Game screen", false);
        // Six passes 1 to 6, so "Entry 1" sits at index 0.
        selectLevel.levels = entries = Six(i => New("Entry " + i, false));

        main = game.AddComponent<Main>();
        main.levels = levels = Six(i => New("Level " + i, false));
        main.levelSoundsOn = Six(i => Clip("level " + i + " on", 1));
        main.levelSoundsOff = Six(i => Clip("level " + i + " off", 1));
        // Level i's siren lasts i + 1 s, so level 2's lasts 3 s, which is how long its light stays
        // on in SoundTests.
        main.levelSoundsSiren = Six(i => Clip("level " + i + " siren", i + 1));
        main.engineLoopSounds = Six(i => Clip("level " + i + " engine", 3));
        main.engineStartSounds = Six(i => Clip("level " + i + " start", 2));
        main.engineEndSounds = Six(i => Clip("level " + i + " end", 1));

        // The siren light.
        main.effect = effect = New("Siren light", false);
        light = effect.AddComponent<UI2DSprite>();
        var blinker = effect.AddComponent<SpriteBlinker>();
        blinker.isStatic = true;
        blinker.loop = true;

        // Every Awake runs before any Start, so a Start can use what any Awake set; inactive
        // objects are woken too.
        Send("Awake");
        Send("Start");
    }

    /// <summary>
    /// Runs that many seconds of frames, calling Update on the active objects that stand.
    /// </summary>
    public void Run(float seconds)
    {
        Time.deltaTime = FrameTime;

        // Rounded to nearest, half to even: Run(1) gives 8 frames and Run(2.875) gives 23.
        for (var frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
        {
            // The bool test skips destroyed objects, and inactive ones get no Update.
            foreach (var obj in objects.Where(obj => obj && obj.activeSelf))
            {
                obj.SendMessage("Update");
            }
        }
    }

    public void Back()
    {
        // Held for exactly one frame, then cleared so later frames don't see it.
        Input.keyDown = KeyCode.Escape;
        Run(FrameTime);
        Input.keyDown = KeyCode.None;
    }

    public string State()
    {
        var activeLevel = main.activeLevel && main.activeLevel.activeSelf ? main.activeLevel.name : "none";

        return string.Format("state {0} | entry {1} | {2} | siren light {3} (alpha {4:0.00}, {5}) | best {6} | scene {7}",
            Menu.Instance.state, SelectLevel.Instance.levelIndex, activeLevel, effect.activeSelf ? "on" : "off",
            light.alpha, light.enabled ? "enabled" : "disabled", Settings.bestScore,
            Application.sceneNames[Application.loadedLevel]);
    }

    private void Send(string methodName)
    {
        foreach (var obj in objects)
        {
            obj.SendMessage(methodName);
        }
    }

    private GameObject New(string name, bool active)
    {
        var obj = new GameObject(name);
        obj.SetActive(active);
        objects.Add(obj);
        return obj;
    }

    private static T[] Six<T>(Func<int, T> make)
    {
        return Enumerable.Range(1, 6).Select(make).ToArray();
    }

    private static AudioClip Clip(string name, int seconds)
    {
        // Mono at 44100 samples a second, so the clip's length is exactly the given seconds.
        return AudioClip.Create(name, seconds * 44100, 1, 44100, false);
    }
}
