using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The battle field at Marisa's house and the flow of a battle: start, boss, next phase, retreat and
/// the way back home. Child 0 is the terrain (its child 3 the food spawn points, 6 the dig spots, 7
/// an effect anchor, 8 NokAlice), child 4 the buildings (the same object as bulding), child 5 the
/// tutorial target and the last child the Akyuu target, so nothing is parented here at run time.
/// </summary>
public class TerrainManager : ManagerBase<TerrainManager>
{
    public GameObject house;
    public GameObject bulding;
    public GameObject charaList_base;
    public GameObject charaList_doll;
    public GameObject finalStackOBJ;
    public GameObject rocket;
    public List<GameObject> stackOBJ = new List<GameObject>();

    /// <summary>
    /// Fixed steps left of the opening show: NokAlice knocks, building 100 is hidden, retreat and
    /// building clicks wait. It pauses while a dialogue is open; the last line of the opening talk
    /// (TalkManager) and ContinueGameLoad end it by setting 0.
    /// </summary>
    public int showTime;

    /// <summary>
    /// Fixed steps left in which Marisa cannot be hurt after she comes out (read by DownBook).
    /// </summary>
    public int peaceTime;

    /// <summary>
    /// Set by Retreat. RetreatConfirm then sets retreatShowTime, which CurrentDataHub counts down in
    /// battle; the battle is left when it has run out.
    /// </summary>
    private bool isRetreat;

