/*
 * Plays battles from the start screen to their end through the text commands of StartTests. Boot
 * starts the game and returns its save folder, and Run feeds commands such as click, press, hold,
 * frames and screen and returns what they print. Each test then checks that printout,
 * CurrentDataHub, and the files wj.ms (the battle's keys) and jl.ms (the record array). Returning
 * goes through PastTutorial, so the player has records 1 to 14 set and a battle file holding the
 * JSON keys passed in, which StartWindow/0 continues. Hit calls House.BeHit directly, so damage
 * lands with no click or doll. A click that nothing handles prints "nothing there takes it", which
 * the tests use to show that a button or option is refused or closed.
 */
using System;
using System.IO;
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;
using static StartTests;

public class BattleTests
{
    /// <summary>A player past the tutorial (records 1 to 14) comes back to the game on a save whose battle file holds the given keys.</summary>
    static string Returning(string battle) => Boot(PastTutorial(battle));

    static CurrentDataHub Hub => CurrentDataHub.Instance;

    /// <summary>What a hit on the house does, whoever lands it (a click, a doll's attack).</summary>
    static void Hit(int damage) => TerrainManager.Instance.house.GetComponent<House>().BeHit(damage);

    [Fact]
    public void AliceHouseOrTabOpensTheMeetingItsOptionsCostPointsAndCanBeTakenBackAndStartBeginsTheBattle()
    {
        // Key 0 gives the meeting its points: with 6, MeetingWindow/0/6 shows 6 once the window
        // has opened. The option rows are MeetingWindow/0/1 to 0/4, and an option of row 3 is
        // refused at 6 points.
        Returning("{\"0\":6}");
        Assert.Contains("MeetingWindow/0/6: 6", Run("click StartWindow/1", "frames 60", "click TerrainManager/AliceHouse", "frames 200", "screen"));
        Assert.Contains("nothing there takes it", Run("click MeetingWindow/0/3/0"));
        // A path with no object prints its own one-line message ending in a bare newline, unlike a
        // refused click, so the two cases can be told apart.
        Assert.Equal("no object at MeetingWindow/Nowhere\n", Run("click MeetingWindow/Nowhere"));
        // Trace: from 6 points, 0/1/0 and 0/2/3 cost 1 each and leave 4. Clicking 0/1/0 again
        // takes it back and refunds its point, giving 5.
        Assert.Contains("MeetingWindow/0/6: 4", Run("click MeetingWindow/0/1/0", "click MeetingWindow/0/2/3", "screen"));
        Assert.Contains("MeetingWindow/0/6: 5", Run("click MeetingWindow/0/1/0", "screen"));
        // Escape closes the window, Tab opens it again, and the right mouse button (mouse1) closes
        // it once more.
        Assert.DoesNotContain("MeetingWindow", Run("press Escape", "screen"));
        Assert.Contains("open: MeetingWindow", Run("press Tab", "screen"));
        Assert.DoesNotContain("MeetingWindow", Run("press mouse1", "screen"));

        // Tab reopens the window, and 200 frames let it finish opening before Start (0/5) is
        // clicked. Five frames later the battle runs at phase I, with 0/2/3 still chosen and 0/1/0
        // taken back, read by the hub as meeting 209 set and 200 not.
        Run("press Tab", "frames 200", "click MeetingWindow/0/5", "frames 5");
        Assert.True(Hub.isBattle);
        Assert.True(Hub.CheckMeeting(209));
        Assert.False(Hub.CheckMeeting(200));
        Assert.Contains("PhaseControl/1/8: I", Run("screen"));
    }

    [Fact]
    public void MeetingOptionsCostOneTwoOrThreeOutOfThePhaseTotalAndTheLastGroupOpensAtFourteen()
    {
        // Trace with 14 points and rows 1 to 4 costing 1, 1, 2 and 3: two row-4 options leave 8,
        // then one of row 3 and one of row 2 leave 5. One more of row 3 and one of row 4 leave 0.
        // A row-1 option at 0 points is refused, so the display stays 0 and meeting 200 stays
        // unset.
        Returning("{\"0\":14}");
        Run("click StartWindow/1", "frames 60", "click TerrainManager/AliceHouse", "frames 200");
        Assert.Contains("MeetingWindow/0/6: 8", Run("click MeetingWindow/0/4/0", "click MeetingWindow/0/4/1", "screen"));
        Assert.Contains("MeetingWindow/0/6: 5", Run("click MeetingWindow/0/3/0", "click MeetingWindow/0/2/0", "screen"));
        Assert.Contains("MeetingWindow/0/6: 0", Run("click MeetingWindow/0/3/1", "click MeetingWindow/0/4/2", "screen"));
        Assert.Contains("MeetingWindow/0/6: 0", Run("click MeetingWindow/0/1/0", "screen"));
        Assert.False(Hub.CheckMeeting(200));
    }

