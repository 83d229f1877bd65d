/*
 * Builds the game's objects in code. Boot resets the engine loop and points Application.dataPath
 * at the data folder. It then creates each root, attaches its components, fills the inspector
 * values the scripts read, and runs one frame. Order matters throughout: child objects get their
 * components before the parent's script is added, and panels that start closed are deactivated
 * first. Roots that must not wake early are made inactive with Held and activated once their
 * values are set. Terrain builds the field and has to run before the rocket is handed to
 * TerrainManager.Instance.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part of the start: the objects that the game's scene would hold, with the
/// inspector values that the code reads, built in the order the scene needs them.
/// </summary>
public static class Scene
{
    /// <summary>Builds the scene on the data folder (Application.dataPath) and runs the first frame.</summary>
    public static void Boot(string dataFolder)
    {
        EngineLoop.Reset();
        // The folder is made absolute and created if missing, so scripts reading
        // Application.dataPath find an existing directory.
        Application.dataPath = Path.GetFullPath(dataFolder);
        Directory.CreateDirectory(Application.dataPath);

        GameManager gameManager = Root("GameManager").AddComponent<GameManager>();
        // GM is pointed at the manager's own object.
        gameManager.GM = gameManager.gameObject;
        Root("DebugController").AddComponent<DebugController>();
        Root("ObjectPoolManager").AddComponent<ObjectPoolManager>();
        Root("AchievementManager").AddComponent<AchievementManager>();
        Root("ToolManager").AddComponent<ToolManager>();
        Root("Shikieiki").AddComponent<Shikieiki>();
        GameObject tsukan = Root("TsukanManager");
        // The panel goes inactive before TsukanManager is added, so CheckOpen reports the window
        // closed from the start.
        tsukan.transform.GetChild(0).gameObject.SetActive(false);
        tsukan.AddComponent<TsukanManager>();

        GameObject camera = Root("Main Camera");
        // Camera.main looks up this tag, and ClickField uses it to project objects to the screen.
        // The camera sits at the same x and y as AliceHouse, at z -10 in front of the field.
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, -22, -10);
        camera.AddComponent<CameraFollow>();

        gameManager.CanvasUI = Root("CanvasUI");
        // Sizes the UI canvas to the full screen.
        gameManager.CanvasUI.GetComponent<RectTransform>().sizeDelta = new Vector2(UnityEngine.Screen.width, UnityEngine.Screen.height);
        gameManager.CanvasFX = Root("CanvasFX");
        gameManager.settingWaitTime = 50;

        GameObject start = Root("StartWindow");
        // Children get their components first and StartWindow comes last, so its script is added
        // once its buttons and language choice exist.
        start.transform.GetChild(3).gameObject.AddComponent<LanguageChoice>();
        start.transform.GetChild(0).gameObject.AddComponent<ButtonTouch>();
        start.transform.GetChild(1).gameObject.AddComponent<ButtonTouch>();
        start.AddComponent<StartWindow>();
        Setting(1, typeof(SettingAudio));
        Setting(2, typeof(SettingSet));
        Setting(3, typeof(SettingScreen));
        Root("BaseMessageShow").AddComponent<BaseMessageShow>();
        GameObject guide = Root("GuideManager");
        guide.transform.GetChild(0).gameObject.SetActive(false);
        guide.AddComponent<GuideManager>();
        Root("QuitWindow").AddComponent<QuitWindow>();
        MeetingWindow();
        GameObject project = Root("ProjectControl");
        // Eight project entries, under child 0 then child 1, each get a PjShow before
        // ProjectControl is added.
        for (int i = 0; i < 8; i++)
            project.transform.GetChild(0).GetChild(1).GetChild(i).gameObject.AddComponent<PjShow>();
        project.AddComponent<ProjectControl>();
        Root("RankControl").AddComponent<RankControl>();
        Root("RecRankControl").AddComponent<RecRankControl>();
        Root("ResShowControl").AddComponent<ResShowControl>();
        Root("RetreatConfirm").AddComponent<RetreatConfirm>();
        GameObject phase = Root("PhaseControl");
        phase.transform.GetChild(1).gameObject.AddComponent<GuideClick>().id = 9;
        for (int i = 0; i < 11; i++)
            SetField(phase.transform.GetChild(3).GetChild(i).gameObject.AddComponent<ExtraMessageShow>(), "myID", i);
        phase.AddComponent<PhaseControl>();
        Root("AyaReport").AddComponent<AyaReport>();
        Root("GuideTips").AddComponent<GuideTips>();
        Root("HintControl").AddComponent<HintControl>();
        Root("HintTips").AddComponent<HintTips>();
        Root("HintGuide").AddComponent<HintGuide>();
        GameObject talk = Root("TalkManager");
        // The talk panel at child 2 starts inactive before TalkManager is added.
        talk.transform.GetChild(2).gameObject.SetActive(false);
        talk.AddComponent<TalkManager>();
        Root("EAWarning").AddComponent<EAWarning>();
        Root("OverControl").AddComponent<OverControl>();
        Root("MarisaFlash").AddComponent<MarisaFlash>();
        Root("StarFlyControl").AddComponent<StarFlyControl>();
        Root("JunkoControl").AddComponent<JunkoControl>();
        Root("ObsManager").AddComponent<ObsManager>();
        Root("Mouse").AddComponent<Mouse>();
        Root("GameExitDoor").AddComponent<GameExitDoor>();

        Terrain();
        Rocket rocket = Held("Rocket", typeof(Rocket)).GetComponent<Rocket>();
        for (int i = 0; i < 4; i++)
            rocket.transform.GetChild(i);
        // The rocket was created inactive by Held, so its speeds and phase times are in place
        // before it is activated below.
        rocket.slowSpd = 1f;
        rocket.addSpd = 0.1f;
        rocket.maxSpd = 10f;
        rocket.onePhaseTime = 400;
        rocket.twoPahseTime = 450;
        rocket.threePahseTime = 650;
        rocket.gameObject.SetActive(true);
        // TerrainManager.Instance exists here because Terrain has already added the field's
        // TerrainManager and activated the field.
        TerrainManager.Instance.rocket = rocket.gameObject;
        GameObject hole = Root("HoleClick");
        hole.transform.position = new Vector3(3, -24, 0);
        // Each clickable field object gets a BoxCollider2D before its script; ClickField also
        // needs an enabled collider to accept a click.
        hole.AddComponent<BoxCollider2D>();
        hole.AddComponent<HoleClick>();
        GameObject junko = Root("JunkoClick");
        junko.AddComponent<BoxCollider2D>();
        junko.AddComponent<JunkoClick>();
        GameObject digTool = Root("DigTool");
        digTool.AddComponent<BoxCollider2D>();
        digTool.AddComponent<DigTool>();
        Root("LightChange").AddComponent<LightChange>();

        // The first frame runs only after every object exists.
        EngineLoop.Frame();
    }

    /// <summary>The battle field: terrain, house, buildings, Alice's house, the flower, Akyuu; then the book stacks.</summary>
    static void Terrain()
    {
        // The field stays inactive while its parts are set up, and is activated only after
        // TerrainManager is attached.
        GameObject field = Held("TerrainManager");
        Transform terrain = field.transform.GetChild(0);
        // A food spawn point and a dig spot, clear of the house.
        terrain.GetChild(3).GetChild(0).position = new Vector3(-8, 3, 0);
        terrain.GetChild(6).GetChild(0).position = new Vector3(8, 3, 0);
        terrain.GetChild(8).gameObject.AddComponent<NokAlice>();

        GameObject house = field.transform.GetChild(1).gameObject;
        house.name = "House";
        // The object is named and tagged House.
        house.tag = "House";
        house.AddComponent<BoxCollider2D>();
        // It gets both a box and a capsule collider.
        house.AddComponent<CapsuleCollider2D>();
        house.transform.GetChild(4).gameObject.AddComponent<houseFire>();
        house.AddComponent<House>();

        Transform buildings = field.transform.GetChild(4);
        buildings.name = "Buildings";
        for (int i = 0; i < 48; i++)
        {
            GameObject building = buildings.GetChild(i).gameObject;
            // Twelve per row, 2.5 apart, in four rows down from (-14, -6). For example, building
            // 13 lands at (-14 + 1 × 2.5, -6 - 1 × 2.5) = (-11.5, -8.5).
            building.transform.position = new Vector3(-14 + (i % 12) * 2.5f, -6 - (i / 12) * 2.5f, 0);
            // The last of the 48 is hidden and gets no collider or BuildingControl.
            if (i == 47)
            {
                building.SetActive(false);
                continue;
            }
            building.AddComponent<BoxCollider2D>();
            // Buildings 0 to 42 get ids 100 to 142, and buildings 43 to 46 all share id 126.
            building.AddComponent<BuildingControl>().id = i < 43 ? 100 + i : 126;
        }

        GameObject alice = field.transform.GetChild(5).gameObject;
        alice.name = "AliceHouse";
        alice.transform.position = new Vector3(0, -22, 0);
        alice.transform.GetChild(0).gameObject.AddComponent<DoorGod>();
        alice.transform.GetChild(1).gameObject.AddComponent<DoorGod>();
        alice.AddComponent<BoxCollider2D>();
        // AliceHouse has two DoorGod children and gets a collider and MeetingControl.
        alice.AddComponent<MeetingControl>();

        Transform garden = field.transform.GetChild(6);
        garden.GetChild(3).GetChild(7);
        garden.GetChild(0).gameObject.AddComponent<BoxCollider2D>();
        garden.GetChild(0).gameObject.AddComponent<WaterDoll>();

        GameObject akyuu = field.transform.GetChild(7).gameObject;
        akyuu.name = "Akyuu";
        akyuu.AddComponent<BoxCollider2D>();
        akyuu.AddComponent<QControl>();

        field.AddComponent<TerrainManager>();
        // TerrainManager is added while the field is still inactive, and its object references are
        // assigned only after activation.
        field.SetActive(true);
        TerrainManager terrainManager = field.GetComponent<TerrainManager>();
        terrainManager.house = house;
        terrainManager.bulding = buildings.gameObject;
        terrainManager.charaList_base = field.transform.GetChild(2).gameObject;
        terrainManager.charaList_doll = field.transform.GetChild(3).gameObject;

        for (int i = 0; i < 6; i++)
        {
            // Each stack is held inactive until its tag, position, collider and id are set. It is
            // then added to stackOBJ, so the list follows id order.
            GameObject stack = Held("BookStack" + i);
            stack.tag = "Book";
            // Two apart along y -3, so x runs from -5 for stack 0 to 5 for stack 5.
            stack.transform.position = new Vector3(-5 + i * 2, -3, 0);
            stack.AddComponent<BoxCollider2D>();
            stack.AddComponent<BooKStack>().id = i;
            stack.SetActive(true);
            terrainManager.stackOBJ.Add(stack);
        }
        // The final stack is a plain root at (0, -18), stored as finalStackOBJ.
        GameObject final = Root("FinalStack");
        final.transform.position = new Vector3(0, -18, 0);
        final.AddComponent<BoxCollider2D>();
        final.AddComponent<FinalStack>();
        terrainManager.finalStackOBJ = final;
    }

    /// <summary>A settings icon of the given type, its panel (child 0) closed.</summary>
    static void Setting(int type, Type panel)
    {
        GameObject icon = Root("Setting" + type);
        // The panel is closed before its component goes on, and SettingControl on the icon gets
        // the same type number, 1 to 3.
        icon.transform.GetChild(0).gameObject.SetActive(false);
        icon.transform.GetChild(0).gameObject.AddComponent(panel);
        icon.AddComponent<SettingControl>().type = type;
    }

    /// <summary>The meeting window: its four option groups (meetings 200 to 229) built before its Awake binds them.</summary>
    static void MeetingWindow()
    {
        GameObject meeting = Root("MeetingWindow");
        Transform window = meeting.transform.GetChild(0);
        window.gameObject.SetActive(false);
        // The sizes sum to 30, so ids run 200 to 229. Group 0 (child 1) gets 200 to 205, group 1
        // gets 206 to 214, group 2 gets 215 to 222 and group 3 gets 223 to 229.
        int[] groupSizes = { 6, 9, 8, 7 };
        int meetingID = 200;
        for (int group = 0; group < 4; group++)
            for (int i = 0; i < groupSizes[group]; i++)
                SetField(window.GetChild(group + 1).GetChild(i).gameObject.AddComponent<ExtraMessageShow>(), "myID", meetingID++);
        // MeetingWindow is added last, after every option row has its id.
        meeting.AddComponent<MeetingWindow>();
    }

    static GameObject Root(string name)
    {
        return new GameObject(name);
    }

    /// <summary>A root held inactive, so that its scripts wake only once their inspector values are set.</summary>
    static GameObject Held(string name, params Type[] components)
    {
        GameObject g = new GameObject(name);
        // The object is deactivated before any component is added, so none of them wakes until the
        // caller activates it.
        g.SetActive(false);
        foreach (Type t in components)
            g.AddComponent(t);
        return g;
    }

    static void SetField(object component, string field, object value)
    {
        // Reaches instance fields of any visibility. A name with no such field makes GetField
        // return null, and the call then throws.
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(component, value);
    }
}
