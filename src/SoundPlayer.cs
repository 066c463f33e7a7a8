using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays one-shot sounds, and loops sounds under a key so that each loop can be stopped on its own.
/// Other scripts reach it through Instance, which Awake sets.
/// </summary>
public class SoundPlayer : MonoBehaviour
{
    public static SoundPlayer Instance;

    private AudioSource soundSource;
    private Dictionary<string, AudioSource> loopSources = new Dictionary<string, AudioSource>();

    void Awake ()
    {
        Instance = this;
        soundSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlaySound(AudioClip clip)
    {
        soundSource.PlayOneShot(clip);
    }

    /// <summary>
    /// The loop starts after delay seconds and takes the place of any loop under the same key.
    /// </summary>
    public void PlayLoopSound(AudioClip clip, float delay, string key)
    {
        AudioSource loopSource;

        if (!loopSources.TryGetValue(key, out loopSource))
        {
            loopSource = gameObject.AddComponent<AudioSource>();
            loopSources[key] = loopSource;
        }

        loopSource.Stop();
        loopSource.clip = clip;
        loopSource.loop = true;
        loopSource.PlayDelayed(delay);
    }

    /// <summary>
    /// Does nothing where no loop plays under the key.
    /// </summary>
    public void StopLoopSound(string key)
    {
        AudioSource loopSource;

        if (loopSources.TryGetValue(key, out loopSource))
        {
            loopSource.Stop();
        }
    }
}