    [Fact]
    public void HitsFillTheStageBarTheBossComesHerHPBarFallsAndPhaseXVIFollowsXVThenDefenseModeIsTheLast()
    {
        // Key 4 at 14 puts the battle at phase XV, since the display shows nowPhase + 1 (16 shows
        // Defense Mode). Key 0 is loaded as the phase total, 14 here and 15 once the boss falls.
        // Key 300 fills the stage bar.
        Returning("{\"0\":14,\"1\":1,\"4\":14,\"300\":99899000}");
        string fifteen = Run("click StartWindow/0", "frames 5", "screen");
        Assert.Contains("PhaseControl/1/8: XV" + Environment.NewLine, fifteen);
        Assert.Contains("PhaseControl/1/4 fill 1", fifteen);

        Hit(5000);
        Run("frames 200");
        Assert.True(Hub.isMarisa);
        // Worked example: with marisaHP at 1000, a hit of 250 leaves 750, and her HP bar
        // PhaseControl/1/5 shows fill 0.75.
        Hit(Hub.marisaHP / 4);
        Assert.Contains("PhaseControl/1/5 fill 0.75", Run("frames 1", "screen"));
        Hit(Hub.marisaHP);
        // Beating her moves the battle to XVI, whose stage bar PhaseControl/1/4 starts partly full
        // at 0.71 rather than at 0.
        string sixteen = Run("frames 1", "screen");
        Assert.Contains("PhaseControl/1/8: XVI", sixteen);
        Assert.Contains("PhaseControl/1/4 fill 0.71", sixteen);
        Assert.Equal(15, Hub.totalPhase);

        // Two rounds: each hit of 70000000 fills the bar, and 100 frames let her cut-in pass,
        // during which she is unhurt. Both kills show Defense Mode with nowPhase 16, so the phase
        // stops at 16.
        for (int i = 0; i < 2; i++)
        {
            Hit(70000000);
            Run("frames 200");
            Assert.True(Hub.isMarisa);
            Run("frames 100");
            Hit(Hub.marisaHP);
            Assert.Contains("PhaseControl/1/8: Defense Mode", Run("frames 1", "screen"));
            Assert.Equal(16, Hub.nowPhase);
        }
    }

    [Fact]
    public void TheBossIsUnhurtDuringHerCutInAndAHitPastHerHPStopsAtZeroAndMovesOnePhase()
    {
        Returning("{\"1\":1,\"300\":6000}");
        Run("click StartWindow/0", "frames 5");
        Assert.True(Hub.isMarisa);
        int hp = Hub.marisaHP;
        // Five frames in, her cut-in is still running, so a hit of her full HP changes nothing.
        Hit(hp);
        Assert.Equal(hp, Hub.marisaHP);

        Run("frames 100");
        // After 100 frames she takes damage: three times her HP clamps to 0 and advances a single
        // phase, from 0 to 1.
        Hit(hp * 3);
        Assert.Equal(0, Hub.marisaHP);
        Assert.False(Hub.isMarisa);
        Assert.Equal(1, Hub.nowPhase);
    }

    [Fact]
    public void RetreatAsksFirstNoKeepsTheBattleOkLeavesItOnceReimuIsDoneAndSavesItLeft()
    {
        // Key 1 holds 1 while a battle is saved in progress; the credits test reads it back as 0
        // once the battle is over.
        string save = Returning("{\"0\":3,\"1\":1}");
        Run("click StartWindow/0", "frames 60", "click PhaseControl/2");
        // No (RetreatConfirm/1) closes the dialog and prints nothing. A second click on it finds
        // nothing to take it, because the dialog is gone.
        Assert.Equal("", Run("click RetreatConfirm/1"));
        Assert.Contains("nothing there takes it", Run("click RetreatConfirm/1"));

        // OK starts the retreat. Five frames later the battle still runs but the Retreat button is
        // gone, and after 500 more frames the battle is over and PhaseControl has left the screen.
        Run("click PhaseControl/2", "click RetreatConfirm/0", "frames 5");
        Assert.True(Hub.isBattle);
        Assert.DoesNotContain("PhaseControl/2/0: Retreat", Run("screen"));
        Run("frames 500");
        Assert.False(Hub.isBattle);
        Assert.DoesNotContain("PhaseControl", Run("screen"));
        // QuitWindow/0/1 quits; booting the same save again shows no Continue, as the battle was
        // saved as left.
        Run("press Escape", "click QuitWindow/0/1");
        Boot(Path.GetDirectoryName(save));
        Assert.DoesNotContain("Continue", Run("screen"));
    }

