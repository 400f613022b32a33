/*
 * Drives the whole program in-process with scripted presses and checks what it prints. Run clears
 * saved prefs for a new player, resets the static ads flag, captures the console and calls the
 * entry point.
 */
using System.Text.RegularExpressions;
using Xunit;

public class StartTests
{
    static string Run(bool returning, params string[] presses)
    {
        if (!returning) Array.ForEach(Directory.GetFiles(".", "*.pref"), File.Delete);
        GlobalConst.runPersonalAds = false;
        var screen = new StringWriter();
        Console.SetOut(screen);
        // The presses array becomes args, and the program adds one empty frame after them.
        typeof(Log).Assembly.EntryPoint.Invoke(null, [presses]);
        return screen + "";
    }

    [Fact]
    public void YesHidesMenuPersonalisesAdsAndLoadsUi()
    {
        var screen = Run(false, "yes");
        Assert.Single(Regex.Matches(screen, "menu"));
        Assert.Contains("=True", screen);
        Assert.DoesNotContain("=False", screen);
        Assert.Contains("Uiscene Additive, SceneManager:LoadScene", screen);
    }

    [Theory]
    [InlineData("no", "=True")]
    [InlineData("yes", "=False")]
    public void ReturningPlayerGetsTheStoredChoice(string choice, string neverSeen)
    {
        Run(false, choice);
        var screen = Run(true, "policy");
        // Stored prefs skip the menu, so the policy press is never handled.
        Assert.DoesNotMatch("menu|OpenURL", screen);
        Assert.DoesNotContain(neverSeen, screen);
    }

    [Fact]
    public void PolicyOpensThePage() => Assert.Contains("https://policy-pages.example, Application:OpenURL", Run(false, "policy"));

    [Fact]
    public void LogShowsMessagesStepsColoursAndClears()
    {
        // Six presses plus the empty frame make seven OnGUI calls, and the expected tags cycle
        // through the five colours, then return to black.
        var screen = Run(false, "Color Color Color Color Color CLear".Split());
        Assert.Contains("o - PlayerDataTrue, adcontroll:ShowMenu, Log", screen);
        Assert.Equal("<black><white><yellow><red><blue><black><black>", string.Concat(Regex.Matches(screen, "<\\w+>")));
        Assert.EndsWith("<black>\n\n\n", screen);
    }
}
