/*
 * Plays the running game through StartTests' helpers, which boot a fresh data folder and feed text
 * commands (clicks, key presses, pointer moves, frame steps) to Commands.Execute. Each test then
 * checks the screen dump, live scene objects or the save files. Battle plays from a fresh start to
 * the meeting window's Start, so every test begins just past the first guides. The static import
 * lets Run, Boot and Battle be called unqualified.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Xunit;
using static StartTests;

public class GuideSoundTests
{
    [Fact]
    public void GuidesCloseAfterTheirWaitRecordAndChainAndEveryHintSpeaksTheChosenLanguage()
    {
        // Battle returns the save folder; its jl.ms holds the records as a JSON array, and the
        // prefix checks below read it.
        string records = Path.Combine(Battle(), "jl.ms");
        // Setting3/0/9 sets setting slot 14 to 0, as the language loop in HomeTests shows, and
        // TextTests reads slot 0 as the Chinese tables; hence the Chinese texts asserted below.
        Run("enter Setting3", "click Setting3/0/9", "leave Setting3", "frames 160");
        Assert.Contains("TalkManager/0/0/0: 爱丽丝", Run("screen"));
        // Space moves the talk on until the guide reports open; the loop has no cap, so a guide
        // that never opens hangs the test.
        while (!GuideManager.Instance.CheckOpen())
            Run("press Space", "frames 5");
        Assert.Contains("GuideManager/0/0: 欢迎来到魔理沙家门口", Run("press Space", "screen"));
        Assert.Contains("GuideManager/0/0: 每当你使用鼠标左键点击魔理沙家时", Run("frames 50", "press Space", "screen"));
        string shown = Run("frames 50", "click GuideManager/0/1", "frames 30", "press F2", "screen");
        Assert.DoesNotContain("GuideManager/0/0", shown);
        // Closing these guides sets records 1 to 3 while record 4 stays 0.
        Assert.StartsWith("[0,1,1,1,0,", File.ReadAllText(records));
        Assert.Contains("GuideTips: 新手引导\\n________________________________\\n☆点击魔理沙的家", shown);
        Assert.Contains("HintControl: [F1] 操控秦心人偶", shown);
        Assert.Contains("HintTips: [F2] 关闭提醒", shown);
        // The hint sits at the house's world position projected to screen space, so it moves with
        // the camera.
        Assert.Equal(Camera.main.WorldToScreenPoint(TerrainManager.Instance.house.transform.position), Commands.Find("HintGuide").transform.position);

        // A buff as the dolls' skills give it: its icon's hover tip.
        CurrentDataHub.Instance.AddBuff(0, 5f);
        // Two frames let the new buff icon appear before the pointer enters it, and one more lets
        // the tip show.
        shown = Run("frames 2", "enter PhaseControl/3/0", "frames 1", "screen");
        Assert.Contains("BaseMessageShow/0/0: 燃烧", shown);
        Assert.Contains("BaseMessageShow/0/1: 持续受到1点伤害", shown);

        // Guide 11 done (record 8): the progress bar's click opens guide 12, then 13.
        CurrentDataHub.Instance.RecordAdd(8, 1);
        Assert.Contains("GuideManager/0/0: 是否注意到了屏幕上方的进度条", Run("leave PhaseControl/3/0", "click PhaseControl/1", "screen"));
        Run("frames 50", "press Space", "frames 50", "press Space");
        // Record 8 comes from RecordAdd; record 9 is set once the two Space presses close the
        // guides the bar opened.
        Assert.StartsWith("[0,1,1,1,0,0,0,0,1,1,", File.ReadAllText(records));
    }

    [Fact]
    public void MusicFadesToSlotsZeroAndOneEffectsKeepTheirSlotAndFocusLossMutes()
    {
        Boot();
        AudioSource music = Commands.Find("BGMPlayer").GetComponent<AudioSource>();
        Run("frames 5");
        Assert.False(music.isPlaying);
        Run("click StartWindow/1", "frames 200");
        Assert.True(music.gameObject.activeSelf && music.isPlaying);
        Assert.Equal("4", music.clip.name);
        // Boot leaves the music off until New game; 200 frames later clip 4 plays at about 0.175.
        Assert.InRange(music.volume, 0.17f, 0.18f);

        // One step up on the Setting1/0/6 row and one down on the Setting1/0/7 row bring the music
        // to about 0.21 once it has faded.
        Run("enter Setting1", "click Setting1/0/6/2", "click Setting1/0/7/1", "leave Setting1", "frames 20");
        Assert.InRange(music.volume, 0.205f, 0.215f);

        Run("press Space", "click TerrainManager/AliceHouse", "frames 60", "press Space", "frames 60", "click TerrainManager/AliceHouse");
        // Single throws unless exactly one active soundFX clone exists; recycled clones are
        // inactive, as PoolTests shows.
        AudioSource effect = EngineLoop.Roots.Single(r => r.name == "soundFX(Clone)" && r.activeSelf).GetComponent<AudioSource>();
        Assert.Equal("9003", effect.clip.name);
        Assert.Equal(0.28f, effect.volume, 3);
        // One frame later the clone has been recycled yet keeps its volume.
        Run("frames 1");
        Assert.False(effect.gameObject.activeSelf);
        Assert.Equal(0.28f, effect.volume, 3);
        Run("frames 200", "click MeetingWindow/0/5", "frames 120");
        // Start switches to battle clip 1 at about 0.42.
        Assert.Equal("1", music.clip.name);
        Assert.InRange(music.volume, 0.415f, 0.425f);

        // With the default setting a focus loss pauses the listener; focus must return before the
        // setting changes, and after Setting1/0/9 a focus loss leaves audio playing.
        EngineLoop.Focus(false);
        Assert.True(AudioListener.pause);
        EngineLoop.Focus(true);
        Run("enter Setting1", "click Setting1/0/9");
        EngineLoop.Focus(false);
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void CameraZoomsAndDragsWithinBoundsFollowsTheDrivenDollCursorAndLightFollowTheirSlots()
    {
        Battle();
        Camera camera = Camera.main;
        // Thirty wheel-down steps stop near 9.2 however many more are taken, and thirty up steps
        // land back on 5.
        for (int i = 0; i < 30; i++)
            Run("wheel -1");
        Assert.InRange(camera.orthographicSize, 9f, 9.21f);
        for (int i = 0; i < 30; i++)
            Run("wheel 1");
        Assert.InRange(camera.orthographicSize, 4.99f, 5.01f);
        // Holding the right button and moving the pointer by (-100,-100) pixels drags the camera
        // to (6,6).
        Run("frames 60", "move 960 540", "hold mouse1", "frames 1", "move 860 440", "frames 1");
        Assert.Equal(new Vector3(6, 6, -10), camera.transform.position);
        // A far drag is held at the bound (16,8).
        Run("move -5000 -5000", "frames 1", "release mouse1");
        Assert.Equal(new Vector3(16, 8, -10), camera.transform.position);
        // Marisa's spark shakes the camera; once the shake ends it stands where it stood.
        CameraFollow.Instance.Shake(3f);
        Run("frames 200");
        Assert.InRange(Vector3.Distance(camera.transform.position, new Vector3(16, 8, -10)), 0f, 0.001f);

        Transform mouse = Commands.Find("Mouse").transform;
        // The Mouse object follows the pointer in screen pixels; its child 0 is the drawn cursor
        // at scale 0.4, with the system cursor hidden.
        Run("move 300 200", "frames 1");
        Assert.Equal(new Vector3(300, 200, 0), mouse.position);
        Assert.Equal(new Vector3(0.4f, 0.4f, 0), mouse.GetChild(0).localScale);
        Assert.True(mouse.GetChild(0).gameObject.activeSelf && !Cursor.visible);
        // One step up on row 8 gives scale 0.5, 0.1 per step; Setting2/0/9 hides the drawn cursor
        // and shows the system one.
        Run("enter Setting2", "click Setting2/0/8/2", "click Setting2/0/9", "frames 1");
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), mouse.GetChild(0).localScale);
        Assert.True(!mouse.GetChild(0).gameObject.activeSelf && Cursor.visible);

        // The red mist, as a doll's skill gives it.
        Light2D light = Commands.Find("LightChange").GetComponent<Light2D>();
        CurrentDataHub.Instance.AddBuff(4, 2f);
        Run("frames 60");
        // Buff 4 tints the light to a red of about 0.4; Setting3/0/7 turns the tint off, bringing
        // red back to 1.
        Assert.InRange(light.color.r, 0.39f, 0.41f);
        Run("enter Setting3", "click Setting3/0/7", "frames 60");
        Assert.Equal(1f, light.color.r, 3);

        // The doll that project 443 makes, driven with F1 and WASD.
        GameObject kokoro = CurrentDataHub.Instance.kkr = CurrentDataHub.Instance.CreateNewDoll(536, new Vector3(3, -4, 0));
        Run("press F1", "hold D", "frames 60", "release D", "frames 10");
        Assert.True(kokoro.transform.position.x > 5);
        Assert.InRange(Vector2.Distance(camera.transform.position, kokoro.transform.position), 0f, 0.5f);
    }

    [Fact]
    public void AkyuuOpensTheRankingsFilledFromTheFightAndTheHudShowsTheCounts()
    {
        Battle();
        CurrentDataHub hub = CurrentDataHub.Instance;
        // The dolls that projects 300 and 303 make.
        ProjectControl.Instance.ProjectEffect(300);
        ProjectControl.Instance.ProjectEffect(303);
        // Steps up to 2000 frames, stopping once the first recycle value is non-zero, so both
        // ranks have data.
        for (int i = 0; i < 200 && hub.recycleRank_Value[0] == 0; i++)
            Run("frames 10");
        // The cook (building 31), as its letter unlocks it: the food counts show.
        TerrainManager.Instance.bulding.transform.GetChild(31).GetComponent<BuildingControl>().Unlock();
        string shown = Run("click TerrainManager/Akyuu", "frames 1", "screen");
        Assert.Equal(100, hub.damageRank_Title[0]);
        Assert.Equal(101, hub.recycleRank_Title[0]);
        Assert.Same(ResourcesHub.Instance.imageDic[100], Commands.Find("RankControl/0/1/0").GetComponent<Image>().sprite);
        Assert.True(hub.damageRank_Value[0] > 0 && hub.recycleRank_Value[0] > 0);
        // A bar's fill is its value over 100, so a value of 40 fills 0.4.
        Assert.Equal(hub.damageRank_Value[0] / 100f, Commands.Find("RankControl/0/2/0/0").GetComponent<Image>().fillAmount);
        Assert.Equal(hub.recycleRank_Value[0] / 100f, Commands.Find("RecRankControl/0/2/0/0").GetComponent<Image>().fillAmount);
        Assert.Contains("RankControl/0/0: Damage", shown);
        Assert.Contains("RecRankControl/0/0: Recovery", shown);
        // Carriage returns are dropped so the expected newlines match on any platform.
        Assert.Contains("ResShowControl/0/0: " + hub.nowBook + "\nResShowControl/1/0: 0\nResShowControl/2/0: 2\nResShowControl/3/0/0: 0\n", shown.Replace("\r", ""));
    }
}
