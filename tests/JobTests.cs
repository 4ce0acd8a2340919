/*
 * Runs Example.Main with button names and checks the effects through the stub's static state:
 * loaded level, opened URLs, stored difficulty, quit flag, and the pause buttons with the time
 * scale. That state is not cleared between runs, so tests reset or slice what earlier runs left.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    [Theory]
    [InlineData("Onclickplay", "SniperWarfare")]
    [InlineData("OnclickHowTo", "Demo")]
    [InlineData("OnclickSettings", "Settings")]
    [InlineData("main", "Main")]
    [InlineData("OnclickRestrt", "SniperWarfare")]
    [InlineData("OnClickMenu", "main")]
    public void ButtonLoadsItsLevel(string button, string level)
    {
        // Cleared so a level left by an earlier run cannot make the assertion pass.
        Application.loadedLevelName = null;
        Example.Main(new[] { button });
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void FbOpensAppLinkThenWebPage()
    {
        Example.Main(new[] { "fb" });
        // The URL list keeps growing across runs, so only its last two entries belong to this
        // click.
        Assert.Equal(new[] { "fb://profile/000000000000000", "https://www.facebook.com/examplestudio" }, Application.openedURLs[^2..]);
    }

    [Theory]
    [InlineData("easy")]
    [InlineData("medium")]
    [InlineData("hard")]
    public void DifficultyIsStoredAndShown(string option)
    {
        Example.Main(new[] { option });
        var settings = Example.scripts.GetComponent<difficulty>();
        Assert.Equal(option, PlayerPrefs.GetString("Difficulty"));
        Assert.False(settings.panel.activeSelf);
        Assert.Equal(option, settings.diffi.GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void QuitButtonQuits()
    {
        Example.Main(new[] { "OnClickQuit" });
        Assert.True(Application.quit);
    }

    [Fact]
    public void PauseTogglesButtonsAndTime()
    {
        Example.Main(new[] { "pause" });
        var end = Example.scripts.GetComponent<endmenuclick>();
        Assert.True(end.Restart.activeSelf && end.MainMenu.activeSelf && end.Quit.activeSelf);
        Assert.Equal(0, Time.timeScale);
        end.pause();
        Assert.False(end.Restart.activeSelf || end.MainMenu.activeSelf || end.Quit.activeSelf);
        Assert.Equal(1, Time.timeScale);
        end.pause();
        // After a third pause, time is stopped again, so this checks that going to the main menu
        // sets the time scale back to 1.
        end.OnClickMenu();
        Assert.Equal(1, Time.timeScale);
    }
}
