/*
 * Tests a SpriteBlinker with isStatic set, on its own object outside the scene, so only the tests'
 * own Update messages and 0.25 s steps move it. It covers the delay before the first blink, the
 * fade over a 1 s blinkDuration, the end with or without loop, and what StopBlink leaves for each
 * end action.
 */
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
        // Start is sent by hand, since no scene wakes this object.
        obj.SendMessage("Start");
        return sprite;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void StaticBlinkerWaitsItsDelayThenFadesOutAndBackAndStops(bool loop)
    {
        var sprite = Blinker(SpriteBlinkerEndAction.SpriteOff);
        sprite.GetComponent<SpriteBlinker>().loop = loop;
        Time.deltaTime = 0.25f;

        for (var frame = 0; frame < 3; frame++)
        {
            sprite.gameObject.SendMessage("Update");
            Assert.False(sprite.enabled);
        }

        sprite.gameObject.SendMessage("Update");
        Assert.True(sprite.enabled);
        // One 0.25 s step of the 1 s fade takes alpha from 1 to 0.75.
        Assert.Equal(0.75f, sprite.alpha);

        // After blinkDuration the alpha is down to 0 and the blink stops.
        for (var frame = 0; frame < 3; frame++)
        {
            Assert.True(sprite.enabled);
            sprite.gameObject.SendMessage("Update");
        }

        Assert.Equal(0f, sprite.alpha);
        Assert.False(sprite.enabled);

        // Only with loop does it start again on its timer and fade back up to its start alpha.
        for (var frame = 0; frame < 4; frame++)
        {
            sprite.gameObject.SendMessage("Update");
        }

        Assert.Equal(loop, sprite.enabled);
        // Four more frames add another 1 s: with loop the sprite is back on at alpha 1, and
        // without loop it stays off at 0.
        Assert.Equal(loop ? 1f : 0f, sprite.alpha);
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
