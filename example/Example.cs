// The start, doing the engine's part: it wires what the scenes hold, then clicks buttons.
using System;
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Replaced by each Main call, so callers read that run's scripts from it.
    /// </summary>
    public static GameObject scripts;

    public static void Main(string[] args)
    {
        scripts = new GameObject();
        var menu = scripts.AddComponent<onclick>();
        var settings = scripts.AddComponent<difficulty>();
        var end = scripts.AddComponent<endmenuclick>();
        settings.panel = new GameObject();
        settings.diffi = Option(null);
        settings.easy1 = Option("easy");
        settings.medium1 = Option("medium");
        settings.hard1 = Option("hard");
        // Each assignment stores a fresh button in the end menu and yields it, so all three start
        // hidden.
        foreach (var button in new[] { end.Restart = new(), end.MainMenu = new(), end.Quit = new() })
            button.SetActive(false);

        foreach (var word in args)
        {
            foreach (var script in new MonoBehaviour[] { menu, settings, end })
                script.GetType().GetMethod(word, Public | Instance | DeclaredOnly)?.Invoke(script, null);
            Console.WriteLine($"{word}: level={Application.loadedLevelName} urls=[{string.Join(" ", Application.openedURLs)}] quit={Application.quit}"
                + $" Difficulty={PlayerPrefs.GetString("Difficulty")} panel={settings.panel.activeSelf} icon={settings.diffi.GetComponent<Image>().sprite.name}"
                + $" buttons={end.Restart.activeSelf}/{end.MainMenu.activeSelf}/{end.Quit.activeSelf} timeScale={Time.timeScale}");
        }
    }

    /// <summary>
    /// Builds an object whose Image holds a sprite with the given name; the icon lookup in the
    /// printout relies on that Image.
    /// </summary>
    static GameObject Option(string name)
    {
        var option = new GameObject();
        option.AddComponent<Image>().sprite = new Sprite { name = name };
        return option;
    }
}
