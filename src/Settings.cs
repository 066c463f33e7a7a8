/*
 * Holds game-wide statics: the best score, which each Awake reads from PlayerPrefs under
 * "BestScore" and SaveNewBestScore writes back. It also has wrappers that forward banner calls to
 * AdMob.Instance when one exists. With dontDestroy set, the first instance survives scene loads
 * and any later copy destroys its GameObject. Update maps the Escape key to scene changes by build
 * index.
 */
using UnityEngine;

public class Settings : MonoBehaviour
{
    public static Settings Instance;

    public static string bestScoreSaveKey = "BestScore";
    public static int bestScore;
    public static bool isGameStarted;

    public bool dontDestroy = true;

    void Awake ()
    {
        if (dontDestroy)
        {
            if (Instance != null)
            {
                GameObject.Destroy(gameObject);
            }
            else
            {
                Instance = this;
                DontDestroyOnLoad(this);
            }
        }
        else
        {
            Instance = this;
        }

        // A duplicate being destroyed still runs this read, because Destroy takes effect later.
        bestScore = GetBestScore();
    }

    void Start ()
    {
    }

    void Update ()
    {
        // Unity reports Android's back button as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnBackButtonPressed();
        }
    }

    public static int GetBestScore()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved.
        return PlayerPrefs.GetInt(bestScoreSaveKey);
    }

    public static void SaveNewBestScore(int value)
    {
        bestScore = value;
        PlayerPrefs.SetInt(bestScoreSaveKey, value);
    }

    public static void ReloadNormalBanner()
    {
        if (AdMob.Instance)
        {
            AdMob.Instance.ReloadNormalBanner();
        }
    }

    public static void ShowInterstitialBanner()
    {
        if (AdMob.Instance)
        {
            AdMob.Instance.ShowInterstitialBanner();
        }
    }

    private void OnBackButtonPressed()
    {
        var loadedLevel = Application.loadedLevel;

        // Build index 1 goes back to the scene named menu and index 0 quits; at any other index
        // the key does nothing.
        if (loadedLevel == 1)
        {
            Application.LoadLevel("menu");
        }
        else if (loadedLevel == 0)
        {
            Application.Quit();
        }
    }
}
