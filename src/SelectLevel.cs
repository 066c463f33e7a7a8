/*
 * Runs the level selection screen, showing one preview object from levels at a time. SwitchLeft
 * and SwitchRight step levelIndex with wraparound, turning on the new preview and hiding the
 * previous one. ShowLevelSelect and CloseLevelSelect swap the level-select and game containers and
 * set Menu.Instance.state to match. LoadLevel and its fixed-index variants close the selection and
 * pass an index to Main.LoadLevel. Main.CloseLevel calls ShowLevelSelect to return here.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour
{
    public static SelectLevel Instance;

    public GameObject mainMenuContainer;
    public GameObject levelSelectContainer;
    public GameObject gameContainer;

    public GameObject[] levels;
    public int levelIndex;
    public int maxLevelIndex;
    public int prevLevelIndex;

    void Awake ()
    {
        Instance = this;

        // With six previews maxLevelIndex is 5; an empty array makes the levels[0] call below
        // throw.
        maxLevelIndex = levels.Length - 1;

        levels[0].SetActive(true);
    }

    void Start ()
    {
        ShowLevelSelect();
    }

    void Update ()
    {
    }

    public void SwitchLeft()
    {
        prevLevelIndex = levelIndex;

        // Wraps from the first level to the last, so 0 becomes maxLevelIndex.
        if (levelIndex == 0)
        {
            levelIndex = maxLevelIndex;
        }
        else
        {
            levelIndex--;
        }

        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void SwitchRight()
    {
        prevLevelIndex = levelIndex;

        levels[levelIndex].SetActive(false);

        // Wraps from the last level back to 0, so with maxLevelIndex 5 the step after 5 is 0.
        if (levelIndex == maxLevelIndex)
        {
            levelIndex = 0;
        }
        else
        {
            levelIndex++;
        }

        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void ShowLevelSelect()
    {
        Menu.Instance.state = MenuState.LevelSelect;
        levelSelectContainer.SetActive(true);
        gameContainer.SetActive(false);
    }

    public void CloseLevelSelect()
    {
        Menu.Instance.state = MenuState.Game;
        levelSelectContainer.SetActive(false);
        gameContainer.SetActive(true);
    }

    public void LoadLevel()
    {
        CloseLevelSelect();
        // The preview index is passed straight on, so levels here must be in the same order as
        // Main.levels.
        Main.Instance.LoadLevel(levelIndex);
    }

    public void LoadLevel1()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(0);
    }

    public void LoadLevel2()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(1);
    }

    public void LoadLevel3()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(2);
    }

    public void LoadLevel4()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(3);
    }

    public void LoadLevel5()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(4);
    }

    public void LoadLevel6()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(5);
    }
}
