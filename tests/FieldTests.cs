/*
 * Plays the field's economy through the text commands of StartTests and reads the result from the
 * screen printout, CurrentDataHub and the save files. Continue boots a player past the tutorial
 * into a saved battle whose JSON keys the caller passes, then continues it. Tutorial walks a new
 * game from its talk to Alice's building, leaving her letter on the field. The battle file keeps
 * the level of project p under key p + 700: key 1004 is project 304, and 1141 is 441. Click
 * reaches an object the test already holds through Commands.ClickField, where Run's click takes a
 * path.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static StartTests;

/// <summary>The field's jobs from the start: building projects, letters and unlocks, books and stacks, food, the dolls.</summary>
public class FieldTests
{
    static CurrentDataHub Hub => CurrentDataHub.Instance;
    /// <summary>
    /// Screen lines end with Environment.NewLine; appending it pins the whole value, so "Alice
    /// Margatroid(3)" cannot match a line ending in (35).
    /// </summary>
    static readonly string NL = Environment.NewLine;

    /// <summary>A returning player (tutorial records 1 to 14) continues a saved battle; save holds the battle's keys.</summary>
    static string Continue(string save)
    {
        // The keys are spliced after key 1 set to 1, so "4":0 gives {"1":1,"4":0}. save must not
        // be empty, or a comma is left before the closing brace.
        string folder = Boot(PastTutorial("{\"1\":1," + save + "}"));
        Run("click StartWindow/0", "frames 100");
        return folder;
    }

    /// <summary>A new game's first steps: the talk, a click on the house, Alice's building and its menu; her letter lies there.</summary>
    static string Tutorial()
    {
        string folder = Battle();
        // Presses Space every 60 frames until record 3 is set, at most 30 times, so a talk that
        // never sets it cannot hang the test.
        for (int i = 0; i < 30 && Hub.CheckRecord(3) <= 0; i++)
            Run("press Space", "frames 60");
        Click(TerrainManager.Instance.house);
        Run("frames 60", "press Space", "click TerrainManager/Buildings/0", "frames 60", "press Space", "frames 60", "press Space",
            "click TerrainManager/Buildings/0", "frames 60", "press Space", "frames 60", "press Space", "frames 60");
        return folder;
    }

    static void Click(GameObject target) => Commands.ClickField(target);

    static GameObject Find(string path) => Commands.Find(path);

    [Fact]
    public void ABuildingsMenuShowsLevelsAndCostsARowBuysALevelRightClickClosesAndTheLevelIsSaved()
    {
        // Ten books sit under key 2, and building 0 is opened with key 100.
        string folder = Continue("\"2\":10,\"100\":1,\"1198\":1");
        string menu = Run("click TerrainManager/Buildings/0", "enter ProjectControl", "frames 5", "screen");
        Assert.Contains("ProjectControl/0/0: Alice Margatroid(3)" + NL, menu);
        Assert.Contains("ProjectControl/0/1/0: Shanghai Doll" + NL, menu);
        Assert.Contains("ProjectControl/0/2/0/0/0: 1" + NL, menu);

        // Buying the row costs 1 book, so 10 leaves 9; the row's price becomes 2 and its level
        // (1).
        string bought = Run("click ProjectControl/0/1/0", "frames 5", "screen");
        Assert.Contains("ProjectControl/0/0: Alice Margatroid(5)" + NL, bought);
        Assert.Contains("ProjectControl/0/1/0: Shanghai Doll(1)" + NL, bought);
        Assert.Contains("ProjectControl/0/2/0/0/0: 2" + NL, bought);
        Assert.Contains("ResShowControl/0/0: 9" + NL, bought);

        // The pointer leaves the menu before the right click that closes it.
        Assert.DoesNotContain("ProjectControl/0", Run("leave ProjectControl", "press mouse1", "screen"));
        Run("press Escape", "click QuitWindow/0/1");
        // Quitting saves the bought level under key 1000 of wj.ms.
        Assert.Contains("\"1000\":1,", File.ReadAllText(Path.Combine(folder, "wj.ms")));
    }

    [Fact]
    public void ALettersClickUnlocksItsBuildingAndFiveHundredHouseClicksUnlockTheSecretOne()
    {
        string folder = Tutorial();  // its click on the house is the first of the 500
        // Before its letter is clicked, building 1 is locked and refuses clicks. The letter lies
        // at the building's position, and clicking it unlocks the building, brings the dolls to 3
        // and sets record 101 in jl.ms.
        Assert.Contains("nothing there takes it", Run("click TerrainManager/Buildings/1", "frames 60"));
        Assert.False(Find("TerrainManager/Buildings/1").GetComponent<BuildingControl>().CheckUnLock());
        GameObject letter = Find("letter(Clone)");
        Assert.Equal(Find("TerrainManager/Buildings/1").transform.position, letter.transform.position);
        Run("click letter(Clone)", "frames 60");
        Assert.True(Find("TerrainManager/Buildings/1").GetComponent<BuildingControl>().CheckUnLock());
        Assert.Equal(3, TerrainManager.Instance.charaList_doll.transform.childCount);
        Assert.Equal(1, (int)LitJson.JsonMapper.ToObject(File.ReadAllText(Path.Combine(folder, "jl.ms")))[101]);

        // 498 more clicks make 499 with the tutorial's one; the 500th, just after, unlocks
        // character 36 and its notice shows.
        for (int i = 1; i < 499; i++)
        {
            Click(TerrainManager.Instance.house);
            Run("frames 14");
        }
        Assert.False(Hub.CheckCharaUnlock(36));
        Click(TerrainManager.Instance.house);
        Assert.True(Hub.CheckCharaUnlock(36));
        Assert.Contains("Hidden character unlocked", Run("frames 30", "screen"));
    }

    [Fact]
    public void ABattleLeftToTheDollsKnocksBooksLooseAndTheCatDollsBringThemHome()
    {
        Tutorial();
        Run("click letter(Clone)", "frames 60", "press Space", "frames 60", "press Space");
        Assert.Contains("ResShowControl/0/0: 0" + NL, Run("screen"));
        // Left to the dolls with 0 books, after 2000 frames the stage bar is partly full and at
        // least 3 books have come home. The pattern takes one digit from 3 to 9, or any two or
        // more digits.
        string field = Run("frames 2000", "screen");
        Assert.Matches(@"PhaseControl/1/4 fill 0\.\d+" + NL, field);
        Assert.Matches(@"ResShowControl/0/0: ([3-9]|\d\d+)" + NL, field);
    }

    [Fact]
    public void IngredientsAreCreditedWithBuilding131UnlockedAndItCooksThemIntoABuff()
    {
        Continue("\"131\":1,\"1121\":1,\"322\":1,\"325\":1");
        Run("frames 110");
        // 110 frames in, chicken legs and negi are at 0 and buff 8 is on: the ingredients have
        // been cooked.
        Assert.Equal(0, Hub.chickenLeg + Hub.negi);
        Assert.True(Hub.CheckBuff(8));

        Run("frames 510");
        // Clicks the first active object carrying FoodMeta; it credits 12 ingredients. As one
        // counter of ResShowControl/3/2 to 3/5 shows 12, all 12 are of one kind.
        Click(EngineLoop.Roots.First(r => r.activeInHierarchy && r.GetComponent<FoodMeta>()));
        Assert.Equal(12, Hub.chickenLeg + Hub.yatsumeunagi + Hub.kinoko + Hub.negi);
        Assert.Matches(@"ResShowControl/3/[2-5]/0: 12" + NL, Run("frames 1", "screen"));
        // Sixty frames later no foodMeta is there to take a click, and the total stays 12.
        Assert.Contains("nothing there takes it", Run("frames 60", "click foodMeta(Clone)"));
        Assert.Equal(12, Hub.chickenLeg + Hub.yatsumeunagi + Hub.kinoko + Hub.negi);
    }

    [Fact]
    public void DollsGoForTheHouseFallToTheBossAndRiseAgainAndTheKokoroDollIsDrivenWithF1()
    {
        Continue("\"100\":1,\"142\":1,\"1143\":1,\"1198\":1,\"300\":6000");
        Assert.Contains("GuideManager/0/0: [F1] Control the Kokoro doll", Run("screen"));
        CharaControl doll = TerrainManager.Instance.charaList_base.transform.GetChild(0).GetComponent<CharaControl>();
        float far = Vector3.Distance(doll.transform.position, TerrainManager.Instance.house.transform.position);
        // The first doll of charaList_base is measured before and after the three talk steps, by
        // which time it has moved toward the house and the boss is out.
        Run("press Space", "frames 60", "press Space", "frames 60", "press Space", "frames 100");
        Assert.True(Vector3.Distance(doll.transform.position, TerrainManager.Instance.house.transform.position) < far);

        Assert.True(Hub.isMarisa);
        // Waits up to 1000 frames for the boss to knock the doll down; 300 frames later it is
        // alive again.
        for (int i = 0; i < 100 && doll.CheckAlive(); i++)
            Run("frames 10");
        Assert.False(doll.CheckAlive());
        Run("frames 300");
        Assert.True(doll.CheckAlive());

        Transform kokoro = Hub.kkr.transform;
        // F1 hands the Kokoro doll to the keys: holding UpArrow for 20 frames raises its y.
        Run("press F1");
        Assert.True(Hub.kkkrControl);
        float y = kokoro.position.y;
        Run("hold UpArrow", "frames 20", "release UpArrow");
        Assert.True(Hub.kkkrControl);
        Assert.True(kokoro.position.y > y);
        Vector3 house = TerrainManager.Instance.house.transform.position;
        // Steers to within 2 units of the house in steps of 2 frames. While more than 1 unit off
        // in x it holds D or A, else W or S; for example, the house at x 5 and the doll at x 2
        // gives D.
        for (int i = 0; i < 100 && Vector2.Distance(kokoro.position, house) > 2f; i++)
        {
            string key = Math.Abs(house.x - kokoro.position.x) > 1f ? (house.x > kokoro.position.x ? "D" : "A") : (house.y > kokoro.position.y ? "W" : "S");
            Run("hold " + key, "frames 2", "release " + key);
        }
        int hp = Hub.marisaHP;
        // The left mouse button makes the doll attack and lowers the boss's HP; F1 again gives
        // control back.
        Run("press mouse0", "frames 5");
        Assert.True(Hub.marisaHP < hp);
        Run("press F1");
        Assert.False(Hub.kkkrControl);
    }

    [Fact]
    public void AProjectsCostRisesWithItsLevelAndAtItsMaxLevelItShowsMaxAndSellsNoMore()
    {
        // Starts with 300 books, building 1 open, project 303 at level 1, and Capacity Up (304) at
        // level 3, one below its max.
        Continue("\"2\":300,\"101\":1,\"1003\":1,\"1004\":3,\"1198\":1");
        string menu = Run("click TerrainManager/Buildings/1", "enter ProjectControl", "frames 5", "screen");
        // Row 0 shows a price of 1 in its cost slot 2, not in books. Capacity Up at level 3 costs
        // 256 books, and no row 1/2 is offered yet.
        Assert.Contains("ProjectControl/0/2/0/2/0: 1" + NL, menu);
        Assert.Contains("ProjectControl/0/1/1: Capacity Up(3)" + NL, menu);
        Assert.Contains("ProjectControl/0/2/1/0/0: 256" + NL, menu);
        Assert.DoesNotContain("ProjectControl/0/1/2", menu);

        // Buying row 0 adds a second doll, shown as 2.
        Assert.Contains("ResShowControl/2/0: 2" + NL, Run("click ProjectControl/0/1/0", "frames 5", "screen"));
        Assert.Equal(2, TerrainManager.Instance.charaList_doll.transform.childCount);

        // The first click buys level 4 for 256 books (300 − 256 = 44), and the second is refused
        // at max. The row then reads [Max], and row 1/2 appears.
        string max = Run("click ProjectControl/0/1/1", "frames 5", "click ProjectControl/0/1/1", "frames 5", "screen");
        Assert.Contains("ProjectControl/0/1/1: Capacity Up [Max]" + NL, max);
        Assert.Contains("ProjectControl/0/1/2: ", max);
        Assert.Equal(4, Hub.CheckProjectLevel(304));
        Assert.Equal(44, Hub.nowBook);
    }

    [Fact]
    public void APurchaseThePlayerCannotPayIsRefusedAndSpendsNothing()
    {
        Continue("\"2\":31,\"101\":1,\"1003\":1");
        // Neither purchase goes through: levels 1 and 0, one doll and 31 books stay as saved.
        Run("click TerrainManager/Buildings/1", "enter ProjectControl", "frames 5", "click ProjectControl/0/1/0", "click ProjectControl/0/1/1", "frames 5");
        Assert.Equal(1, Hub.CheckProjectLevel(303));
        Assert.Equal(1, TerrainManager.Instance.charaList_doll.transform.childCount);
        Assert.Equal(0, Hub.CheckProjectLevel(304));
        Assert.Equal(31, Hub.nowBook);
    }

    [Fact]
    public void BooksStopFallingIntoTheStacksPast350BooksUntilRecord9AndPast400UntilRecord8()
    {
        Battle();
        House house = TerrainManager.Instance.house.GetComponent<House>();
        // The first stack is set to 351, and a hit of 5 adds no book while record 9 is unset.
        Hub.bookStackList[0] = 351;
        Run("frames 1");
        house.BeHit(5);
        Run("frames 100");
        Assert.Equal(351, Hub.totalBook);
        // Record 9 lets the stack reach 400, where a hit again adds none. Record 8 lets the same
        // hit add its 5, giving 405.
        Hub.RecordAdd(9, 1);
        Hub.bookStackList[0] = 400;
        Run("frames 1");
        house.BeHit(5);
        Run("frames 100");
        Assert.Equal(400, Hub.totalBook);
        Hub.RecordAdd(8, 1);
        house.BeHit(5);
        Run("frames 100");
        Assert.Equal(405, Hub.totalBook);
    }

    [Fact]
    public void WithTheShovelFiveDigsAtTheDigSpotUnearthTheDragonBallWhichIsRecordedAndSaved()
    {
        string folder = Continue("\"4\":0");
        // The first click on dig spot 5258 comes before DigTool is clicked and its talk passed
        // with Space. The four digs of the loop leave project 441 at 0, and the fifth sets it to
        // 1, sets record 146 and, after quitting, writes key 1141.
        Run("click 5258(Clone)", "frames 50", "click DigTool", "frames 60", "press Space");
        for (int i = 0; i < 4; i++)
            Run("click 5258(Clone)", "frames 50");
        Assert.Equal(0, Hub.CheckProjectLevel(441));
        Run("click 5258(Clone)", "frames 50");
        Assert.Equal(1, Hub.CheckProjectLevel(441));
        Assert.Equal(1, (int)LitJson.JsonMapper.ToObject(File.ReadAllText(Path.Combine(folder, "jl.ms")))[146]);
        Run("press Escape", "click QuitWindow/0/1");
        Assert.Contains("\"1141\":1,", File.ReadAllText(Path.Combine(folder, "wj.ms")));
    }
}
