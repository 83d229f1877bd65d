/*
 * Runs one map building, picked by id, through its locked and unlocked states and its per-building
 * timed effects. Awake caches the renderer, sets the draw order and calls ReStart, so every
 * building starts locked. A mouse click passes through the gate in OnMouseDown to OnClick. There
 * it either opens the project panel for this id or unlocks the building. Unlock applies game
 * effects, guides and records, while LoadUnlock restores only the unlocked visuals and letters.
 * RefreshImage turns the locked or unlocked state into renderer, collider and animator settings.
 * FixedUpdate runs the per-id counters, skillTime and settlementTime, that cook food, settle buffs
 * and spawn effects.
 */
using UnityEngine;

public class BuildingControl : MonoBehaviour
{
    /// <summary>
    /// Selects the branch in every switch below, and for ids under 142 it is also the record key
    /// written on first unlock.
    /// </summary>
    public int id;
    /// <summary>
    /// The building's own SpriteRenderer, unlike BooKStack, which uses its child.
    /// </summary>
    private SpriteRenderer mySp;

    private bool isUnlock;
    /// <summary>
    /// Set by OnMouseOver on each frame the pointer is over the collider, and cleared on each
    /// FixedUpdate after the hover check.
    /// </summary>
    private bool isTouch;
    /// <summary>
    /// A per-building counter in FixedUpdate ticks; what it counts and where it resets depend on
    /// id.
    /// </summary>
    private int skillTime;
    /// <summary>
    /// Used only by id 131, for its buff settlement cycle.
    /// </summary>
    private int settlementTime;
    public bool CheckUnLock()
    {
        return isUnlock;
    }
    private void Awake()
    {
        // Must come before PosReset and ReStart, which both dereference mySp.
        mySp = transform.GetComponent<SpriteRenderer>();
        PosReset();
        ReStart();
        skillTime = 0;
        settlementTime = 0;
    }
    private void FixedUpdate()
    {
        //开闭按钮类
        if (isTouch && ManagerBase<ProjectControl>.Instance.CheckOpen())
        {
            // While the pointer stays over this building and the open project panel belongs to
            // this id, ResetKeepTime is called every tick.
            if (ManagerBase<ProjectControl>.Instance.GetMyID() == id)
            {
                ManagerBase<ProjectControl>.Instance.ResetKeepTime();
            }           
        }
        // Cleared after the check, so the hover only counts if OnMouseOver has fired again since
        // the last tick.
        isTouch = false;
        //各种循环调用特性
        switch (id)
        {
            case 100:
                // Hides the building and its child-0 sprite while TerrainManager.showTime is
                // positive and restores them afterward. It writes only on a change, and this case
                // runs whether locked or not.
                if (ManagerBase<TerrainManager>.Instance.showTime > 0)
                {
                    if (mySp.enabled)
                    {
                        mySp.enabled = false; transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                    }                 
                }
                else
                {
                    if (!mySp.enabled)
                    {
                        mySp.enabled = true; transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                    }
                }
                break;

            case 118:
                if (CheckUnLock() && ManagerBase<CurrentDataHub>.Instance.CheckMeeting(218) && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(374) > 3 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(375) > 0)
                {
                    // Counts to 60 and holds there. At exactly 50 it queues effects 5269 and 5270
                    // at the position of TerrainManager's child 0, child 7. Inside this class only
                    // Awake zeroes skillTime for this id, so the pair is queued once per object.
                    if (skillTime < 60)
                    {
                        skillTime += 1;
                        if (skillTime == 50)
                        {
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5269, gameObject, 0, 0, 0.5f, 0f, false, false, ManagerBase<TerrainManager>.Instance.transform.GetChild(0).GetChild(7).transform.position, Vector3.up, 0);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5270, gameObject, 0, 0, 9999f, 0f, false, false, ManagerBase<TerrainManager>.Instance.transform.GetChild(0).GetChild(7).transform.position, Vector3.up, 0);
                        }
                    }                                
                }
                break;

