/*
 * Runs a pop-up upgrade menu that hangs over a building in the scene and lists up to eight of that
 * building's projects with their costs. BeOpened fills the title, picks the rows to show from
 * DataHub.buildingProjectDic[id] by their preconditions, stores each row's cost in costList and
 * sizes the panel. Update keeps the menu placed over the building. FixedUpdate counts a timeout
 * down, closes on right-click or expiry, holds the menu open while the pointer is over it, and
 * recolours cost labels against the player's current resources. A row click checks and spends the
 * cost from costList, applies ProjectEffect, then calls BeOpened again so the rows reflect the new
 * levels; InitializedAll must run first, as it caches the child objects, wires the row buttons and
 * creates costList.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Through ManagerBase other scripts reach this menu as one shared instance; the two pointer
/// interfaces drive isKeep, which holds the menu open while hovered.
/// </summary>
public class ProjectControl : ManagerBase<ProjectControl>, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Building object the menu is attached to; null until the first BeOpened, and Update skips
    /// Follow while it is null.
    /// </summary>
    GameObject master;

    /// <summary>
    /// This object's RectTransform; BeOpened sets its height from the number of visible rows.
    /// </summary>
    RectTransform myRec;

    /// <summary>
    /// Building id last passed to BeOpened. It selects the row list in buildingProjectDic, the
    /// Follow offset, the title colour rule and the 330–334 exclusivity check in ProjectEffect.
    /// </summary>
    int id;

    /// <summary>
    /// Title text under child 0; for building ids below 130 it also shows a count in parentheses.
    /// </summary>
    Text title_TXT;
    /// <summary>
    /// Holds 8 row children, each with a Button, a Text and a PjShow; row i is wired to
    /// ClickProject(i).
    /// </summary>
    GameObject frame_Name;
    /// <summary>
    /// Holds 8 row children matching frame_Name; each has three cost groups (0 books, 1 stars, 2
    /// dolls), each with a Text child for the amount.
    /// </summary>
    GameObject frame_Cost;

    /// <summary>
    /// True while the pointer is over the menu; FixedUpdate then resets keepTime every tick, so the
    /// menu never times out while hovered.
    /// </summary>
    bool isKeep;
    /// <summary>
    /// FixedUpdate ticks left before the menu closes itself: 50 after BeOpened, 13 after
    /// ResetKeepTime.
    /// </summary>
    int keepTime;


    /// <summary>
    /// Holds the costs shown for each of the 8 rows: [0] books, [1] stars, [2] base dolls. The key
    /// is the row index, which is also the project's index in buildingProjectDic[id], so
    /// ClickProject(row) reads the same numbers the player sees.
    /// </summary>
    Dictionary<int, int[]> costList;

    /// <summary>
    /// Description window, child 1. It is not under child 0, so hiding the panel does not hide it;
    /// BeClosed closes it separately.
    /// </summary>
    private GameObject messageWindow;

    //***以下正式函數***
    public int GetMyID()
    {
        return id;
    }
    /// <summary>
    /// Shorter than the 50 set by BeOpened, so after the pointer leaves the menu closes 13 fixed
    /// ticks later.
    /// </summary>
    public void ResetKeepTime()
    {
        keepTime = 13;
    }

    /// <summary>
    /// Open means child 0, the panel BeOpened shows and BeClosed hides, is active.
    /// </summary>
    public bool CheckOpen()
    {
        if (transform.GetChild(0).gameObject.activeSelf)
        {
            return true;
        }
        return false;
    }
    protected override void Awake()
    {

        base.Awake();
        // Caches the children, adds the row listeners and builds costList before any open or click
        // can use them.
        InitializedAll();
    }

    void Update()
    {
        // No building has been assigned before the first BeOpened, so nothing to follow.
        if (master != null)
        {
            Follow();
        }
    }

    void FixedUpdate()
    {
        // The right mouse button closes the menu even while the pointer is over it, because this
        // check comes before the hover reset.
        if (Input.GetMouseButton(1))
        {
            BeClosed();
        }
        // Order per tick: count down, close at zero, then restore to 13 if hovered. Trace: open at
        // 50 with no hover, and the menu closes on the 50th tick; hover any time before then and
        // the count sits at 12–13 until the pointer leaves.
        if (keepTime > 0)
        {
            keepTime--;
        }
        // Once the count hits zero it stays there, so BeClosed runs again every tick until the
        // next BeOpened; repeating it only re-hides.
        if (keepTime <= 0)
        {
            BeClosed();
        }
        if (isKeep)
        {
            ResetKeepTime();
        }
        // Runs even while closed, using the costs from the last BeOpened, so labels track
        // resources spent or earned elsewhere.
        RefreshMessage();
    }
    /// <summary>
    /// Converts a world point near the building to screen pixels and writes that straight to
    /// transform.position; runs every frame so the menu moves with the camera and the building.
    /// </summary>
    void Follow()
    {
        // Building 132 sits 0.2 left and 0.45 below its object; every other building uses 1 unit
        // above.
        if (id == 132)
        {
            transform.position = Camera.main.WorldToScreenPoint(master.transform.position + new Vector3(-0.2f, -0.45f, 0));
        }
        else
        {
            transform.position = Camera.main.WorldToScreenPoint(master.transform.position + new Vector3(0, 1f, 0));
        }
    }
    /// <summary>
    /// row is the clicked row's index. The click does nothing when the project is already at max level. A
    /// click that passes that check always reopens the menu afterwards, so names, levels and costs
    /// are rebuilt from the new state.
    /// </summary>
    void ClickProject(int row)
    {
        //檢查是有可點條件
        if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][row]) < ManagerBase<DataHub>.Instance.GetProjectMaxLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][row]))
        {
            // Every resource check below can clear this; nothing is spent unless all three pass.
            bool isNext = true;

            // Books and stars are compared only when the cost is positive. Example: costList[row]
            // = {40, 0, 2} with nowBook 35 fails here, so clip 9001 plays and nothing is deducted.
            if (costList[row][0] > 0 && ManagerBase<CurrentDataHub>.Instance.nowBook < costList[row][0])
            {
                isNext = false;
            }
            if (costList[row][1] > 0 && ManagerBase<CurrentDataHub>.Instance.nowStar < costList[row][1])
            {
                isNext = false;
            }
            // No positive-cost guard here: a doll cost of 0 passes as long as the count is not
            // negative.
            if (ManagerBase<CurrentDataHub>.Instance.CheckBaseDollCount() < costList[row][2])
            {
                isNext = false;
            }

            if (isNext)
            {

                // Each resource is deducted only if that row asks for it.
                if (costList[row][0] > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.DelBook(costList[row][0]);
                }
                if (costList[row][1] > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.DelStar(costList[row][1]);
                }
                if (costList[row][2] > 0)
                {
                    // delDollCount keeps a running total of dolls spent on projects, added before
                    // DelBaseDoll removes them.
                    ManagerBase<CurrentDataHub>.Instance.delDollCount += costList[row][2];
                    ManagerBase<CurrentDataHub>.Instance.DelBaseDoll(costList[row][2]);
                }

                // Passes the project id stored at this row, not the row index.
                ProjectEffect(ManagerBase<DataHub>.Instance.buildingProjectDic[id][row]);

                // UI clip 9002 plays on a successful purchase, 9001 when any resource falls short.
                ManagerBase<AudioManager>.Instance.PlayUIAudio(9002);
            }
            else
            {
                ManagerBase<AudioManager>.Instance.PlayUIAudio(9001);
            }
            // Runs on success and failure alike, which also restores keepTime to 50.
            BeOpened(id, master);
        }


    }
    /// <summary>
    /// Applies one purchase of project projectID. The switch runs before ProjectLevelUp, so any
    /// CheckProjectLevel(projectID) inside it reads the level from before this purchase. A result of 0
    /// there means this is the first purchase. Ids with no case, or an empty case, only gain a
    /// level.
    /// </summary>
    public void ProjectEffect(int projectID)
    {
        // Most cases spawn a doll type through CreateNewDoll at a random spot; Random.Range with
        // float bounds includes both ends, and a case written with the larger bound first, such as
        // (10f, 7f), still lands between 7 and 10.
        switch (projectID)
        {
            // Two type-500 dolls along y = -5, x in [-7, 7]; a third once project 302 is owned.
            case 300:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5f, 0));
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5f, 0));
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(302) > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5f, 0));
                }
                break;
            case 302:
                // One type-500 doll for each level of 300 already bought. Example: 300 at level 4
                // gives 4 dolls now, and case 300 then adds a third doll to each later purchase.
                for (int i = 0; i < ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(300); i++)
                {
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5f, 0));
                }
                break;
            case 303:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(501, new Vector3(-10, Random.Range(-2f, 2f), 0));
                // Shows the AyaReport line -99 while record 10 is still at or below 0; this case
                // does not change the record itself.
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(10) <= 0)
                {
                    ManagerBase<AyaReport>.Instance.ShowAya();
                    ManagerBase<AyaReport>.Instance.Talk(-99);
                }
                break;
            case 309:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(502, new Vector3(Random.Range(-10f, -7f), Random.Range(-5f, 5f), 0));
                break;
            case 313:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(503, new Vector3(Random.Range(10f, 7f), Random.Range(-5f, 5f), 0));
                break;
            case 316:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(504, new Vector3(Random.Range(10f, 7f), -1f, 0));
                break;
            case 317:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(505, new Vector3(Random.Range(10f, 7f), Random.Range(-5f, 5f), 0));
                break;
            case 320:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(506, new Vector3(Random.Range(10f, 7f), Random.Range(-2f, 2f), 0));
                break;
            case 324:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(507, new Vector3(Random.Range(-5f, 5f), Random.Range(4f, 6), 0));
                break;
            case 329:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(508, new Vector3(Random.Range(-10f, -7f), Random.Range(-4f, 4f), 0));
                break;
            case 337:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(509, new Vector3(Random.Range(10f, 7f), Random.Range(-3.5f, 3.5f), 0));
                break;
            case 339:
                ManagerBase<ResourcesHub>.Instance.CreateFX(5061, this.gameObject, 0, 0, 9999, 0, false, false, new Vector3(10, 4.2f, 0), Vector3.up);
                ManagerBase<ResourcesHub>.Instance.CreateFX(5306, this.gameObject, 0, 0, 9999, 0, false, false, new Vector3(10, 4.2f, 0), Vector3.up);
                break;
            case 343:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(510, new Vector3(Random.Range(7f, 10f), Random.Range(-2f, 2f), 0));
                break;
            case 344:
                // These cases only bump a counter on CurrentDataHub; whatever reads the counter
                // applies the effect.
                ManagerBase<CurrentDataHub>.Instance.kapaBig++;
                break;
            case 345:
                ManagerBase<CurrentDataHub>.Instance.kapaKP03++;
                break;
            case 347:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(511, new Vector3(Random.Range(7f, 10f), Random.Range(-4f, 4f), 0));
                break;
            case 350:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(512, new Vector3(Random.Range(7f, 10f), Random.Range(-4f, 4f), 0));
                break;
            case 351:
                ManagerBase<CurrentDataHub>.Instance.suikaBig++;
                break;
            case 352:
                ManagerBase<CurrentDataHub>.Instance.suikaSmall++;
                break;
            case 353:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(513, new Vector3(Random.Range(7f, 10f), Random.Range(-2f, 2f), 0));
                break;
            case 356:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(514, new Vector3(Random.Range(-10f, -7f), Random.Range(-2f, 2f), 0));
                break;
            case 360:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(515, new Vector3(Random.Range(-10f, -7f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 364:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(516, new Vector3(Random.Range(-10f, -7f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 367:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(517, new Vector3(Random.Range(-10f, -7f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 371:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(518, new Vector3(Random.Range(7f, 10f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 374:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(519, new Vector3(Random.Range(6f, 8f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 373:
                // Four points under house child 3, children 0–3. The first argument steps 0, 0.5,
                // 1, 1.5 across the points, and each point's 5138 and 5130 effects start 0.66
                // after its 5137.
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0, 5137, this.gameObject, 0, 0, 0.66f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(0).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.66f, 5138, this.gameObject, 0, 0, 0.5f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(0).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.66f, 5130, this.gameObject, 0, 0, 9999f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(0).position, Vector3.up);

                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5137, this.gameObject, 0, 0, 0.66f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(1).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.16f, 5138, this.gameObject, 0, 0, 0.5f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(1).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.16f, 5130, this.gameObject, 0, 0, 9999f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(1).position, Vector3.up);

                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1, 5137, this.gameObject, 0, 0, 0.66f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(2).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.66f, 5138, this.gameObject, 0, 0, 0.5f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(2).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.66f, 5130, this.gameObject, 0, 0, 9999f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(2).position, Vector3.up);

                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.5f, 5137, this.gameObject, 0, 0, 0.66f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(3).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.16f, 5138, this.gameObject, 0, 0, 0.5f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(3).position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.16f, 5130, this.gameObject, 0, 0, 9999f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(3).GetChild(3).position, Vector3.up);
                break;
            case 377:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(520, new Vector3(Random.Range(-10f, -7f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 380:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(521, new Vector3(Random.Range(7f, 10f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 382:
                ManagerBase<ResourcesHub>.Instance.CreateFX(5149, this.gameObject, 0, 0, 9999, 0, false, false, ManagerBase<CurrentDataHub>.Instance.GetCharaPos(20) + new Vector3(-1, -0.3f, 0), Vector3.up);
                ManagerBase<ResourcesHub>.Instance.CreateFX(5149, this.gameObject, 0, 0, 9999, 0, false, false, ManagerBase<CurrentDataHub>.Instance.GetCharaPos(20) + new Vector3(1, -0.3f, 0), Vector3.up);
                break;
            case 384:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(522, new Vector3(Random.Range(8f, 12f), Random.Range(-4f, 4f), 0));
                break;
            case 387:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(523, new Vector3(Random.Range(7f, 10f), Random.Range(-2.5f, 2.5f), 0));
                break;
            case 390:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(524, new Vector3(Random.Range(-10f, -7f), Random.Range(-3f, 3f), 0));
                break;
            case 393:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(525, new Vector3(Random.Range(-10f, -7f), Random.Range(-3f, 3f), 0));
                break;
            case 397:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(526, new Vector3(Random.Range(-10f, -7f), Random.Range(-3f, 3f), 0));
                break;
            case 400:
                // Copies project 397's level into franSplit; after the level-up, project 400 is
                // also locked to that level.
                ManagerBase<CurrentDataHub>.Instance.franSplit = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(397);
                break;
            case 401:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(527, new Vector3(Random.Range(-6f, 6f), Random.Range(10f, 15f), 0));
                break;
            case 402:
                // Cases 402–405 unlock the fifth-, fourth-, third- and second-to-last children of
                // bulding, so the order of those last children decides which building each project
                // opens.
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(ManagerBase<TerrainManager>.Instance.bulding.transform.childCount - 5).GetComponent<BuildingControl>().Unlock();
                // Sets record 142 to 1 only when it is still at or below 0, so repeat purchases do
                // not raise it.
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(142) <= 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.RecordAdd(142, 1);
                }
                break;
            case 403:
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(ManagerBase<TerrainManager>.Instance.bulding.transform.childCount - 4).GetComponent<BuildingControl>().Unlock();
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(143) <= 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.RecordAdd(143, 1);
                }
                break;
            case 404:
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(ManagerBase<TerrainManager>.Instance.bulding.transform.childCount - 3).GetComponent<BuildingControl>().Unlock();
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(144) <= 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.RecordAdd(144, 1);
                }
                break;
            case 405:
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(ManagerBase<TerrainManager>.Instance.bulding.transform.childCount - 2).GetComponent<BuildingControl>().Unlock();
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(145) <= 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.RecordAdd(145, 1);
                }
                break;
            case 406:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(528, new Vector3(Random.Range(7f, 10f), Random.Range(0, 3.5f), 0));

                break;
            case 410:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(529, new Vector3(Random.Range(7f, 10f), Random.Range(0, 3.5f), 0));

                break;
            case 414:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(530, new Vector3(Random.Range(-10f, -7f), Random.Range(-2f, 2f), 0));

                break;
            case 497:
                //狐の妖術 1
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(497) <= 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(535, new Vector3(-7, Random.Range(-3f, 3f), 0));
                }
                break;
            case 498:
                //紅白 1
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(498) <= 0)
                {
                    int addDoll = 3;
                    // First purchase spawns 3 type-500 dolls, or 6 when meeting 200 has happened.
                    if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200))
                    {
                        addDoll = 6;
                    }
                    for (int i = 0; i < addDoll; i++)
                    {
                        ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5f, 0));
                    }
                }
                break;
            case 499:
                //山紫水明 1
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(499) <= 0)
                {
                    int addDoll = 3;
                    // First purchase spawns 3 type-501 dolls at (-10, 0), or 6 when meeting 201
                    // has happened.
                    if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(201))
                    {
                        addDoll = 6;
                    }
                    for (int i = 0; i < addDoll; i++)
                    {
                        ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(501, new Vector3(-10, 0, 0));
                    }
                }
                break;

            case 423:
                // Sets animator bools on bulding children 31 and 35 (in case 428), so those
                // children need Animators with those parameters.
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(31).transform.GetComponent<Animator>().SetBool("isSong", true);
                break;
            case 428:
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(35).GetComponent<Animator>().SetBool("isChange", true);
                break;
            case 429:
                ManagerBase<Mouse>.Instance.ChangeMouse(2);
                break;
            case 430:
                break;
            case 431:
                break;
            case 432:
                break;
            case 433:
                break;
            case 434:
                break;
            case 435:
                break;
            case 436:
                break;
            case 437:
                break;
            case 438:
                break;
            case 439:
                // Calls UFO on bulding child 41's BuildingControl.
                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(41).GetComponent<BuildingControl>().UFO();
                break;
            case 440:
                break;
            case 441:
                break;
            case 442:
                // Places effect 5297 one unit left of bulding child 9.
                ManagerBase<ResourcesHub>.Instance.CreateFX(5297, this.gameObject, 0, 0, 9999, 2, false, false, ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(9).transform.position + new Vector3(-1, 0, 0), Vector3.up);
                break;
            case 443:
                // The spawned doll is stored in kkr so other code can reach it; GuideManager then
                // opens entry -7.
                ManagerBase<CurrentDataHub>.Instance.kkr = ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(536, ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(42).transform.position + new Vector3(-1, -1, 0));
                ManagerBase<GuideManager>.Instance.BeOpened(-7);
                break;
        }
        // Runs for every id, including those without a case and the recursive call for 385.
        ManagerBase<CurrentDataHub>.Instance.ProjectLevelUp(projectID);

        //因為先升級，所以檢查到0才是第一次升級
        if (id == 107 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(335) <= 0)
        {

            // Uses the menu's id field, not the project, so this applies only while building 107's
            // menu is open and 335 is not owned. Then 330–334 are mutually exclusive: buying 331
            // lowers 330, 332, 333 and 334 by one level each.
            switch (projectID)//先跑單線再跑迴圈所以不會跑錯
            {
                case 330:
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(331);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(332);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(333);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(334);
                    break;
                case 331:
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(330);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(332);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(333);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(334);
                    break;
                case 332:
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(330);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(331);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(333);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(334);
                    break;
                case 333:
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(330);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(331);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(332);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(334);
                    break;
                case 334:
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(330);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(331);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(332);
                    ManagerBase<CurrentDataHub>.Instance.ProjectLevelDown(333);
                    break;
            }
        }

        if (projectID == 400)//街道工程
        {
            // Locks 400 at 397's current level right after the level-up, matching the franSplit
            // value set in case 400.
            ManagerBase<CurrentDataHub>.Instance.ProjectLevelLock(projectID, ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(397));
        }
        if (projectID == 384)
        {
            //鎖-爆音攻勢 
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(221))
            {
                // With meeting 221, the first purchase of 384 also grants 385 for free. 385 has no
                // case in the switch, so the nested call only levels it up and runs these checks
                // again for 385.
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(385) <= 0)
                {
                    ProjectEffect(385);
                }
            }
        }
        if (projectID == 437 || projectID == 438)
        {
            // Runs after ProjectLevelUp, so any level read while refreshing building 40's image
            // already includes this purchase.
            ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(40).GetComponent<BuildingControl>().RefreshImage();
        }



    }
    void RefreshMessage()
    {
        // For building 103 the title turns light blue when levels of 313 and 316 sum to exactly 9
        // (e.g. 5 and 4); every other case resets it to white.
        if (id == 103)
        {
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(313) + ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(316) == 9)
            {
                title_TXT.color = new Color(0.56f, 0.82f, 1f, 1);
            }
            else
            {
                title_TXT.color = Color.white;
            }
        }
        else
        {
            title_TXT.color = Color.white;
        }

        // Covers all 8 rows, but only active rows are recoloured; hidden rows have zero costs
        // after BeOpened.
        for (int i = 0; i < 8; i++)
        {
            if (frame_Cost.transform.GetChild(i).gameObject.activeSelf)
            {

                // Each cost label turns red when the player holds less than that row's cost and
                // white otherwise. Example: stars cost 3 with nowStar 2 gives red.
                if (costList[i][0] > 0)
                {
                    if (ManagerBase<CurrentDataHub>.Instance.nowBook < costList[i][0])
                    {
                        frame_Cost.transform.GetChild(i).GetChild(0).GetChild(0).GetComponent<Text>().color = Color.red;
                    }
                    else
                    {
                        frame_Cost.transform.GetChild(i).GetChild(0).GetChild(0).GetComponent<Text>().color = Color.white;
                    }
                }
                if (costList[i][1] > 0)
                {
                    if (ManagerBase<CurrentDataHub>.Instance.nowStar < costList[i][1])
                    {
                        frame_Cost.transform.GetChild(i).GetChild(1).GetChild(0).GetComponent<Text>().color = Color.red;
                    }
                    else
                    {
                        frame_Cost.transform.GetChild(i).GetChild(1).GetChild(0).GetComponent<Text>().color = Color.white;
                    }
                }
                if (costList[i][2] > 0)
                {
                    if (ManagerBase<CurrentDataHub>.Instance.CheckBaseDollCount() < costList[i][2])
                    {
                        frame_Cost.transform.GetChild(i).GetChild(2).GetChild(0).GetComponent<Text>().color = Color.red;
                    }
                    else
                    {
                        frame_Cost.transform.GetChild(i).GetChild(2).GetChild(0).GetComponent<Text>().color = Color.white;
                    }
                }
            }
        }


    }

    /// <summary>
    /// Opens or rebuilds the menu for building buildingID attached to buildingObj. Every call resets the timeout
    /// to 50 ticks, including the reopen after a click.
    /// </summary>
    public void BeOpened(int buildingID, GameObject buildingObj)
    {
        // id is set first because Follow, the row loop and the guide check below all read it.
        id = buildingID;
        int rowCount = 3;
        keepTime = 50;
        transform.GetChild(0).gameObject.SetActive(true);

        int titleDollCount = 0;
        if (buildingID < 130)
        {
            // For building ids below 130 the title count starts as the level of the project
            // CharaIDToProID maps the building to.
            titleDollCount = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.CharaIDToProID(buildingID));
        }
        switch (buildingID)
        {
            case 100://霧雨
                // Building 100 replaces that count with the number of children under
                // charaList_base.
                titleDollCount = ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount;
                break;
            case 101://迷你八卦爐
                // Building 101 adds 3, and 3 more with meeting 201. Example: level 2 with the
                // meeting shows "(8)".
                titleDollCount += 3;
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(201))//山紫
                {
                    titleDollCount += 3;
                }
                break;
            case 103://可愛花壇
                titleDollCount = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(313) + ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(316);
                break;
        }

        if (buildingID < 130)
        {
            // Only building ids below 130 get the "(n)" suffix; others show the bare name.
            title_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(buildingID) + "(" + titleDollCount.ToString() + ")";
        }
        else
        {
            title_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(buildingID);
        }
        // master is assigned before Follow so the panel lands over the new building in this same
        // call, not one frame later.
        master = buildingObj;

        Follow();
        switch (id)
        {
            case 100:
                rowCount = 3;
                break;
            case 101:
                rowCount = 6;
                break;
        }

        // Clears all 8 rows and their costs, so rows from the last building shown do not linger
        // and ClickProject or RefreshMessage see zeros for rows left hidden.
        for (int i = 0; i < 8; i++)
        {
            frame_Name.transform.GetChild(i).gameObject.SetActive(false);
            frame_Cost.transform.GetChild(i).gameObject.SetActive(false);
            costList[i][0] = 0;
            costList[i][1] = 0;
            costList[i][2] = 0;
        }
        // From here on, rowCount counts the rows actually shown, and it sets the panel height
        // below.
        rowCount = 0;
        // Row i is list entry i, even when earlier entries are hidden, so ClickProject(row) maps
        // straight back to buildingProjectDic[id][row]. The list may hold at most 8 ids, one per
        // prepared row child.
        for (int i = 0; i < ManagerBase<DataHub>.Instance.buildingProjectDic[id].Count; i++)
        {
            bool isRender = false;
            // precondition[0] picks the rule: 0 means always shown, 200–299 is a meeting that must
            // have happened, 300–499 is a project whose level must reach precondition[1]; any
            // other value leaves the row hidden. Example: {330, 2} shows the row once 330 is at
            // level 2.
            int[] precondition = ManagerBase<DataHub>.Instance.GetProjectPrecondition(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]);

            if (precondition[0] == 0)
            {
                isRender = true;
            }
            else if (precondition[0] >= 200 && precondition[0] < 300)
            {
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(precondition[0]))
                {
                    isRender = true;
                }
            }
            else if (precondition[0] >= 300 && precondition[0] < 500)
            {
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(precondition[0]) >= precondition[1])
                {
                    isRender = true;
                }
            }
            // A non-zero big precondition names a project that must already be owned; if it is
            // not, the row stays hidden even when the first rule passed.
            if (ManagerBase<DataHub>.Instance.GetBigPrecondition(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]) != 0)//可能有分支條件
            {
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.GetBigPrecondition(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i])) <= 0)
                {
                    isRender = false;
                }
            }



            if (isRender)
            {
                // Counts only shown rows; this count sets the panel height.
                rowCount++;

                frame_Name.transform.GetChild(i).gameObject.SetActive(true);
                frame_Cost.transform.GetChild(i).gameObject.SetActive(true);

                frame_Name.transform.GetChild(i).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextByItems(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]);
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]) > 0)
                {
                    // Owned projects show their level, e.g. "name(3)"; unowned ones show the plain
                    // name.
                    frame_Name.transform.GetChild(i).GetComponent<Text>().text = frame_Name.transform.GetChild(i).GetComponent<Text>().text + "(" + ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]) + ")";
                }

                // Gives the row's PjShow the project id it now represents.
                frame_Name.transform.GetChild(i).GetComponent<PjShow>().ResetID(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]);

                // All three cost groups start hidden, and only the positive costs below are shown
                // again.
                frame_Cost.transform.GetChild(i).GetChild(0).gameObject.SetActive(false);
                frame_Cost.transform.GetChild(i).GetChild(1).gameObject.SetActive(false);
                frame_Cost.transform.GetChild(i).GetChild(2).gameObject.SetActive(false);


                // At max level the costs stay 0 and hidden, the name gets " [Max]", and
                // ClickProject's own max check ignores clicks on the row.
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]) < ManagerBase<DataHub>.Instance.GetProjectMaxLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]))
                {
                    int[] cost = ManagerBase<DataHub>.Instance.GetProjectCost(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]);
                    // cost[0] is a tier index, not an amount: it is added to GetFinalCostLevel for
                    // the current level, capped at 30, and looked up in costLevel. Example:
                    // cost[0] = 5 plus 3 reads costLevel[8]; the cap means costLevel needs at
                    // least 31 entries.
                    int finalCost = cost[0] + ManagerBase<DataHub>.Instance.GetFinalCostLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i], ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]));
                    if (finalCost > 30)
                    {
                        finalCost = 30;
                    }

                    costList[i][0] = ManagerBase<DataHub>.Instance.costLevel[finalCost];
                    // Stars and dolls are fixed amounts taken straight from the project data.
                    costList[i][1] = cost[1];
                    costList[i][2] = cost[2];

                    //效果修正(半價書)
                    if (ManagerBase<DataHub>.Instance.buildingProjectDic[id][i] == 300)
                    {
                        // Project 300's book cost is halved through ToolManager.FloatToInt_ByUp;
                        // ClickProject charges this same stored value.
                        costList[i][0] = ToolManager.FloatToInt_ByUp(costList[i][0] * 0.5f);
                    }

                    if (costList[i][0] > 0)
                    {
                        frame_Cost.transform.GetChild(i).GetChild(0).gameObject.SetActive(true);
                        // Books are formatted through ItemStackCount; stars and dolls print as
                        // plain numbers.
                        frame_Cost.transform.GetChild(i).GetChild(0).GetChild(0).GetComponent<Text>().text = ToolManager.ItemStackCount(costList[i][0]);
                    }
                    if (costList[i][1] > 0)
                    {
                        frame_Cost.transform.GetChild(i).GetChild(1).gameObject.SetActive(true);
                        frame_Cost.transform.GetChild(i).GetChild(1).GetChild(0).GetComponent<Text>().text = costList[i][1].ToString();
                    }
                    if (costList[i][2] > 0)
                    {
                        frame_Cost.transform.GetChild(i).GetChild(2).gameObject.SetActive(true);
                        frame_Cost.transform.GetChild(i).GetChild(2).GetChild(0).GetComponent<Text>().text = costList[i][2].ToString();
                    }
                    // Right-aligned only when all three costs show; one or two costs are centred.
                    if (costList[i][0] > 0 && costList[i][1] > 0 && costList[i][2] > 0)
                    {
                        frame_Cost.transform.GetChild(i).GetComponent<GridLayoutGroup>().childAlignment = TextAnchor.MiddleRight;
                    }
                    else
                    {
                        frame_Cost.transform.GetChild(i).GetComponent<GridLayoutGroup>().childAlignment = TextAnchor.MiddleCenter;
                    }
                }
                else
                {
                    frame_Name.transform.GetChild(i).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextByItems(ManagerBase<DataHub>.Instance.buildingProjectDic[id][i]) + " [Max]";
                }
            }
        }

        // Width 450, height 60 plus 60 per shown row: 3 rows give 240.
        myRec.sizeDelta = new Vector2(450, 60 + rowCount * 60);


        //guide
        if (id == 100)
        {
            // Opens guide 8 while record 6 is still at or below 0; this method does not change the
            // record.
            if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(6) <= 0)//第一次開啟霧雨
            {
                ManagerBase<GuideManager>.Instance.BeOpened(8);
            }
        }
    }
    public void BeClosed()
    {
        // The description window sits outside the panel, so it must be closed explicitly. master
        // and id are kept, so Follow keeps running while the menu is hidden.
        MessageClose();
        transform.GetChild(0).gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows the description text 20000 + projectID. The window goes on the side away from the screen
    /// centre: to the left when the menu is right of centre, to the right otherwise. posOffset is
    /// not used.
    /// </summary>
    public void MessageShow(int projectID, int posOffset)
    {
        // Text and position are updated on every call, whether the window was already open or not.
        if (!messageWindow.activeSelf)
        {
            messageWindow.SetActive(true);
        }

        messageWindow.transform.GetChild(0).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextByItems(20000 + projectID);

        float posOffsetX = 370;
        // The menu's anchored x says which side of centre it is on; the window goes 370 the other
        // way.
        if (transform.GetComponent<RectTransform>().anchoredPosition3D.x > 0)
        {
            posOffsetX = -370;
        }

        float posOffsetY = 0;
        messageWindow.transform.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posOffsetX, posOffsetY, 0);

        int rectX = 300;
        int rectY = 250;

        // The size is applied again on every call, so the window is always 300 by 250 whatever the
        // text length.
        messageWindow.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(rectX, rectY);//300 250
    }
    public void MessageClose()
    {
        if (messageWindow.activeSelf)
        {
            messageWindow.SetActive(false);
        }
    }
    void LoadProject()
    {
        switch (id)
        {
            case 100:

                break;
        }
    }

    void InitializedAll()
    {
        myRec = GetComponent<RectTransform>();
        // Child 1 is the description window; child 0 is the panel with title (0), names (1) and
        // costs (2).
        messageWindow = transform.GetChild(1).gameObject;

        title_TXT = transform.GetChild(0).GetChild(0).GetComponent<Text>();
        frame_Name = transform.GetChild(0).GetChild(1).gameObject;
        frame_Cost = transform.GetChild(0).GetChild(2).gameObject;
        for (int i = 0; i < 8; i++)
        {
            // Each lambda captures its own copy; capturing the shared for-loop variable i would
            // make every button call ClickProject(8).
            int row = i;
            frame_Name.transform.GetChild(i).GetComponent<Button>().onClick.AddListener(() => ClickProject(row));
        }
        // Eight zeroed entries, one per row, so ClickProject and RefreshMessage never miss a key.
        costList = new Dictionary<int, int[]>();
        for (int i = 0; i < 8; i++)
        {
            costList.Add(i, new int[3]);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // While true, FixedUpdate resets keepTime every tick.
        isKeep = true;
    }
    void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
    {
        // Clears the hover flag so the 13-tick countdown can run out.
        isKeep = false;
    }
}
