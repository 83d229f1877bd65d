using System;
using System.IO;
using System.Linq;
using Xunit;

public class StartTests
{
    /// <summary>Boots the game from the start on a fresh data folder; returns its save folder.</summary>
    internal static string Boot(string data = null)
    {
        data ??= Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
        Scene.Boot(data);
        return Path.Combine(data, "MrsF");
    }

    /// <summary>A data folder of a player past the tutorial (records 1 to 14), with a battle file holding the given keys.</summary>
    internal static string PastTutorial(string battle = null)
    {
        string data = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(data, "MrsF"));
        File.WriteAllText(Path.Combine(data, "MrsF", "jl.ms"), "[0" + string.Concat(Enumerable.Repeat(",1", 14)) + "]");
        if (battle != null)
            File.WriteAllText(Path.Combine(data, "MrsF", "wj.ms"), battle);
        return data;
    }

    internal static string Run(params string[] lines)
    {
        string output = "";
        foreach (string line in lines)
            output += Commands.Execute(line);
        return output;
    }

    /// <summary>From a fresh start, as a player: New game, through the first guides to the meeting window, Start.</summary>
    internal static string Battle(string data = null)
    {
        string save = Boot(data);
        Run("click StartWindow/1", "frames 200", "press Space", "click TerrainManager/AliceHouse", "frames 60", "press Space",
            "click TerrainManager/AliceHouse", "frames 200", "click MeetingWindow/0/5", "frames 5");
        return save;
    }

    [Fact]
    public void FreshStartWritesTheDefaultsAndShowsTheEnglishTitleThenNewGameOpensGuideOne()
    {
        string save = Boot();
        Assert.Equal("[7,5,5,5,1,3,10,3,4,1,10,1,1,10,1,0,0,1,0,0]", File.ReadAllText(Path.Combine(save, "sz.ms")).Trim());
        Assert.StartsWith("{\"0\":0,\"1\":0,", File.ReadAllText(Path.Combine(save, "wj.ms")));
        Assert.StartsWith("[0,0,0,", File.ReadAllText(Path.Combine(save, "jl.ms")));

        string title = Run("screen");
        Assert.Contains("StartWindow/1/0: New Game", title);
        Assert.DoesNotContain("StartWindow/0/0", title);

        string guide = Run("click StartWindow/1", "frames 200", "screen");
        Assert.Contains("open: GuideManager", guide);
        Assert.Contains("GuideManager/0/0: Click Alice's house to start the tutorial.", guide);
        Assert.DoesNotContain("StartWindow/1/0", guide);
    }
}