    [Fact]
    public void RetreatIsRefusedAtHomeDuringTheOpeningAndBeforeTheTutorialAllowsIt()
    {
        // A new player's game: before any battle, Retreat at home is refused.
        Boot();
        Assert.Contains("nothing there takes it", Run("click StartWindow/1", "frames 200", "click PhaseControl/2"));
        // The opening steps through the talk, the house, Alice's meeting and Start. During it the
        // Retreat button takes no click and no confirm dialog opens.
        Run("press Space", "click TerrainManager/AliceHouse", "frames 60", "press Space",
            "click TerrainManager/AliceHouse", "frames 200", "click MeetingWindow/0/5", "frames 5");
        Assert.Contains("nothing there takes it", Run("click PhaseControl/2", "click RetreatConfirm/1"));

        // 160 frames and 12 Space presses end the opening talk. Retreat then brings Aya's report
        // instead of the dialog, and the battle goes on.
        Run("frames 160");
        for (int i = 0; i < 12; i++)
            Run("press Space", "frames 10");
        string aya = Run("click PhaseControl/2", "frames 200", "screen");
        Assert.Contains("AyaReport/0/0: You can't retreat before finishing the tutorial.", aya);
        Assert.Contains("nothing there takes it", Run("click RetreatConfirm/1"));
        Assert.True(Hub.isBattle);
    }

    [Fact]
    public void WithTheJudgementBeatingTheBossLaunchesTheRocketTheCreditsShowTheClearTimeAndAKeyGoesHome()
    {
        // A saved battle with project 418 (the judgement) and a full stage bar: the boss comes at once.
        string save = Returning("{\"0\":1,\"1\":1,\"300\":6000,\"1118\":1}");
        // 110 frames let the boss's cut-in pass, so the hit of her full HP counts.
        Run("click StartWindow/0", "frames 110");
        Hit(Hub.marisaHP);
        Run("frames 5");
        // With the judgement, beating her launches the rocket. 300 frames later its child 1 is
        // above y 50 with the main camera within 1 unit of it.
        Assert.True(Rocket.Instance.CheckRocket());
        Run("frames 300");
        Transform rocket = TerrainManager.Instance.rocket.transform.GetChild(1);
        Assert.True(rocket.position.y > 50);
        Assert.InRange(Vector2.Distance(Camera.main.transform.position, rocket.position), 0f, 1f);
        Run("frames 400");
        Assert.True(GameManager.Instance.isOver);
        Assert.False(Hub.houseIMG);

        string credits = Run("frames 260", "screen");
        Assert.Contains("open: OverControl", credits);
        // The printout keeps the text's line breaks as a backslash and n, hence the doubled
        // backslashes.
        Assert.Contains("You have cleared the game. Thank you for playing!\\n\\n\\nClear time 0 : 00 : 15", credits);
        Assert.Contains("AC0", SteamUserStats.Achievements);
        Run("frames 1000", "press Space");
        Assert.False(Hub.isBattle);
        Assert.False(GameManager.Instance.isOver);
        // After the credits and a key, the battle file starts with key 1 at 0. jl.ms holds records
        // 1 to 14 as 1, indexes 15 and 16 as 0, and index 17 as 15, the 15 seconds of the clear
        // time, which the meeting window then shows as the best record.
        Assert.StartsWith("{\"0\":1,\"1\":0,", File.ReadAllText(Path.Combine(save, "wj.ms")));
        Assert.StartsWith("[0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,0,0,15,0,1,", File.ReadAllText(Path.Combine(save, "jl.ms")));
        Assert.Contains("MeetingWindow/0/7: Best Record:\\n0 : 00 : 15", Run("click TerrainManager/AliceHouse", "frames 200", "screen"));
    }

