using UnityEngine;
using Xunit;

public class SpriteBlinkerTests
{
    private static UI2DSprite Blinker(SpriteBlinkerEndAction endAction)
    {
        var obj = new GameObject("Light");
        var sprite = obj.AddComponent<UI2DSprite>();
        var blinker = obj.AddComponent<SpriteBlinker>();
        blinker.isStatic = true;
        blinker.blinkDuration = 1f;
        blinker.endAction = endAction;
        obj.SendMessage("Start");
        return sprite;
    }

    [Fact]
    public void StaticBlinkerWaitsItsDelayThenFadesOutAndBackAndStops()
    {
        var sprite = Blinker(SpriteBlinkerEndAction.SpriteOff);
        Time.deltaTime = 0.25f;

        for (var frame = 0; frame < 3; frame++)
        {
            sprite.gameObject.SendMessage("Update");
            Assert.False(sprite.enabled);
        }

        sprite.gameObject.SendMessage("Update");
        Assert.True(sprite.enabled);
        Assert.Equal(0.75f, sprite.alpha);

        // After blinkDuration the alpha is down to 0 and the blink stops.
        for (var frame = 0; frame < 3; frame++)
        {
            Assert.True(sprite.enabled);
            sprite.gameObject.SendMessage("Update");
        }

        Assert.Equal(0f, sprite.alpha);
        Assert.False(sprite.enabled);

        // A static blinker starts again on its timer and fades back up to its start alpha.
        for (var frame = 0; frame < 4; frame++)
        {
            sprite.gameObject.SendMessage("Update");
        }

        Assert.Equal(1f, sprite.alpha);
    }

    [Fact]
    public void StopBlinkHidesTheSpriteOnlyWithSpriteOff()
    {
        var off = Blinker(SpriteBlinkerEndAction.SpriteOff);
        var none = Blinker(SpriteBlinkerEndAction.None);

        foreach (var sprite in new[] { off, none })
        {
            sprite.GetComponent<SpriteBlinker>().StartBlink();
            sprite.GetComponent<SpriteBlinker>().StopBlink();
        }

        Assert.False(off.enabled);
        Assert.True(none.enabled);
    }
}
