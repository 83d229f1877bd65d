/*
 * Gives each character model its own behaviour, switching on modelID: skills, contact with the
 * object tagged House, book pickup and delivery, reset when taken from the pool, and child-sprite
 * visibility and depth. When a character touches the house, OnTriggerEnter2D sets dashDir,
 * dashPower and atkWait, spawns effects through ResourcesHub and schedules delayed house damage
 * through SakuyaDamage. The one-shot flags mark_MeiLingDash and mark_MeiLingPower are shared with
 * the WaitDash coroutines, and most paths clear them once used. ResetAll has to run before a
 * pooled instance is used, because it fills myData and the stats. Huishou unregisters the
 * character and hands the object back to the pool.
 */
using System.Collections;
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
    /// <summary>
    /// Returns at once and runs the hit as a coroutine, so several calls overlap. Case 525 uses
    /// this to schedule five separate hits. hitFX picks the extra effect in the switch below; any
    /// value other than 0 or 199 (such as -2, -8 or 8 in this file) applies damage only.
    /// </summary>
    private void SakuyaDamage(float tim, int dmg, int hitFX = 0)
    {
        StartCoroutine(SakuyaDamageWait(tim, dmg,hitFX));
    }

    /// <summary>
    /// Damage lands after the delay on the house that is current at that moment. If this GameObject
    /// is deactivated before then, Unity stops the coroutine and that hit is lost.
    /// </summary>
    IEnumerator SakuyaDamageWait(float tim, int dmg, int hitFX)
    {
        yield return new WaitForSeconds(tim);
        ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHit(dmg);
        // The damage is credited to this character's modelID.
        ManagerBase<CurrentDataHub>.Instance.RecordDamage(modelID, dmg);
        switch (hitFX)
        {
            case 0:
                // The effect is placed up to 1 unit off the house centre on each axis, with an
                // integer rotation of 0 to 359.
                ManagerBase<ResourcesHub>.Instance.CreateFX(5057, gameObject, 0, 0, 0.66f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0), Vector3.up, Random.Range(0, 360));
                break;
            case 199:
                // The bonus needs meeting 227 and both buffs 0 and 1. It grants 1 fire and 1
                // thunder, deals an extra 100 credited to id 528 rather than modelID, and adds
                // buff 1 for 3. The 100 damage lands at once, while its effect appears 0.45 s
                // later.
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(227))
                {
                    if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(0) && ManagerBase<CurrentDataHub>.Instance.CheckBuff(1))
                    {
                        ManagerBase<CurrentDataHub>.Instance.GetFire(1);
                        ManagerBase<CurrentDataHub>.Instance.GetThunder(1);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.45f, 5200, gameObject, 0, 0, 1.1f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(Random.Range(-1.5f, 1.5f), Random.Range(-1f, -0.2f), 0), Vector3.up, 0);
                        ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHit(100);
                        ManagerBase<CurrentDataHub>.Instance.RecordDamage(528, 100);
                        ManagerBase<CurrentDataHub>.Instance.AddBuff(1, 3f);
                    }
                }
                break;

        }
    }

    /// <summary>
    /// Dashes at the house at speed 9 and fires the attack trigger 0.05 s later. The effect's value
    /// argument is atk × 9, tripled while mark_MeiLingPower is set; for example atk 10 gives 90, or
    /// 270 with the mark. The mark is then consumed and the next attack waits twice atkRate.
    /// </summary>
    IEnumerator WaitDash(float tim)
    {
        yield return new WaitForSeconds(tim);
        dashDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
        dashPower = 9;
        StartCoroutine(WaitAni(0.05f));
        ManagerBase<ResourcesHub>.Instance.CreateFX(5008, gameObject, 0,
            myData.GetMyData().atk * 9 * (mark_MeiLingPower ? 3 : 1), 2, 0, true, true, transform.position, dashDir, 0);
        mark_MeiLingPower = false;
        atkWait = atkRate * 2;
    }

    /// <summary>
    /// Same aim and speed as WaitDash but spawns no effect, and the attack wait is a single
    /// atkRate.
    /// </summary>
    IEnumerator WaitDash2(float tim)
    {
        yield return new WaitForSeconds(tim);
        dashDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
        dashPower = 9;
        atkWait = atkRate;
    }

    /// <summary>
    /// Dashes at the house at speed 15 with a fixed effect value of 55 and hides child 0. For model
    /// 507, child 0 comes back when a marked dash touches the house or on ResetAll.
    /// </summary>
    IEnumerator WaitDash3(float tim)
    {
        yield return new WaitForSeconds(tim);
        dashDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
        dashPower = 15;
        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0, 5039, gameObject, 0,
            55, 2, 0, true, true, transform.position, dashDir, 0);
        if (transform.GetChild(0).gameObject.activeSelf)
        {
            transform.GetChild(0).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// slowDash is set here and is cleared only by case 530 in OnTriggerEnter2D when a marked dash
    /// hits the house.
    /// </summary>
    IEnumerator WaitDash_530(float tim)
    {
        yield return new WaitForSeconds(tim);
        slowDash = true;
        dashDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
        dashPower = 20;
        ManagerBase<ResourcesHub>.Instance.CreateFX(5209, gameObject, 0,
            6666, 5, 0, true, true, transform.position, Vector3.up, 0);
        atkWait = atkRate;
    }

    /// <summary>
    /// Each case spends a shared counter from CurrentDataHub. Models with no case, or with empty
    /// counters, do nothing.
    /// </summary>
    void Skill()
    {
        switch (modelID)
        {
            case 500:
                break;
            case 510:
                // kapaBig takes priority over kapaKP03. The replacement doll is created at this
                // position before Huishou recycles this object.
                if (ManagerBase<CurrentDataHub>.Instance.kapaBig > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.kapaBig--;
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(531, transform.position);
                    Huishou();
                }
                else if (ManagerBase<CurrentDataHub>.Instance.kapaKP03 > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.kapaKP03--;
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(532, transform.position);
                    Huishou();
                }
                break;
            case 512:
                if (ManagerBase<CurrentDataHub>.Instance.suikaBig > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.suikaBig--;
                    ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(533, transform.position);
                    Huishou();
                }
                else if (ManagerBase<CurrentDataHub>.Instance.suikaSmall > 0)
                {
                    ManagerBase<CurrentDataHub>.Instance.suikaSmall--;
                    for (int i = 0; i < 9; i++)
                    {
                        ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(534, transform.position + new Vector3(Random.Range(-1f, 3f), Random.Range(-3f, 3f), 0));
                    }
                    Huishou();
                }
                break;
            case 526:
                // This is one-shot: ResetAll gives model 526 a single uniqueSkill charge and this
                // clears it. The character is pushed away from the house (direction house → self)
                // at speed 5, loses movement, waits 120 before attacking and gets dieCountDown 90.
                if (uniqueSkill > 0)
                {
                    if (ManagerBase<CurrentDataHub>.Instance.franSplit > 0)
                    {
                        ManagerBase<CurrentDataHub>.Instance.franSplit--;
                        uniqueSkill = 0;
                        atkWait = 120;
                        iCanMove = false;
                        dashDir = (transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
                        dashPower = 5f;
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX_Follow(0.5f, 5195, gameObject, 0, 0, 1.41f, 0, false, false, gameObject, Vector3.up, 0);
                        dieCountDown = 90;
                    }
                }
                break;
        }
    }

    IEnumerator WaitAni(float wtTim)
    {
        yield return new WaitForSeconds(wtTim);
        // Fires the attack animation trigger after the given delay.
        myAni.SetTrigger("isATK");

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        //AttackMode
        //碰撞模式
        if (collision.tag == "House")
        {
            // Only objects tagged House reach this switch, and models without a case ignore the
            // contact.
            switch (modelID)
            {
                case 502:
                    // touchCD is set to 10 at the end of this case, so further entries are ignored
                    // until it is 0 or less again.
                    if (touchCD <= 0)
                    {
                        // This effect uses the incoming dashDir, because dashDir is recomputed
                        // only below.
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5010, gameObject,
                            0, myData.GetMyData().atk * (mark_MeiLingPower ? 3 : 1),
                            0.15f,0, true, false, transform.position, dashDir, 0);
                        bool hasSSR = false;
                        int SSR_RATE = 0;
                        int rerate = 0;
                        // Each level L of project 311 gives SSR_RATE 10L and bonus damage 3L, and
                        // meeting 202 adds 30 to the rate. Example: L = 2 with the meeting gives
                        // rate 50 and damage (6 + 6) = 12, or 36 under mark_MeiLingPower.
                        if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(311) > 0)
                        {
                            rerate = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(311)*3;
                        }
                        if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(311) > 0)
                        {
                            SSR_RATE = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(311) * 10;
                        }
                        if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(202))
                        {
                            SSR_RATE += 30;
                        }
                        // A marked dash never rolls the SSR hit.
                        if (ToolManager.Lottery(SSR_RATE) && !mark_MeiLingDash)
                        {
                            hasSSR = true;
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5006,gameObject, 0, 0, 2, 0, false, false, transform.position, dashDir, 0);
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5007, gameObject, 0, 0, 2, 0, false, false, transform.position, dashDir, 0);
                            // A hitFX of -2 means the damage after 0.2 s comes with no effect from
                            // SakuyaDamage's switch.
                            SakuyaDamage(0.2f, (6 + rerate)* (mark_MeiLingPower ? 3 : 1), -2);
                        }

                        // A normal bounce pushes the character away from the house at 7–8. A
                        // marked dash replaces that with 10–11 and its own effect. Meeting 202
                        // halves whichever speed is used, exactly once.
                        if (!hasSSR)
                        {
                            dashDir = (transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
                            dashPower = Random.Range(7f, 8f);
                            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(202))
                            {
                                dashPower *= 0.5f;
                            }
                            if (mark_MeiLingDash)
                            {
                                dashPower = Random.Range(10f, 11f);
                                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(202))
                                {
                                    dashPower *= 0.5f;
                                }
                                ManagerBase<ResourcesHub>.Instance.CreateFX(5009, gameObject, 0, 0, 0.5f, 0, true, false, transform.position, dashDir, 0);
                                mark_MeiLingDash = false;
                            }
                            atkWait = atkRate;
                        }
                        else
                        {
                            // After an SSR hit the knockback is shorter, at 3–3.5, and the next
                            // attack waits twice atkRate. Project 312 adds one to uniqueSkill.
                            dashDir = (transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
                            dashPower = Random.Range(3f, 3.5f);
                            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(312) > 0)
                            {
                                uniqueSkill++;
                            }
                            atkWait = atkRate * 2;
                        }
                        // The power mark is used up on this contact whether or not the SSR hit
                        // happened.
                        mark_MeiLingPower = false;
                        touchCD = 10;
                    }
                    break;
                case 503:
                    // A marked dash turns to head right within −30..31 degrees at speed 7, spawns
                    // three effects and adds buff 5 for 4. atkWait resets on every contact, marked
                    // or not.
                    if (mark_MeiLingDash)
                    {
                        dashDir = ManagerBase<ToolManager>.Instance.RotateVec(Vector3.right, Random.Range(-30f, 31));
                        dashPower = 7;
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5018, gameObject, 0, 0, 0.4f, 0, true, false, transform.position, Vector3.up, 0);
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5021, gameObject, 0, 0, 1, 0, true, false, transform.position, Vector3.up, 0);
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5081, gameObject, 0, 0, 4.1f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
                        ManagerBase<CurrentDataHub>.Instance.AddBuff(5, 4);
                        mark_MeiLingDash = false;
                    }
                    atkWait = atkRate;
                    break;
                case 507:
                    // Re-shows child 0 if hidden and bounces away from the house at speed 7. This
                    // case leaves atkWait unchanged.
                    if (mark_MeiLingDash)
                    {
                        if (!transform.GetChild(0).gameObject.activeSelf)
                        {
                            transform.GetChild(0).gameObject.SetActive(true);
                        }
                        dashDir = (transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
                        dashPower = 7;
                        mark_MeiLingDash = false;
                    }
                    break;
                case 514:
                    // Every contact deals atk at once. Project 358 adds 60 after 0.6 s. With
                    // project 359, once uniqueSkill has reached 60 the counter resets and 5000
                    // lands after 1.7 s, with buff 5 for 20. Nothing in this case raises
                    // uniqueSkill.
                    ManagerBase<ResourcesHub>.Instance.CreateFX(5102, gameObject, 0, 0, 0.375f, 0, false, false, transform.position, dashDir, 0);
                    SakuyaDamage(0, myData.GetMyData().atk, -8);
                    if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(358) > 0)
                    {
                        ManagerBase<ResourcesHub>.Instance.CreateFX(5104, gameObject, 0, 0, 1.12f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
                        SakuyaDamage(0.6f, 60, -8);
                    }
                    if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(359) > 0)
                    {
                        if (uniqueSkill >= 60)
                        {
                            uniqueSkill = 0;
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5105, gameObject, 0, 0, 2.08f, 0, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
                            SakuyaDamage(1.7f, 5000, -8);
                            ManagerBase<CurrentDataHub>.Instance.AddBuff(5, 20);
                        }
                    }
                    // Meeting 213 adds buff 6 for 5 on every contact.
                    if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(213))
                    {
                        ManagerBase<CurrentDataHub>.Instance.AddBuff(6, 5);
                    }
                    break;
                case 525:
                    // The character stops and snaps just beside the house before the effect
                    // spawns, so the effect uses the new position. Five hits of 1500 land every
                    // 0.3 s from 1 s to 2.2 s, 7500 in all, and atkWait is set to 200.
                    if (mark_MeiLingDash)
                    {
                        StartCoroutine(WaitAni(0.2f));
                        dashPower = 0;
                        this.transform.position = ManagerBase<TerrainManager>.Instance.house.transform.position+new Vector3(0.1f,-0.2f,0);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5190, gameObject, 0, 0, 3.08f, 0, false, false, transform.position, Vector3.up, 0);
                        SakuyaDamage(1, 1500,8);
                        SakuyaDamage(1.3f, 1500, 8);
                        SakuyaDamage(1.6f, 1500, 8);
                        SakuyaDamage(1.9f, 1500, 8);
                        SakuyaDamage(2.2f, 1500, 8);
                        atkWait = 200;
                        StartCoroutine(DashWait525(4));
                        mark_MeiLingDash = false;
                    }

                    break;
                case 530:
                    // Every contact picks a new heading to the left within ±25 degrees. Only a
                    // marked dash also slows to 4 and clears slowDash.
                    dashDir = ManagerBase<ToolManager>.Instance.RotateVec(Vector3.left, Random.Range(-25f, 26f));
                    if (mark_MeiLingDash)
                    {
                        dashPower = 4;
                        mark_MeiLingDash = false;
                        slowDash = false;
                    }
                    atkWait = atkRate;

                    break;
                case 535:
                    // A marked dash heads left within ±15 degrees at speed 2.5, and the next
                    // attack comes almost at once with atkWait 2.
                    if (mark_MeiLingDash)
                    {
                        dashDir = ManagerBase<ToolManager>.Instance.RotateVec(Vector3.left, Random.Range(-15f, 16f));
                        dashPower = 2.5f;
                        mark_MeiLingDash = false;
                        atkWait = 2;
                    }
                    break;

            }
        }

    }

    /// <summary>
    /// Only book carriers (isBookType, set for model 501 in ResetAll) act here. The pickup and
    /// delivery checks run independently on every stay callback.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        //收书处

        if (collision.tag == "Book")
        {
            if (isBookType)
            {
                // A pickup needs target to be this exact book object and not the final stack.
                // target is cleared first, so each assigned target yields one pickup.
                if (target != ManagerBase<TerrainManager>.Instance.finalStackOBJ)
                {
                    if (target == collision.gameObject)
                    {
                        target = null;
                        if (collision.transform.GetComponent<BooKStack>())
                        {
                            // The stack's id indexes bookStackList, and an empty stack gives
                            // nothing.
                            if (ManagerBase<CurrentDataHub>.Instance.bookStackList[
                            collision.transform.GetComponent<BooKStack>().id] > 0)
                            {
                                // Example: a capacity of 10 while holding 4 leaves 6. That free
                                // space goes to the stack's LostBook, and the count it returns is
                                // added to this carrier.
                                int freeSpace = GetBookMaxStack() - BookHold();
                                if (freeSpace > 0)
                                {
                                    int lost = collision.transform.GetComponent<BooKStack>().LostBook(freeSpace);
                                    GetBook(lost);
                                }
                            }
                        }

                    }

                }
            }
        }

        if (collision.gameObject == ManagerBase<TerrainManager>.Instance.finalStackOBJ)
        {
            if (isBookType)
            {
                // The delivery records the carried count and adds it to the global total before
                // LostBook removes it. The two earlier calls therefore still read the full
                // BookHold.
                if (target == ManagerBase<TerrainManager>.Instance.finalStackOBJ)
                {
                    target = null;
                    ManagerBase<CurrentDataHub>.Instance.RecordRecycle(modelID, BookHold());
                    ManagerBase<CurrentDataHub>.Instance.AddBook(BookHold());
                    LostBook(BookHold());
                }
            }
        }

    }

    /// <summary>
    /// Re-initialises a pooled instance for character id and model mdID. charaDic[id] must exist,
    /// or the dictionary indexer throws. Stats come from monsterDataDic[mdID], and the attack timer
    /// starts full at atkRate.
    /// </summary>
    public void ResetAll(int idd, int mdID)
    {
        id = idd;
        modelID = mdID;//资源型
        isBookType = false;
        iCanMove = true;
        if (modelID == 501)
        {
            isBookType = true;
        }
        isWorking = false;
        myData = ManagerBase<CurrentDataHub>.Instance.charaDic[id];
        atk = ManagerBase<DataHub>.Instance.monsterDataDic[mdID].atk;
        atkRate = ManagerBase<DataHub>.Instance.monsterDataDic[mdID].atkRate;
        atkWait = atkRate;
        moveSpd = ManagerBase<DataHub>.Instance.monsterDataDic[mdID].movSpd;
        mark_MeiLingDash = false;

        slowDash = false;

        uniqueSkill = 0;
        specialSkill = 0;
        exSkill = 0;

        // These are frame counts at 50 per second, following the comments here: 10 is 0.2 s, 200
        // is 4 s and 500 is 10 s.
        quickTime = 10;
        halfTime = 25;//半秒（25帧）
        oneTime = 50;//一秒
        twoTime = 100;//二秒
        fourTime = 200;
        tenTime = 500;

        dieCountDown = 0;

        hideTime = 0;
        mutekiTime = 0;
        addSpd = 0;

        dashWait = 0;

        atkMode = 0;

        comboTime = 0;

        if (modelID == 507)
        {
            if (!transform.GetChild(0).gameObject.activeSelf)
            {
                transform.GetChild(0).gameObject.SetActive(true);
            }
        }
        // Gives model 526 the single charge that Skill consumes.
        if (modelID == 526)
        {
            uniqueSkill = 1;
        }
        // Randomises 507's orbit. Half the time the sign of figureEightStrength flips, so it falls
        // in −2.5..−0.5 or 0.5..2.5.
        if (modelID == 507)
        {
            currentAngle = Random.Range(0f, Mathf.PI * 2f);
            radiusOffset = Random.Range(1f, 3f);
            baseAngleSpeed = Random.Range(60f, 90f);
            angleNoise = Random.Range(10f, 35f);
            figureEightStrength = Random.Range(0.5f, 2.5f);
            if (Random.value < 0.5f)
            {
                figureEightStrength = -figureEightStrength;
            }
        }
        // Model 536 starts with children 1–4 of its first child hidden.
        if (modelID == 536)
        {
            transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(4).gameObject.SetActive(false);
        }
        // This runs last because it reads myData.bookCount, which is assigned above.
        BookCountRefresh();
    }

    /// <summary>
    /// Removes the character from charaDic only if the key is present. Model 536 also releases
    /// kkkrControl before the object returns to the pool.
    /// </summary>
    public void Huishou()
    {
        if (ManagerBase<CurrentDataHub>.Instance.charaDic.ContainsKey(id))
        {
            ManagerBase<CurrentDataHub>.Instance.charaDic.Remove(id);

        }
        if (modelID == 536)
        {
            ManagerBase<CurrentDataHub>.Instance.kkkrControl = false;
        }
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(this.gameObject);
    }

    /// <summary>
    /// Only models listed in delDollList do anything here. For those, the linked project's count
    /// drops by one and 500 dolls respawn at a random x in −7..7 with y −5. Model 508 gets two
    /// dolls and delDollCount −2; the others get one and −1.
    /// </summary>
    public void DollRec()
    {
        if (ManagerBase<DataHub>.Instance.delDollList.Contains(modelID))
        {
            int pid = ManagerBase<DataHub>.Instance.DollIDToProID(modelID);
            ManagerBase<CurrentDataHub>.Instance.ProjectLevelDownCount(pid, 1);

            if (modelID == 508)
            {

                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5, 0));
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5, 0));
                ManagerBase<CurrentDataHub>.Instance.delDollCount -= 2;
            }
            else
            {
                ManagerBase<CurrentDataHub>.Instance.CreateNewDoll(500, new Vector3(Random.Range(-7f, 7f), -5, 0));
                ManagerBase<CurrentDataHub>.Instance.delDollCount--;
            }
            Huishou();
        }
    }

    /// <summary>
    /// For model 501, this hides every child of child 0 and shows one by tier. 1 book shows child
    /// 0, 2 shows child 1, 3–4 shows 2, 5–7 shows 3, 8–14 shows 4 and 15 or more shows 5; 6 books,
    /// for example, shows child 3. A count of 0 or less shows none.
    /// </summary>
    private void BookCountRefresh()
    {
        if (modelID == 501)
        {
            for (int i = 0; i < transform.GetChild(0).childCount; i++)
            {
                transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
            }
            if (myData.bookCount == 1)
            {
                transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
            }
            else if (myData.bookCount == 2)
            {
                transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
            }
            else if (myData.bookCount >= 3 && myData.bookCount < 5)
            {
                transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
            }
            else if (myData.bookCount >= 5 && myData.bookCount < 8)
            {
                transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
            }
            else if (myData.bookCount >= 8 && myData.bookCount < 15)
            {
                transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
            }
            else if (myData.bookCount >= 15)
            {
                transform.GetChild(0).GetChild(5).gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Alive, this shows children 0–2 and hides 4–6; otherwise it does the reverse with the same
    /// rules. Project 438 shows only the third child of the group and overrides 437. Without 438,
    /// the first child is shown and 437 adds the second. Child 3 is never toggled, and SetActive is
    /// called only when the state must change.
    /// </summary>
    private void PosResetKasen()
    {
        if (CheckAlive())
        {
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) > 0)
            {
                if (transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(false);
                }
                if (transform.GetChild(1).gameObject.activeSelf)
                {
                    transform.GetChild(1).gameObject.SetActive(false);
                }
                if (!transform.GetChild(2).gameObject.activeSelf)
                {
                    transform.GetChild(2).gameObject.SetActive(true);
                }
            }
            else
            {
                if (!transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(true);
                }
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(437) > 0)
                {
                    if (!transform.GetChild(1).gameObject.activeSelf)
                    {
                        transform.GetChild(1).gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (transform.GetChild(1).gameObject.activeSelf)
                    {
                        transform.GetChild(1).gameObject.SetActive(false);
                    }
                }
                if (transform.GetChild(2).gameObject.activeSelf)
                {
                    transform.GetChild(2).gameObject.SetActive(false);
                }
            }
            if (transform.GetChild(4).gameObject.activeSelf)
            {
                transform.GetChild(4).gameObject.SetActive(false);
            }
            if (transform.GetChild(5).gameObject.activeSelf)
            {
                transform.GetChild(5).gameObject.SetActive(false);
            }
            if (transform.GetChild(6).gameObject.activeSelf)
            {
                transform.GetChild(6).gameObject.SetActive(false);
            }
        }
        else
        {
            if (transform.GetChild(0).gameObject.activeSelf)
            {
                transform.GetChild(0).gameObject.SetActive(false);
            }
            if (transform.GetChild(1).gameObject.activeSelf)
            {
                transform.GetChild(1).gameObject.SetActive(false);
            }
            if (transform.GetChild(2).gameObject.activeSelf)
            {
                transform.GetChild(2).gameObject.SetActive(false);
            }
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) > 0)
            {
                if (transform.GetChild(4).gameObject.activeSelf)
                {
                    transform.GetChild(4).gameObject.SetActive(false);
                }
                if (transform.GetChild(5).gameObject.activeSelf)
                {
                    transform.GetChild(5).gameObject.SetActive(false);
                }
                if (!transform.GetChild(6).gameObject.activeSelf)
                {
                    transform.GetChild(6).gameObject.SetActive(true);
                }
            }
            else
            {
                if (!transform.GetChild(4).gameObject.activeSelf)
                {
                    transform.GetChild(4).gameObject.SetActive(true);
                }
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(437) > 0)
                {
                    if (!transform.GetChild(5).gameObject.activeSelf)
                    {
                        transform.GetChild(5).gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (transform.GetChild(5).gameObject.activeSelf)
                    {
                        transform.GetChild(5).gameObject.SetActive(false);
                    }
                }
                if (transform.GetChild(6).gameObject.activeSelf)
                {
                    transform.GetChild(6).gameObject.SetActive(false);
                }
            }

        }

        // The depth is y × −100 + x, truncated toward zero, so lower sprites draw in front.
        // Example: (2, −1.5) gives 152, and (0.5, 0.3) gives −29.5, which becomes −29.
        transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder
    = (int)(this.transform.position.y * -100 + this.transform.position.x);

        transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder
    = (int)(this.transform.position.y * -100 + this.transform.position.x);

        // Child 5 sits one step below its siblings at the same position, so it draws just behind
        // them.
        transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder
    = (int)(this.transform.position.y * -100 + this.transform.position.x) - 1;

        transform.GetChild(6).GetComponent<SpriteRenderer>().sortingOrder
    = (int)(this.transform.position.y * -100 + this.transform.position.x);
    }
}
