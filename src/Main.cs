/*
 * Main plays one level's sounds. LoadLevel selects the level object and its clips by index, and
 * ToggleEngine plays a start clip and then the engine loop, or an end clip. PlayEffectOn,
 * PlayEffectOff and PlayEffectSiren act only while the engine is off. The siren runs as a loop
 * with the effect object shown; Update counts its timer down from the clip length and calls
 * SwitchOffSiren at zero. Engine and siren share the loop channel keyed by string.Empty, so
 * ToggleEngine stops a running siren first, and a siren never starts over a running engine.
 * LoadLevel must run before any play call, since it is the only place that sets the current clips
 * and the siren length.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; SelectLevel reaches LoadLevel through this.
    /// </summary>
    public static Main Instance;

    public GameObject[] levels;
    public GameObject activeLevel;

    public GameObject effect;

    public AudioClip[] levelSoundsOn;
    public AudioClip[] levelSoundsOff;
    public AudioClip[] levelSoundsSiren;

    public AudioClip[] engineLoopSounds;
    public AudioClip[] engineStartSounds;
    public AudioClip[] engineEndSounds;

    public AudioClip currentLevelSound;
    public AudioClip currentStartSound;
    public AudioClip currentEndSound;

    private bool engineStarted;
    /// <summary>
    /// Indexes levels and every per-level sound array, so all these arrays must line up by index.
    /// </summary>
    public int levelIndex;

    private bool sirenActive;
    /// <summary>
    /// Siren clip length in seconds, set by LoadLevel; a 4.5 s clip keeps the siren on for 4.5 s
    /// before Update switches it off.
    /// </summary>
    private float levelSirenTimer;
    private float currentSirenTimer;

    void Awake ()
    {
        Instance = this;
    }

    void Start ()
    {
        Time.timeScale = 1f;
    }

    void Update ()
    {
        if (sirenActive)
        {
            currentSirenTimer -= Time.deltaTime;

            if (currentSirenTimer <= 0f)
            {
                SwitchOffSiren();
            }
        }
    }

    public void ToggleEngine()
    {
        if (!engineStarted)
        {
            if (sirenActive)
            {
                SwitchOffSiren();
            }

            engineStarted = true;

            SoundPlayer.Instance.PlaySound(currentStartSound);
            SoundPlayer.Instance.PlayLoopSound(currentLevelSound, currentStartSound.length, string.Empty);
        }
        else if (engineStarted)
        {
            engineStarted = false;

            SoundPlayer.Instance.PlaySound(currentEndSound);
            SoundPlayer.Instance.StopLoopSound(string.Empty);
        }
    }

    public void PlayEffectOn()
    {
        if (!engineStarted)
        {
            // Cuts a running siren so the one-shot sound plays alone.
            SwitchOffSiren();

            SoundPlayer.Instance.PlaySound(levelSoundsOn[levelIndex]);
        }
    }

    public void PlayEffectOff()
    {
        if (!engineStarted)
        {
            SwitchOffSiren();

            SoundPlayer.Instance.PlaySound(levelSoundsOff[levelIndex]);
        }
    }

    public void PlayEffectSiren()
    {
        // A new siren needs the timer back at exactly 0, and only SwitchOffSiren resets it.
        if (!engineStarted && !sirenActive && currentSirenTimer == 0f)
        {
            sirenActive = true;

            SoundPlayer.Instance.PlayLoopSound(levelSoundsSiren[levelIndex], 0f, string.Empty);
            effect.SetActive(true);

            currentSirenTimer = levelSirenTimer;
        }
    }

    private void SwitchOffSiren()
    {
        if (sirenActive)
        {
            SoundPlayer.Instance.StopLoopSound(string.Empty);

            sirenActive = false;
            engineStarted = false;
            effect.SetActive(false);
            currentSirenTimer = 0f;
        }
    }

    public void LoadLevel(int levelIndex)
    {
        this.levelIndex = levelIndex;

        Time.timeScale = 1f;
        // The previous level object is not hidden here; CloseLevel does that.
        activeLevel = levels[levelIndex];
        activeLevel.SetActive(true);

        levelSirenTimer = levelSoundsSiren[levelIndex].length;
        currentLevelSound = engineLoopSounds[levelIndex];
        currentStartSound = engineStartSounds[levelIndex];
        currentEndSound = engineEndSounds[levelIndex];
    }

    public void CloseLevel()
    {
        // Stop the siren and the engine so that neither loop keeps playing in level select.
        SwitchOffSiren();
        engineStarted = false;
        // Needed for a running engine, because SwitchOffSiren does nothing when no siren is
        // active.
        SoundPlayer.Instance.StopLoopSound(string.Empty);

        SelectLevel.Instance.ShowLevelSelect();
        activeLevel.SetActive(false);
    }
}
