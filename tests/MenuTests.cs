/*
 * Checks the menu controllers through their console output, which the constructor redirects into a
 * buffer; Text reads that buffer with line breaks turned into spaces.
 */
using Xunit;

public class MenuTests
{
    readonly StringWriter _out = new StringWriter();

    public MenuTests()
    {
        Console.SetOut(_out);
    }

    string Text()
    {
        lock (Console.Out) return _out.ToString().ReplaceLineEndings(" ");
    }

    [Fact]
    public void ButtonsLoadAtOnceIgnoringTime()
    {
        var menu = new MainMenuController { _ignoreTime = true };
        menu.StartGame();
        menu.GoToCredits();
        menu.GoToControls();
        menu.Quit();
        new CreditsSceneController { _ignoreTime = true }.GoToMainMenu();
        // Each button is expected to print its click before its load, and Quit prints no click.
        Assert.Equal("click load Game click load Credits click load Controls quit click load MainMenu ", Text());
    }

    [Fact]
    public void LoadWaitsAndTakesTheLastScene()
    {
        var menu = new MainMenuController();
        menu.StartGame();
        menu.GoToControls();
        new CreditsSceneController().GoToMainMenu();
        Assert.Equal("click click click ", Text());
        // Three loads split the text into four pieces; this waits up to 5000 ms for the delayed
        // loads.
        Assert.True(SpinWait.SpinUntil(() => Text().Split("load").Length == 4, 5000));
        // Both menu loads are expected to use the last scene chosen, so Game never appears.
        Assert.DoesNotContain("Game", Text());
        Assert.Contains("load MainMenu", Text());
    }
}
