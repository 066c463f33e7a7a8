/*
 * Update drives the blink. Once isStarted is set, Blink lowers alpha toward 0 and raises it back
 * at 1/blinkDuration per second. It calls StopBlink when blinkTimer reaches startDelay +
 * blinkDuration. In static mode Update first counts the delay and then starts the blink itself;
 * otherwise callers use StartBlink and StopBlink. StopBlink sets blinkTimer back to startDelay, so
 * a looping static blinker starts again on the next frame. Without loop it sets endPlay, which
 * blocks that restart.
 */
using UnityEngine;

/// <summary>
/// Fades the sprite alpha from its start value to 0 and back. Static mode starts and stops itself
/// on its timer, and starts again only with loop.
/// </summary>
public class SpriteBlinker : MonoBehaviour
{
    public UI2DSprite effectSprite;

    /// <summary>
    /// A nonzero delay also hides the sprite in Start until StartBlink runs.
    /// </summary>
    public float startDelay = 1f;
    /// <summary>
    /// Sets both the fade rate and the run length. With delay 1, duration 3 and start alpha 1, the
    /// blink starts at 1 s, fades to 0 by 4 s and stops there.
    /// </summary>
    public float blinkDuration = 3f;

    public bool isStatic;
    public bool loop;

    public SpriteBlinkerEndAction endAction;

    private bool isStarted;
    private bool isForwardPlay = true;
    /// <summary>
    /// Set by StopBlink when loop is off. It halts blinkTimer in Blink and blocks the static
    /// restart until StartBlink clears it.
    /// </summary>
    private bool endPlay;
    private float blinkTimer;
    /// <summary>
    /// Upper bound when fading back up; read once in Start.
    /// </summary>
    private float startAlpha;

    void Start ()
    {
        // Replaces any inspector value with this object's own UI2DSprite.
        effectSprite = GetComponent<UI2DSprite>();

        startAlpha = effectSprite.alpha;

        if (startDelay != 0f)
        {
            effectSprite.enabled = false;
        }
    }

    void Update ()
    {
        if (isStatic)
        {
            // Blink counts the timer once started. Until then, the start delay is counted here.
            if (!isStarted)
            {
                blinkTimer += Time.deltaTime;
            }

            if (blinkTimer >= startDelay && !isStarted && !endPlay)
            {
                StartBlink();
            }

            if (isStarted && blinkTimer >= (blinkDuration + startDelay))
            {
                StopBlink();
            }
        }

        if (isStarted)
        {
            Blink();
        }
    }

    public void StartBlink()
    {
        isStarted = true;
        endPlay = false;
        effectSprite.enabled = true;
    }

    public void StopBlink()
    {
        isStarted = false;
        blinkTimer = startDelay;

        if (!loop)
        {
            endPlay = true;
        }

        if (endAction == SpriteBlinkerEndAction.SpriteOff)
        {
            effectSprite.enabled = false;
        }
    }

    private void Blink()
    {
        if (!endPlay)
        {
            blinkTimer += Time.deltaTime;
        }

        // Forward means fading out; the direction flips at 0 and again at startAlpha.
        if (effectSprite.alpha <= startAlpha && isForwardPlay)
        {
            effectSprite.alpha -= Time.deltaTime / blinkDuration;

            if (effectSprite.alpha <= 0f)
            {
                effectSprite.alpha = 0f;
                isForwardPlay = false;
            }
        }
        else if (effectSprite.alpha >= 0f && !isForwardPlay)
        {
            effectSprite.alpha += Time.deltaTime / blinkDuration;

            if (effectSprite.alpha >= startAlpha)
            {
                effectSprite.alpha = startAlpha;
                isForwardPlay = true;
            }
        }

        if (isStarted && blinkTimer >= (blinkDuration + startDelay))
        {
            StopBlink();
        }
    }
}
