/*
 * Checks language switching, the settings panels, autosave and the quit dialog by booting the game
 * on fresh data folders and reading its files back. sz.ms holds the setting slots as a JSON int
 * array, wj.ms the battle state as a string-keyed dictionary, and jl.ms the records. Slot reads
 * one setting from disk and Line picks one line of a screen dump by its element path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Xunit;

public class HomeTests
{
    /// <summary>
    /// Reads the file anew on each call, so it sees the last write; a missing file throws.
    /// </summary>
    static int Slot(string save, int slot) => JsonSerializer.Deserialize<int[]>(File.ReadAllText(Path.Combine(save, "sz.ms")))[slot];

    /// <summary>
    /// Yields null when no line starts with the path and ": ", so a missing element adds a null to
    /// the sets below.
    /// </summary>
    static string Line(string screen, string path) => screen.Split('\n').FirstOrDefault(l => l.StartsWith(path + ": "));

    [Fact]
    public void EachLanguageButtonSwitchesTheShownTextsAndTheF2HelpSavesItAndANewStartComesUpInIt()
    {
        string save = StartTests.Boot();
        // StartWindow/3/2 sets slot 14 to 2, which shows Japanese.
        string japanese = StartTests.Run("press F2", "click StartWindow/3/2", "screen");
        Assert.Equal("StartWindow/1/0: 新しいゲーム", Line(japanese, "StartWindow/1/0"));
        Assert.StartsWith("HintControl: [F1] こころの人形を操作", Line(japanese, "HintControl"));
        Assert.Equal(2, Slot(save, 14));

        StartTests.Run("enter Setting3");
        var titles = new HashSet<string>();
        var hints = new HashSet<string>();
        // Buttons Setting3/0/9 to 0/17 set slot 14 to 0 through 8; nine distinct titles and hints
        // mean each language has its own text.
        for (int i = 0; i < 9; i++)
        {
            string screen = StartTests.Run("click Setting3/0/" + (9 + i), "screen");
            titles.Add(Line(screen, "StartWindow/1/0"));
            hints.Add(Line(screen, "HintControl"));
            Assert.Equal(i, Slot(save, 14));
        }
        Assert.Equal(9, titles.Count);
        Assert.Equal(9, hints.Count);

        // The loop leaves slot 14 at 8, so a reboot of the same folder must come up in that
        // language.
        Scene.Boot(Path.GetDirectoryName(save));
        Assert.Contains("StartWindow/1/0: Novo jogo", StartTests.Run("screen"));
    }

    [Fact]
    public void TheSettingsPanelsOpenOnPointingCloseAfterTheWaitAndEachStepSavesWithinItsBoundsAndReachesItsReader()
    {
        string save = StartTests.Boot();
        // Four steps up take slot 0 from 7 to a cap of 10, and one step down takes slot 1 from 5
        // to 4, giving a target volume of 0.2.
        string audio = StartTests.Run("enter Setting1", "click Setting1/0/5/2", "click Setting1/0/5/2", "click Setting1/0/5/2",
            "click Setting1/0/5/2", "click Setting1/0/6/1", "leave Setting1", "frames 49", "screen");
        Assert.Contains("Setting1/0/5/0: 10", audio);
        Assert.Contains("Setting1/0/6/0: 4", audio);
        Assert.Equal(0.2f, ManagerBase<AudioManager>.Instance.targetVol, 3);
        // The panel stays open for 49 frames after the pointer leaves and closes on the 50th.
        Assert.DoesNotContain("Setting1/", StartTests.Run("frames 1", "screen"));

        string game = StartTests.Run("enter Setting2", "click Setting2/0/5/1", "click Setting2/0/5/1", "click Setting2/0/5/1",
            "click Setting2/0/7/1", "click Setting2/0/7/1", "click Setting2/0/7/1", "click Setting2/0/8/1", "click Setting2/0/8/1",
            "click Setting2/0/8/1", "click Setting2/0/9", "frames 30", "screen");
        Assert.Contains("Setting2/0/5/0: 1min", game);
        Assert.Contains("Setting2/0/8/0: 2", game);
        // Three steps down take slot 5 from 3 to 1, shown as 1min and held as 3000; slot 7 falls
        // from 3 to 1; slot 8 stops at 2 from 4, scale 0.2; Setting2/0/9 sets slot 9 to 0.
        Assert.Equal(3000, ManagerBase<CurrentDataHub>.Instance.autoSaveSet);
        Assert.Equal(1f, ManagerBase<CameraFollow>.Instance.dragSpd);
        Assert.Equal(0.2f, Commands.Find("Mouse/0").transform.localScale.x, 3);
        Assert.True(Cursor.visible);

        // One step up holds slot 13 at its cap of 10 and one step down gives 9, shown as 90%;
        // Setting3/0/8 sets slot 15 to 1 for full screen.
        string screen = StartTests.Run("enter Setting3", "click Setting3/0/5/2", "click Setting3/0/5/1", "click Setting3/0/8", "screen");
        Assert.Contains("Setting3/0/5/0: 90%", screen);
        Assert.True(UnityEngine.Screen.fullScreen);
        Assert.Equal("[10,4,5,5,1,1,10,1,2,0,10,1,1,9,1,1,0,1,0,0]", File.ReadAllText(Path.Combine(save, "sz.ms")).Trim());
    }

    [Fact]
    public void AutosaveAndOkInTheQuitDialogWriteTheBattleAndContinueOnANewStartRestoresIt()
    {
        // Booting past the tutorial must leave the prewritten jl.ms as it was.
        string data = StartTests.PastTutorial();
        string save = Path.Combine(data, "MrsF");
        string records = File.ReadAllText(Path.Combine(save, "jl.ms"));
        Scene.Boot(data);
        Assert.Equal(records, File.ReadAllText(Path.Combine(save, "jl.ms")));

        // Two steps down set the autosave to 1 minute, so the 2640 frames after the letter let an
        // autosave write wj.ms.
        StartTests.Run("enter Setting2", "click Setting2/0/5/1", "click Setting2/0/5/1", "leave Setting2", "click StartWindow/1", "frames 200",
            "click TerrainManager/AliceHouse", "frames 200", "click MeetingWindow/0/5", "frames 200");
        for (int i = 0; i < 12; i++)
            StartTests.Run("press Space", "frames 10");
        StartTests.Run("click TerrainManager/Buildings/0", "frames 60", "click letter(Clone)", "frames 2640");
        var auto = JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(Path.Combine(save, "wj.ms")));
        Assert.Equal(1, auto["1"]);
        Assert.Equal(1, auto["101"]);

        StartTests.Run("frames 100", "press Escape", "click QuitWindow/0/1");
        Assert.True(Application.quitRequested);
        string file = File.ReadAllText(Path.Combine(save, "wj.ms"));
        var saved = JsonSerializer.Deserialize<Dictionary<string, int>>(file);
        // OK saves after the autosave, so key 7, the total time, has grown.
        Assert.True(saved["7"] > auto["7"]);

        Scene.Boot(data);
        Assert.Equal(file, File.ReadAllText(Path.Combine(save, "wj.ms")));
        // Continue loads the saved battle: both times, building unlocks and project levels.
        Assert.Contains("StartWindow/0/0: Continue", StartTests.Run("click StartWindow/0", "screen"));
        CurrentDataHub hub = ManagerBase<CurrentDataHub>.Instance;
        Assert.True(hub.isBattle);
        Assert.Equal((saved["6"], saved["7"]), (hub.nowPhaseTime, hub.nowTotalTime));
        Assert.True(Commands.Find("TerrainManager/Buildings/1").GetComponent<BuildingControl>().CheckUnLock());
        Assert.False(Commands.Find("TerrainManager/Buildings/3").GetComponent<BuildingControl>().CheckUnLock());
        Assert.Equal(1, hub.CheckProjectLevel(499));
    }

    [Fact]
    public void EscapeOrTheExitDoorOpensTheQuitDialogEscapeOrNoClosesItAGuideBlocksItAndOkQuits()
    {
        StartTests.Boot();
        Assert.Contains("open: QuitWindow", StartTests.Run("press Escape", "screen"));
        Assert.DoesNotContain("QuitWindow", StartTests.Run("press Escape", "screen"));
        Assert.Contains("QuitWindow/0/0: Quit the game?", StartTests.Run("click GameExitDoor", "screen"));
        Assert.DoesNotContain("QuitWindow", StartTests.Run("click QuitWindow/0/2", "screen"));

        // While a guide is open Escape opens no quit dialog.
        string guide = StartTests.Run("click StartWindow/1", "frames 200", "press Escape", "screen");
        Assert.Contains("open: GuideManager", guide);
        Assert.DoesNotContain("QuitWindow", guide);

        // Space closes the guide first, so Escape can open the dialog.
        StartTests.Run("press Space", "press Escape", "click QuitWindow/0/1");
        Assert.True(Application.quitRequested);
    }
}
