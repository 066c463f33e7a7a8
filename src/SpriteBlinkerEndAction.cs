/// <summary>
/// Picks what StopBlink does at the end: nothing, or disable the sprite.
/// </summary>
public enum SpriteBlinkerEndAction
{
    None,
    SpriteOff
}
