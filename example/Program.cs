/*
 * Reads standard input one line at a time until input ends or the scene calls Quit. Each line
 * becomes a handler message on the game object, a run of frames, an Escape press, a score or an ad
 * call. The scene's state is printed after every line, including after the help text.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Reads commands, one a line, and turns them into button presses and frames on the example scene.
/// </summary>
public static class Program
{
    /// <summary>
    /// Matched whole and case-sensitively; each name is sent to every component on the game object.
    /// </summary>
    private static readonly string[] handlers =
    {
        "SwitchLeft", "SwitchRight", "LoadLevel", "LoadLevel1", "LoadLevel2", "LoadLevel3", "LoadLevel4",
        "LoadLevel5", "LoadLevel6", "ToggleEngine", "PlayEffectOn", "PlayEffectOff", "PlayEffectSiren", "CloseLevel"
    };

    public static void Main()
    {
        var scene = new ExampleScene();
        Console.WriteLine(scene.State());

        string line;

        // Checked before each read, so nothing more is read once Back has quit from the menu.
        while (!Application.quitCalled && (line = Console.ReadLine()) != null)
        {
            float seconds;
            int score;

            if (handlers.Contains(line))
            {
                scene.game.SendMessage(line);
            }
            else if (line.StartsWith("wait ") && float.TryParse(line.Substring(5), out seconds))
            {
                scene.Run(seconds);
            }
            else if (line == "back")
            {
                scene.Back();
            }
            else if (line.StartsWith("score ") && int.TryParse(line.Substring(6), out score))
            {
                Settings.SaveNewBestScore(score);
            }
            else if (line == "banner")
            {
                Settings.ReloadNormalBanner();
            }
            else if (line == "interstitial")
            {
                Settings.ShowInterstitialBanner();
            }
            else
            {
                // A line like "wait x", or "score" with no number, also ends up here.
                Console.WriteLine("Commands: " + string.Join(", ", handlers)
                    + ", wait SECONDS, back, score N, banner, interstitial");
            }

            Console.WriteLine(scene.State());
        }
    }
}