    [Fact]
    public void InABattleTheHiddenCharactersPromptsLeavesAndJunkoAreClickedAndUnlockThem()
    {
        string save = Returning("{\"1\":1}");
        Run("click StartWindow/0", "frames 60");
        // Effects 5244, 5246, 5247, 5249 and 5305 are clicked in turn; each prompt is given 60
        // frames, printed, and dismissed with Space.
        string shown = string.Concat(new[] { "5244", "5246", "5247", "5249", "5305" }.Select(fx => Run("click " + fx + "(Clone)", "frames 60", "screen", "press Space")));
        // Leaves (hapa) show up from time to time: up to 1000 rounds of 10 frames click any that
        // is active, until character 34 is unlocked.
        for (int i = 0; i < 1000 && !Hub.CheckCharaUnlock(34); i++)
        {
            Run("frames 10");
            if (EngineLoop.Roots.Any(r => r.activeInHierarchy && r.name == "hapa(Clone)"))
                shown += Run("click hapa(Clone)", "screen");
        }
        Run("click JunkoClick");
        foreach (string name in new[] { "Tewi Inaba", "Mystia Lorelei", "Parsee Mizuhashi", "Hata no Kokoro", "Shizuha Aki & Minoriko Aki" })
            Assert.Contains("Hidden character unlocked\\n<color=#FFFF00>" + name, shown);
        // Records 131 to 134 and 148 must be 1 in jl.ms, and SteamUserStats must hold at least the
        // six listed achievements (Assert.Subset takes the larger set first).
        LitJson.JsonData records = LitJson.JsonMapper.ToObject(File.ReadAllText(Path.Combine(save, "jl.ms")));
        Assert.All(new[] { 131, 132, 133, 134, 148 }, r => Assert.Equal(1, (int)records[r]));
        Assert.Subset(SteamUserStats.Achievements.ToHashSet(), new[] { "AC1", "AC2", "AC3", "AC4", "AC16", "AC13" }.ToHashSet());
    }

    [Fact]
    public void RecordsAreSavedAsTheyChangeAndHoldingQROWhilePressingPResetsTheAchievements()
    {
        string save = Boot();
        Run("click StartWindow/1", "frames 200", "press Space");
        // Each record is written to jl.ms as soon as it changes: the start talk sets record 1, and
        // the click on the house sets record 2.
        Assert.StartsWith("[0,1,0,", File.ReadAllText(Path.Combine(save, "jl.ms")));
        Run("click TerrainManager/AliceHouse", "frames 60", "press Space");
        Assert.StartsWith("[0,1,1,0,", File.ReadAllText(Path.Combine(save, "jl.ms")));

        // The Steam account holds an achievement from before.
        SteamUserStats.SetAchievement("AC5");
        // Q and R held while P is pressed is not enough, so AC5 stays. With O held as well, P
        // clears every achievement.
        Run("hold Q", "hold R", "press P");
        Assert.Contains("AC5", SteamUserStats.Achievements);
        Run("hold O", "press P", "release Q", "release R", "release O");
        Assert.Empty(SteamUserStats.Achievements);
    }

    [Fact]
    public void AyasButtonShowsHerSheTellsATipEvery500StepsInTheChosenLanguageAndHidesAgainAndAtHome()
    {
        Returning("{\"0\":3,\"1\":1}");
        // StartWindow/3/6 picks a language before the battle is continued. The tips are then
        // looked up through TextManager, so they are compared in that same language.
        Run("click StartWindow/3/6", "click StartWindow/0", "frames 60");
        Assert.DoesNotContain("AyaReport", Run("frames 600", "screen"));
        string[] tips = DataHub.Instance.ayaTalk.Select(id => "AyaReport/0/0: " + TextManager.Instance.GetTextByTalk(id) + Environment.NewLine).ToArray();
        // Aya stays hidden for 600 frames until her button AyaReport/4 is clicked. Once shown, she
        // says nothing for 499 frames and has told one of DataHub's ayaTalk tips within 400 more;
        // a second click hides her.
        Assert.DoesNotContain("AyaReport/0/0", Run("click AyaReport/4", "frames 499", "screen"));
        string tip = Run("frames 400", "screen");
        Assert.Contains(tips, t => tip.Contains(t));
        Assert.DoesNotContain("AyaReport/0", Run("click AyaReport/4", "screen"));

        // Shown again and then left behind by a retreat, she tells no tip at home.
        Run("click AyaReport/4", "click PhaseControl/2", "click RetreatConfirm/0", "frames 500");
        Assert.False(Hub.isBattle);
        Assert.DoesNotContain("AyaReport/0/0", Run("frames 200", "screen"));
    }
}
