/*
 * Tests level 2's engine, effect and siren sounds by the lines the audio sources log. The
 * constructor loads level 2 and clears the log, so each test starts in the game with nothing
 * logged.
 */
using Xunit;

public class SoundTests : SceneTest
{
    public SoundTests()
    {
        scene.game.SendMessage("LoadLevel2");
        TakeLog();
    }

    [Fact]
    public void EngineStartsWithItsLoopAfterTheStartClipAndStops()
    {
        scene.game.SendMessage("ToggleEngine");
        // The loop starts after 2 s, which is also the length of level 2's start clip.
        Assert.Equal(new[] { "AudioSource: play level 2 start once", "AudioSource: play level 2 engine in a loop after 2 s" },
            TakeLog());

        scene.game.SendMessage("ToggleEngine");
        Assert.Equal(new[] { "AudioSource: play level 2 end once", "AudioSource: stop level 2 engine" }, TakeLog());
    }

    [Fact]
    public void EffectsPlayOnlyWhileTheEngineIsOff()
    {
        scene.game.SendMessage("PlayEffectOn");
        scene.game.SendMessage("PlayEffectOff");
        Assert.Equal(new[] { "AudioSource: play level 2 on once", "AudioSource: play level 2 off once" }, TakeLog());

        scene.game.SendMessage("ToggleEngine");
        TakeLog();
        scene.game.SendMessage("PlayEffectOn");
        scene.game.SendMessage("PlayEffectOff");
        scene.game.SendMessage("PlayEffectSiren");
        // With the engine running, all three effects log nothing.
        Assert.Empty(TakeLog());
    }

    [Fact]
    public void SirenSoundsWithItsLightForItsClipLength()
    {
        scene.game.SendMessage("PlayEffectSiren");
        scene.game.SendMessage("PlayEffectSiren");
        // The second press adds no line, and the loop starts at once.
        Assert.Equal(new[] { "AudioSource: play level 2 siren in a loop after 0 s" }, TakeLog());
        Assert.True(scene.effect.activeSelf);

        // Level 2's siren lasts 3 s. After 23 frames, 2.875 s, the light is still on, and the 24th
        // frame stops the siren and hides the light.
        scene.Run(3f - ExampleScene.FrameTime);
        Assert.True(scene.effect.activeSelf);
        scene.Run(ExampleScene.FrameTime);
        Assert.Equal(new[] { "AudioSource: stop level 2 siren" }, TakeLog());
        Assert.False(scene.effect.activeSelf);
    }

    [Fact]
    public void EngineStartedOverTheSirenStopsIt()
    {
        scene.game.SendMessage("PlayEffectSiren");
        TakeLog();

        scene.game.SendMessage("ToggleEngine");
        // The siren is stopped before the engine's start clip plays.
        Assert.Equal(new[] { "AudioSource: stop level 2 siren", "AudioSource: play level 2 start once",
            "AudioSource: play level 2 engine in a loop after 2 s" }, TakeLog());
        Assert.False(scene.effect.activeSelf);

        scene.game.SendMessage("ToggleEngine");
        Assert.Equal(new[] { "AudioSource: play level 2 end once", "AudioSource: stop level 2 engine" }, TakeLog());
    }
}
