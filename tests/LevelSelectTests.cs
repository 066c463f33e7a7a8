/*
 * Tests the level-select carousel and level loading through the handler messages on the game
 * object. Each scene starts in the level select at entry 0. The helpers check the whole visible
 * state at once: the menu state, which container shows, and the entry index with exactly one entry
 * active. For a loaded level they also check its object and engine clips.
 */
using System.Linq;
using Xunit;

public class LevelSelectTests : SceneTest
{
    private void AssertShown(MenuState state, int entry)
    {
        Assert.Equal(state, Menu.Instance.state);
        Assert.Equal(state == MenuState.LevelSelect, scene.levelSelectContainer.activeSelf);
        Assert.Equal(state == MenuState.Game, scene.gameContainer.activeSelf);
        Assert.Equal(entry, SelectLevel.Instance.levelIndex);
        Assert.Equal(new[] { scene.entries[entry] }, scene.entries.Where(e => e.activeSelf));
    }

    private void AssertLoaded(int index)
    {
        AssertShown(MenuState.Game, SelectLevel.Instance.levelIndex);
        Assert.Equal(new[] { scene.levels[index] }, scene.levels.Where(level => level.activeSelf));
        Assert.Same(scene.main.engineStartSounds[index], scene.main.currentStartSound);
        Assert.Same(scene.main.engineLoopSounds[index], scene.main.currentLevelSound);
        Assert.Same(scene.main.engineEndSounds[index], scene.main.currentEndSound);
    }

    [Fact]
    public void CarouselWrapsAtBothEnds()
    {
        AssertShown(MenuState.LevelSelect, 0);
        scene.game.SendMessage("SwitchLeft");
        // Left from entry 0 wraps to 5, and right from 5 wraps back to 0.
        AssertShown(MenuState.LevelSelect, 5);
        scene.game.SendMessage("SwitchRight");
        AssertShown(MenuState.LevelSelect, 0);
        scene.game.SendMessage("SwitchRight");
        AssertShown(MenuState.LevelSelect, 1);
    }

    [Fact]
    public void LoadOpensTheCarouselIndexOrAFixedOne()
    {
        scene.game.SendMessage("SwitchLeft");
        scene.game.SendMessage("LoadLevel");
        // LoadLevel opens the carousel's entry, which is 5 after one left.
        AssertLoaded(5);

        for (var index = 0; index < 6; index++)
        {
            scene.game.SendMessage("CloseLevel");
            // Handler names are 1-based and indices 0-based, so LoadLevel1 opens levels[0].
            scene.game.SendMessage("LoadLevel" + (index + 1));
            AssertLoaded(index);
        }
    }

    [Fact]
    public void CloseStopsTheSirenOrEngineAndShowsTheLevelSelect()
    {
        scene.game.SendMessage("LoadLevel1");
        scene.game.SendMessage("PlayEffectSiren");
        // Clears the log so that only the close's lines are compared.
        TakeLog();

        scene.game.SendMessage("CloseLevel");
        Assert.Equal(new[] { "AudioSource: stop level 1 siren" }, TakeLog());
        Assert.False(scene.effect.activeSelf);
        Assert.False(scene.levels[0].activeSelf);
        AssertShown(MenuState.LevelSelect, 0);

        scene.game.SendMessage("LoadLevel2");
        scene.game.SendMessage("ToggleEngine");
        TakeLog();
        scene.game.SendMessage("CloseLevel");
        Assert.Equal(new[] { "AudioSource: stop level 2 engine" }, TakeLog());

        // The next level's effects play again.
        scene.game.SendMessage("LoadLevel3");
        scene.game.SendMessage("PlayEffectOn");
        // Only one line: loading level 3 logs nothing, and the engine left on in level 2 no longer
        // blocks the effect.
        Assert.Equal(new[] { "AudioSource: play level 3 on once" }, TakeLog());
    }
}