    /// <summary>
    /// Fixed steps of a battle since the last ingredient came out on the field.
    /// </summary>
    private int foodTime;

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// A left click drops a click probe at the pointer; the probe hits what it touches there: the
    /// house, an ingredient, a clickable effect (ClickArea).
    /// </summary>
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_clickArea).GetComponent<ClickArea>().ResetAll(ManagerBase<GameManager>.Instance.mousePosWorld);
        }
    }

    private void FixedUpdate()
    {
        if (showTime > 0 && !ManagerBase<TalkManager>.Instance.CheckOpen())
        {
            showTime--;
        }
        if (peaceTime > 0)
        {
            peaceTime--;
        }
        if (!ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            return;
        }
        // An ingredient lasts 500 steps (FoodMeta), so one is out on the field at a time.
        if (foodTime < 500)
        {
            foodTime++;
        }
        else
        {
            foodTime = 0;
            ManagerBase<ResourcesHub>.Instance.CreateFoodMeta();
        }
        // Now and then (one step in 500) a leaf falls from above the field while building 34 is
        // locked; five clicks on leaves unlock it (Hapa).
        if (!ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(34) && ToolManager.LotteryFloat(20))
        {
            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_hapa).GetComponent<Hapa>().ResetAll(new Vector3(Random.Range(-16f, 16f), 9f, 0f));
        }
        if (isRetreat)
        {
            if (ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0)
            {
                LeaveBattle();
                // Saved now out of battle, as the credits' way home does (OverControl).
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(14) > 0)
                {
                    ManagerBase<DataHub>.Instance.SaveFile();
                }
            }
            return;
        }
        // A full stage bar (the books on the ground reach the stage's stock cap) calls Marisa out.
        if (!ManagerBase<CurrentDataHub>.Instance.isMarisa && !ManagerBase<GameManager>.Instance.isOver
            && ManagerBase<CurrentDataHub>.Instance.totalBook >= ManagerBase<DataHub>.Instance.GetMaxStageCount())
        {
            MarisaIn();
        }
    }

    /// <summary>
    /// Starts a fresh battle at phase 0 (Start in the meeting window); on Continue,
    /// ContinueGameLoad restores the saved battle over it and cuts the opening show.
    /// </summary>
    public void GoToBattle()
    {
        CurrentDataHub hub = ManagerBase<CurrentDataHub>.Instance;
        hub.ClearAllBattleData();
        hub.ClearBookStack();
        hub.ClearProjectList();
        // Every building is locked again; unlocking Alice and Orin brings the starting dolls.
        for (int i = 0; i < bulding.transform.childCount; i++)
        {
            BuildingControl bc = bulding.transform.GetChild(i).GetComponent<BuildingControl>();
            if (bc)
            {
                bc.ReStart();
            }
        }
        hub.isBattle = true;
        // The dig spots stand for the battle (dug with the shovel, DigTool); the dragon ball lies
        // under spot dragonBallPos, where ContinueGameLoad puts it back once found.
        Transform digSpots = transform.GetChild(0).GetChild(6);
        for (int i = 0; i < digSpots.childCount; i++)
        {
            ManagerBase<ResourcesHub>.Instance.CreateFX(i == hub.dragonBallPos ? 5258 : 5257, gameObject, 0, 0, 9999f, 0f, false, false, digSpots.GetChild(i).position, Vector3.up);
        }
        // The hidden characters' prompts lie at their buildings (Tewi 32, Mystia 31, Parsee 33,
        // Kokoro 42); each removes itself once its character is unlocked, so on Continue the
        // ones already unlocked go. Junko's click is ready again.
        int[] prompts = { 5244, 32, 5246, 31, 5249, 33, 5305, 42 };
        for (int i = 0; i < prompts.Length; i += 2)
        {
            ManagerBase<ResourcesHub>.Instance.CreateFX(prompts[i], gameObject, 0, 0, 9999f, 0f, false, false, hub.GetCharaPos(prompts[i + 1]), Vector3.up);
        }
        ManagerBase<JunkoClick>.Instance.ResetAll();
        ManagerBase<GameManager>.Instance.ChangeBattle(true);
        // Long enough for NokAlice's talk to start (3 s); the talk itself holds the show.
        showTime = 250;
        transform.GetChild(0).GetChild(8).GetComponent<NokAlice>().Show();
        // Arms meeting 201's bonus on the first hit of the battle.
        house.GetComponent<House>().ResetFirst();
        ManagerBase<CameraFollow>.Instance.GoToMarisaHome();
        ManagerBase<PhaseControl>.Instance.Open();
        ManagerBase<PhaseControl>.Instance.ShowRetreat();
        ManagerBase<AudioManager>.Instance.PlayBGM(1);
    }

    /// <summary>
    /// Marisa comes out of the house; the stage bar becomes her HP bar.
    /// </summary>
    private void MarisaIn()
    {
        ManagerBase<CurrentDataHub>.Instance.isMarisa = true;
        // As long as the cut-in, which runs 100 steps.
        peaceTime = 100;
        ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_Marisa).GetComponent<Marisa>().ResetAll();
        ManagerBase<MarisaFlash>.Instance.ResetAll();
        // Open sets marisaHP from the stage's stock cap once isMarisa is on.
        ManagerBase<PhaseControl>.Instance.Open();
        // Guide 14 gives record 10, which lets Marisa attack and be hurt.
        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(10) <= 0)
        {
            ManagerBase<GuideManager>.Instance.BeOpened(14);
        }
    }

    /// <summary>
    /// Marisa's HP reached 0: she flees (she recycles herself once isMarisa is off), leaves a star,
    /// and the battle goes on to the next phase.
    /// </summary>
    public void MarisaOut()
    {
        CurrentDataHub hub = ManagerBase<CurrentDataHub>.Instance;
        hub.isMarisa = false;
        peaceTime = 0;
        // Phase 16, the defense mode (system text -116), is the last.
        if (hub.nowPhase < 16)
        {
            hub.nowPhase++;
        }
        // A phase reached for the first time is one more meeting point for good (guide 22).
        if (hub.nowPhase > hub.totalPhase)
        {
            hub.totalPhase = hub.nowPhase;
        }
        hub.nowPhaseTime = 0;
        ManagerBase<PhaseControl>.Instance.Open();
        ManagerBase<StarFlyControl>.Instance.PlayAni();
        // Each new phase calls one more helper: the same letters ContinueGameLoad puts back for
        // phase N (children 4, 7, 9, ..., 2N+3 of the buildings, up to phase 13), and at phase 8
        // the same effects.
        if (hub.nowPhase >= 1 && hub.nowPhase <= 13)
        {
            int letter = hub.nowPhase == 1 ? 4 : hub.nowPhase * 2 + 3;
            ManagerBase<ResourcesHub>.Instance.CreateLetter(letter, 0, bulding.transform.GetChild(letter).position);
        }
        if (hub.nowPhase == 8)
        {
            ManagerBase<ResourcesHub>.Instance.CreateFX(5287, hub.gameObject, 0, 0, 1f, 0f, false, false, hub.GetCharaPos(37), Vector3.up);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5288, hub.gameObject, 0, 0, 9999f, 0f, false, false, hub.GetCharaPos(37), Vector3.up);
        }
        // Guide 16 chains to 17, which gives record 12.
        if (hub.CheckRecord(12) <= 0)
        {
            ManagerBase<GuideManager>.Instance.BeOpened(16);
        }
    }

    /// <summary>
    /// The retreat is confirmed: Reimu comes to break up the siege, and the battle is left when the
    /// retreat show ends.
    /// </summary>
    public void Retreat()
    {
        isRetreat = true;
        ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_Reimu).GetComponent<Reimu>().ResetAll();
    }

    /// <summary>
    /// Back home from the ending (OverControl saves right after, now out of battle).
    /// </summary>
    public void BattleOver()
    {
        // Undoes Rocket.OverSet: the game is no longer over and the house stands again.
        ManagerBase<GameManager>.Instance.isOver = false;
        ManagerBase<CurrentDataHub>.Instance.houseIMG = true;
        LeaveBattle();
    }

    /// <summary>
    /// Out of battle, dolls, letters, effects and Marisa recycle themselves.
    /// </summary>
    private void LeaveBattle()
    {
        isRetreat = false;
        showTime = 0;
        peaceTime = 0;
        ManagerBase<CurrentDataHub>.Instance.isBattle = false;
        ManagerBase<CurrentDataHub>.Instance.isMarisa = false;
        ManagerBase<GameManager>.Instance.ChangeBattle(false);
        ManagerBase<PhaseControl>.Instance.Close();
        ManagerBase<PhaseControl>.Instance.ShowRetreat();
        // Aya's button works only in a battle, so she is hidden on the way home.
        ManagerBase<AyaReport>.Instance.HideAya();
        ManagerBase<CameraFollow>.Instance.GoToAliceHome();
        ManagerBase<AudioManager>.Instance.PlayBGM(4);
    }

    /// <summary>
    /// A random doll that a curse can turn back into Shanghai dolls (CharaControl.DollRec acts only
    /// on the models in DataHub.delDollList), or null when the field has none.
    /// </summary>
    public GameObject GetNormalDoll()
    {
        List<GameObject> list = new List<GameObject>();
        for (int i = 0; i < charaList_doll.transform.childCount; i++)
        {
            CharaControl cc = charaList_doll.transform.GetChild(i).GetComponent<CharaControl>();
            if (cc && ManagerBase<DataHub>.Instance.delDollList.Contains(cc.modelID))
            {
                list.Add(cc.gameObject);
            }
        }
        if (list.Count == 0)
        {
            return null;
        }
        return list[Random.Range(0, list.Count)];
    }
}