            case 131:
                if (CheckUnLock())
                {
                    // On the tick skillTime reaches 50, it resets to 0, cooks, then the next check
                    // lifts it to 1 in the same tick. So Cuisine runs every 50 ticks, after the
                    // first 51.
                    if (skillTime >= 50)
                    {
                        skillTime = 0;
                        Cuisine();
                    }
                    if (skillTime < 50)
                    {
                        skillTime += 1;
                    }
                    // settlementTime goes 0→50 over 50 ticks and resets on the next one, so
                    // BuffSettlement runs every 51 ticks.
                    if (settlementTime < 50)
                    {
                        settlementTime += 1;
                    }
                    else
                    {
                        settlementTime = 0;
                        BuffSettlement();
                    }
                }
                break;

            case 134:
                if (CheckUnLock() && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(426) > 0)
                {
                    // Every 51 ticks it sends a foodFly of kind 2 from one unit below the
                    // building.
                    if (skillTime < 50)
                    {
                        skillTime += 1;
                    }
                    else
                    {
                        skillTime = 0;

                        ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_cuisineFly).transform.GetComponent<foodFly>().ResetAll(2, transform.position + new Vector3(0, -1, 0), 1f);
                    }
                }
                break;

            case 135:
                if (CheckUnLock() && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(427) > 0)
                {
                    // The counter caps at 1000. When it is at least 500 and isMarisa is set, it
                    // fires effect 5239 and drops to -250, so the next shot needs 750 more ticks.
                    // If isMarisa is false, the counter waits at the cap and fires on the first
                    // tick it turns true.
                    if (skillTime >= 500 && ManagerBase<CurrentDataHub>.Instance.isMarisa)
                    {
                        skillTime = -250;
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5239, gameObject, 0, 0, 5f, 0f, false, false, transform.position, Vector3.up, 0);
                    }
                    else if (skillTime < 1000)
                    {
                        skillTime += 1;
                    }
                }
                break;

            case 141:

                // Runs only while this building is still locked and nowPhase is above 3. Every 601
                // ticks, ToolManager.Lottery(30) decides whether effect 5296 spawns.
                if (!CheckUnLock() && ManagerBase<CurrentDataHub>.Instance.nowPhase > 3)
                {
                    if (skillTime < 600)
                    {
                        skillTime += 1;
                    }
                    else
                    {
                        skillTime = 0;
                        if (ToolManager.Lottery(30))
                        {
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5296, gameObject, 0, 0, 7f, 0f, false, false, transform.position, Vector3.up, 0);
                        }
                    }
                }
                break;
        }
    }
    /// <summary>
    /// Two independent recipes, each gated by its project level and by both ingredients being above
    /// zero. Each turns one of each ingredient into one product and sends a foodFly of kind 0 or 1
    /// from a random x offset within ±0.6. Both can fire in one call.
    /// </summary>
    private void Cuisine()
    {
        if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(421) > 0 && ManagerBase<CurrentDataHub>.Instance.chickenLeg > 0 && ManagerBase<CurrentDataHub>.Instance.negi > 0)
        {
            ManagerBase<CurrentDataHub>.Instance.chickenLeg -= 1;
            ManagerBase<CurrentDataHub>.Instance.negi -= 1;
            ManagerBase<CurrentDataHub>.Instance.yakiTori += 1;
            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_cuisineFly).transform.GetComponent<foodFly>().ResetAll(0, transform.position + new Vector3(Random.Range(-0.6f, 0.6f), 0, 0), 1f);
        }
        if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(422) > 0 && ManagerBase<CurrentDataHub>.Instance.yatsumeunagi > 0 && ManagerBase<CurrentDataHub>.Instance.kinoko > 0)
        {
            ManagerBase<CurrentDataHub>.Instance.yatsumeunagi -= 1;
            ManagerBase<CurrentDataHub>.Instance.kinoko -= 1;
            ManagerBase<CurrentDataHub>.Instance.yakiYatsume += 1;
            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_cuisineFly).transform.GetComponent<foodFly>().ResetAll(1, transform.position + new Vector3(Random.Range(-0.6f, 0.6f), 0, 0), 1f);
        }
    }
    private void BuffSettlement()
    {
        // Each product is spent one at a time to add buff 8 or 9 with 10f, while that buff's count
        // is at most 50.
        if (ManagerBase<CurrentDataHub>.Instance.yakiTori > 0 && ManagerBase<CurrentDataHub>.Instance.CheckBuff_Count(8) <= 50)
        {
            ManagerBase<CurrentDataHub>.Instance.yakiTori -= 1;
            ManagerBase<CurrentDataHub>.Instance.AddBuff(8, 10f);
        }
        if (ManagerBase<CurrentDataHub>.Instance.yakiYatsume > 0 && ManagerBase<CurrentDataHub>.Instance.CheckBuff_Count(9) <= 50)
        {
            ManagerBase<CurrentDataHub>.Instance.yakiYatsume -= 1;
            ManagerBase<CurrentDataHub>.Instance.AddBuff(9, 10f);
        }
    }
    public void UFO()
    {
        Vector3 mousePosition;
        // Converts the pointer from screen to world space, and the effect is placed with z forced
        // to 0.
        mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        ManagerBase<ResourcesHub>.Instance.CreateFX(5263, gameObject, 0, 0, 9999f, 1f, false, false, new Vector3(mousePosition.x, mousePosition.y, 0), Vector3.up, 45);
    }
    void OnMouseDown()
    {
        // Clicks are ignored outside battle or while any listed window, rocket, guide, talk,
        // terrain show or game-over state is active. OnClick itself is public and has no such
        // gate.
        if (!ManagerBase<CurrentDataHub>.Instance.isBattle || ManagerBase<ProjectControl>.Instance.CheckOpen() || ManagerBase<Rocket>.Instance.CheckRocket() || ManagerBase<GameManager>.Instance.isOver || ManagerBase<TalkManager>.Instance.CheckOpen() || ManagerBase<TerrainManager>.Instance.showTime > 0f || ManagerBase<TsukanManager>.Instance.CheckOpen() || ManagerBase<MeetingWindow>.Instance.CheckOpen() || ManagerBase<GuideManager>.Instance.CheckOpen() || ManagerBase<QuitWindow>.Instance.CheckOpen())
        { return; }
        OnClick();        
    }
    void OnMouseOver()
    {
        isTouch = true;
    }
    /// <summary>
    /// Resets only the lock and hover flags and the visuals; skillTime and settlementTime keep
    /// their values.
    /// </summary>
    public void ReStart()
    {       
        isUnlock = false;
        isTouch = false;
        RefreshImage();
    }

    public void OnClick()
    {
        // An unlocked building opens the project panel for its id. For 139 the toChange trigger is
        // set first, and for 142 a guide page, -7, may also open when project 443 is above 0 and
        // settingDic[17] is above 0.
        if (isUnlock)
        {
            if (id == 139)
            {
                transform.GetComponent<Animator>().SetTrigger("toChange");
                ManagerBase<ProjectControl>.Instance.BeOpened(id, gameObject);
            }
            else
            {
                ManagerBase<ProjectControl>.Instance.BeOpened(id, gameObject);
            }
            if (id == 142)
            {
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(443) > 0 && ManagerBase<GameManager>.Instance.settingDic[17] > 0)
                {
                    ManagerBase<GuideManager>.Instance.BeOpened(-7);
                }
            }
        }
        else
        {
            // Locked id 100 unlocks only once record 4 is positive. Other locked buildings have
            // their collider disabled by RefreshImage, so OnMouseDown cannot reach this branch for
            // them; a direct OnClick call still unlocks them.
            switch (id)
            {
                case 100:
                    if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(4) > 0) { Unlock(); }                  
                    break;

                default:
                    Unlock();
                    break;
            }
        }     
    }
    /// <summary>
    /// Unlocks without ProjectEffect, guides or records, only restoring the state and letters. Each
    /// letter uses index id − 99 and TerrainManager child 4's child of that same index: id 117
    /// gives letter 18 at child 18.
    /// </summary>
    public void LoadUnlock()
    {
        isUnlock = true;
        switch (id)
        {
            // Unlike Unlock, id 100 here places its letter at child 4's child 1 rather than at
            // GetCharaPos(1).
            case 100:
                transform.GetChild(1).gameObject.SetActive(false);
                ManagerBase<ResourcesHub>.Instance.CreateLetter(1, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(1).transform.position);
                break;
            case 101:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(2, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(2).transform.position);
                break;
            case 102:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(3, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(3).transform.position);
                break;
            case 104:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(5, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(5).transform.position);
                break;
            case 105:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(6, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(6).transform.position);
                break;
            case 107:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(8, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(8).transform.position);
                break;
            case 109:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(10, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(10).transform.position);
                break;
            case 111:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(12, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(12).transform.position);
                break;
            case 113:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(14, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(14).transform.position);
                break;
            case 115:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(16, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(16).transform.position);
                break;
            case 117:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(18, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(18).transform.position);
                break;
            case 119:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(20, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(20).transform.position);
                break;
            case 121:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(22, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(22).transform.position);
                break;
            case 123:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(24, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(24).transform.position);
                // Id 123 also activates the last child under TerrainManager's child 4.
                ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(ManagerBase<TerrainManager>.Instance.transform.GetChild(4).childCount - 1).gameObject.SetActive(true);
                break;
            case 125:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(26, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(26).transform.position);
                break;
            case 127:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(28, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(28).transform.position);
                break;
            case 129:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(30, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(30).transform.position);
                break;
        }
        RefreshImage();
    }
    /// <summary>
    /// Unlike LoadUnlock, this applies each building's project effect and opens guides where listed
    /// before redrawing; ids 101 and 140 have effects 499 and 497 besides their letters or guide.
    /// </summary>
    public void Unlock()
    {
        isUnlock = true;
        switch (id)
        {
            case 100:
                transform.GetChild(1).gameObject.SetActive(false);
                ManagerBase<ProjectControl>.Instance.ProjectEffect(498);
                ManagerBase<ResourcesHub>.Instance.CreateLetter(1, 0, ManagerBase<CurrentDataHub>.Instance.GetCharaPos(1));
                // Guide 6 opens on unlocking 100 only while record 5 is still not positive.
                if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(5) <= 0)
                {
                    ManagerBase<GuideManager>.Instance.BeOpened(6);
                }
                break;
            case 101:
                ManagerBase<ProjectControl>.Instance.ProjectEffect(499);
                ManagerBase<ResourcesHub>.Instance.CreateLetter(2, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(2).transform.position);
                break;
            case 102:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(3, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(3).transform.position);
                break;
            case 104:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(5, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(5).transform.position);
                break;
            case 105:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(6, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(6).transform.position);
                break;
            case 107:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(8, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(8).transform.position);
                break;
            case 109:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(10, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(10).transform.position);
                break;
            case 111:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(12, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(12).transform.position);
                break;
            case 113:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(14, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(14).transform.position);
                break;
            case 115:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(16, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(16).transform.position);
                break;
            case 117:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(18, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(18).transform.position);
                break;
            case 119:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(20, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(20).transform.position);
                break;
            case 121:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(22, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(22).transform.position);
                break;
            case 123:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(24, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(24).transform.position);
                ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(ManagerBase<TerrainManager>.Instance.transform.GetChild(4).childCount - 1).gameObject.SetActive(true);
                break;
            case 125:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(26, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(26).transform.position);
                break;
            case 127:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(28, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(28).transform.position);
                break;
            case 129:
                ManagerBase<ResourcesHub>.Instance.CreateLetter(30, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(30).transform.position);
                break;
            case 140:
                ManagerBase<ProjectControl>.Instance.ProjectEffect(497);
                ManagerBase<GuideManager>.Instance.BeOpened_Unlock(140);
                break;
        }
        // The record for this id is set to 1 only the first time, so unlocking again does not
        // raise it; ids 142 and up are never recorded.
        if(id < 142 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(id) <= 0)
        {
            ManagerBase<CurrentDataHub>.Instance.RecordAdd(id, 1);
        }
        RefreshImage();
    }
    public void RefreshImage()
    {
        // Unlocked: white tint, both sprites and the collider on, then per-id extras for the
        // animated buildings.
        if (isUnlock)
        {
            mySp.color = Color.white;
            mySp.enabled = true;
            transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            transform.GetComponent<BoxCollider2D>().enabled = true;
            switch (id)
            {
                case 131:
                    transform.GetComponent<Animator>().Play("Idle");
                    // The state first goes back to Idle, then isSong is set if project 423 is
                    // above 0, else toRun is triggered.
                    if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(423) > 0)
                    {
                        transform.GetComponent<Animator>().SetBool("isSong",true);
                    }
                    else
                    {
                        transform.GetComponent<Animator>().SetTrigger("toRun");
                    }
                    transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                    break;
                case 134:
                case 138:
                    transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                    break;
                case 140:
                    // Child 0 was just enabled above, but here it, with child 2, stays on only
                    // while project 437 is above 0 and 438 is not; once 438 is above 0 the
                    // isChange bool takes over.
                    if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) > 0)
                    {
                        transform.GetComponent<Animator>().SetBool("isChange",true);
                    }
                    if(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(437) > 0 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) <= 0)
                    {
                        transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                        transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = true;
                    }
                    else
                    {
                        transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                        transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
                    }
                    transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                    break;
            }
        }
        else
        {
            if (id == 100)
            {
                // Locked id 100 stays visible in grey with its collider on, so it is the only
                // locked building that can be clicked.
                mySp.color = Color.gray;
                mySp.enabled = true;
                transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
                transform.GetComponent<BoxCollider2D>().enabled = true;
            }
            else
            {
                // Every other locked building is hidden and unclickable, and its animator flags
                // are put back to their locked values.
                mySp.enabled = false;
                transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
                transform.GetComponent<BoxCollider2D>().enabled = false;
                switch (id)
                {
                    case 131:
                        transform.GetComponent<Animator>().Play("Idle");
                        transform.GetComponent<Animator>().SetBool("isSong", false);
                        transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
                        break;
                    case 134:
                    case 138:
                        transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
                        break;
                    case 140:
                        transform.GetComponent<Animator>().Play("Idle");
                        transform.GetComponent<Animator>().SetBool("isChange", false);
                        transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
                        transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
                        break;
                    case 135:
                        transform.GetComponent<Animator>().SetBool("isChange", false);
                        break;
                }
            }         
        }
    }
    /// <summary>
    /// Id 100 spawns doll 500 at random x in [-7, 7] and y in [-7, -4]; id 101 spawns doll 501 at
    /// (-10, 0).
    /// </summary>
    private void CreateDollTest()
    {
        switch (id)
        {
                case 100:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), Random.Range(-7f, -4f), 0f));
                break;
            case 101:
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(501, new Vector3(-10f, 0f, 0f));
                break;
        }
    }
    
    private void PosReset()
    {
        // Same ordering as the book piles: lower on screen draws in front, so y = -3.5, x = 2
        // gives 352.
        mySp.sortingOrder = (int)(transform.position.y * -100 + transform.position.x);
        if(id == 140)
        {
            // mySp lives on this object, so this is the building's own child 0, drawn 2 orders
            // behind the building itself; in the example above that is 350.
            mySp.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100 + transform.position.x) - 2;
        }
    }

}
