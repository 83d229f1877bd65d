/*
 * Runs one attack for this character, choosing the pattern by modelID in a single switch. Each
 * case reads upgrade state from CurrentDataHub (CheckProjectLevel levels, CheckMeeting flags,
 * buffs, book stacks) to pick effect IDs, counts and timings. It then queues effects through
 * ResourcesHub.Instance.CreateFX, WaitCreateFX or WaitCreateFX_Follow, together with SakuyaDamage
 * calls whose first arguments usually line up with those effect timings. Several cases also write
 * fields shared with the rest of CharaControl, such as dashDir, dashPower, mutekiTime,
 * uniqueSkill, specialSkill, exSkill and the mark_ flags, so later attacks depend on what earlier
 * ones left behind. Most cases end by setting atkWait, from atkRate or a fixed count, and one of
 * four sounds is played after the switch whichever case ran.
 */
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments; everything comes from fields of this component and from singletons. It
    /// does no null checks itself, so the house, the target used by case 500 and the child
    /// transforms read by some cases must exist when it runs.
    /// </summary>
    private void Attack()
    {
        // Any modelID without its own case falls to default, which only starts the animation
        // coroutine and sets atkWait to twice atkRate.
        switch (modelID)
        {
            case 500:
                {
                    StartCoroutine(WaitAni(0.05f));
                    // targetOnLeft marks a target to the left. It mirrors dir and the effect facing, and
                    // the two blocks below swap the signs of the last argument so the slashes stay
                    // mirrored.
                    bool targetOnLeft = false;
                    Vector3 dir = new Vector3(1, 0, 0);
                    // Only a target strictly left of this character flips dir. A target at exactly
                    // the same x counts as on the right and keeps dir at +x.
                    if (target.transform.position.x < transform.position.x)
                    {
                        targetOnLeft = true;
                        dir = new Vector3(-1, 0, 0);
                    }
                    // The opening effect plays at once at this position. The first slash follows
                    // through WaitCreateFX at 0.5, placed 1.5 units toward the target and 0.1
                    // down, and SakuyaDamage gets the same 0.5 as its first argument.
                    ResourcesHub.Instance.CreateFX(5000, gameObject, 0, 0, 0.5f, 0, false, false, transform.position, Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5001, gameObject, 0, 0, 0.6f, 0.5f, false, false, transform.position + dir * 1.5f + new Vector3(0, -0.1f, 0), targetOnLeft ? Vector3.left : Vector3.right, 0);
                    SakuyaDamage(0.5f, 1);
                    // Both branches queue two more slashes at 0.6 and 0.65, and the paired
                    // SakuyaDamage uses 0.65, matching the later slash of the two.
                    if (targetOnLeft)
                    {
                        ResourcesHub.Instance.WaitCreateFX(0.6f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1.0f + new Vector3(0, -0.3f, 0), targetOnLeft ? Vector3.left : Vector3.right, 15);
                        ResourcesHub.Instance.WaitCreateFX(0.65f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, 0.1f, 0), targetOnLeft ? Vector3.left : Vector3.right, -15);
                        SakuyaDamage(0.65f, 2);
                    }
                    else
                    {
                        ResourcesHub.Instance.WaitCreateFX(0.6f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, -0.3f, 0), targetOnLeft ? Vector3.left : Vector3.right, -15);
                        ResourcesHub.Instance.WaitCreateFX(0.65f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, 0.1f, 0), targetOnLeft ? Vector3.left : Vector3.right, 15);
                        SakuyaDamage(0.65f, 2);
                    }

                    // fv is built from upgrades and handed to ToolManager.Lottery: 10 per level of
                    // project 301, plus 30 when meeting 200 is set. For example, level 2 with the
                    // meeting gives 20 + 30 = 50; with neither, fv stays 0.
                    int fv = 0;
                    if (CurrentDataHub.Instance.CheckProjectLevel(301) > 0)
                    {
                        fv = CurrentDataHub.Instance.CheckProjectLevel(301) * 10;
                    }
                    if (CurrentDataHub.Instance.CheckMeeting(200))
                    {
                        fv += 30;
                    }
                    // When the lottery passes, four more slashes are queued between 0.75 and 0.9
                    // with angles of ±20 and ±40, plus one SakuyaDamage at 0.85 with 4 as its
                    // second argument.
                    if (ToolManager.Lottery(fv))
                    {
                        if (targetOnLeft)
                        {
                            ResourcesHub.Instance.WaitCreateFX(0.75f, 5001, gameObject, 0, 0, 0.4f, 1f, false, false, transform.position + dir * 1.5f + new Vector3(0, -0.4f, 0), targetOnLeft ? Vector3.left : Vector3.right, 20);
                            ResourcesHub.Instance.WaitCreateFX(0.8f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, 0.6f, 0), targetOnLeft ? Vector3.left : Vector3.right, -40);
                            ResourcesHub.Instance.WaitCreateFX(0.85f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, -0.8f, 0), targetOnLeft ? Vector3.left : Vector3.right, 40);
                            ResourcesHub.Instance.WaitCreateFX(0.9f, 5001, gameObject, 0, 0, 0.4f, 1f, false, false, transform.position + dir * 1.5f + new Vector3(0, 0.2f, 0), targetOnLeft ? Vector3.left : Vector3.right, -20);
                            SakuyaDamage(0.85f, 4);
                        }
                        else
                        {
                            ResourcesHub.Instance.WaitCreateFX(0.75f, 5001, gameObject, 0, 0, 0.4f, 1f, false, false, transform.position + dir * 1.5f + new Vector3(0, -0.4f, 0), targetOnLeft ? Vector3.left : Vector3.right, -20);
                            ResourcesHub.Instance.WaitCreateFX(0.8f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, 0.6f, 0), targetOnLeft ? Vector3.left : Vector3.right, 40);
                            ResourcesHub.Instance.WaitCreateFX(0.85f, 5001, gameObject, 0, 0, 0.4f, 0.5f, false, false, transform.position + dir * 1f + new Vector3(0, -0.8f, 0), targetOnLeft ? Vector3.left : Vector3.right, -40);
                            ResourcesHub.Instance.WaitCreateFX(0.9f, 5001, gameObject, 0, 0, 0.4f, 1f, false, false, transform.position + dir * 1.5f + new Vector3(0, 0.2f, 0), targetOnLeft ? Vector3.left : Vector3.right, 20);
                            SakuyaDamage(0.85f, 4);
                        }
                    }

                    // atkWait is assigned once after all branches of this case, so the extra
                    // slashes do not change the wait.
                    atkWait = atkRate;
                    break;
                }
            case 502:
                // Three actions in priority order: usePower beats dashReady, which beats the plain
                // move toward the house.
                bool usePower = false;
                bool dashReady = false;
                // uniqueSkill is only read and reset in this case. At 5 or more the dash branch
                // becomes available, and taking it sets the counter back to 0.
                if (uniqueSkill >= 5)
                {
                    dashReady = true;
                }
                // Needs project 310. mark_MeiLingPower is set when this branch runs, so while that
                // flag stays true later attacks skip it and go on to the dash or plain branch.
                if (CurrentDataHub.Instance.CheckProjectLevel(310) > 0 && !mark_MeiLingPower)
                {
                    usePower = true;
                }
                if (usePower)
                {
                    ResourcesHub.Instance.CreateFX(5005, gameObject, 0, 0, 1f, 0, false, false, transform.position, Vector3.up, 0);
                    mark_MeiLingPower = true;
                    atkWait = atkRate;
                }
                else if (dashReady)
                {
                    mark_MeiLingDash = true;
                    uniqueSkill = 0;
                    // The dash points from the house to this character, away from the house. It is
                    // started through WaitDash(1.0f) only after dashDir and dashPower are set, and
                    // it also sets mark_MeiLingDash and mutekiTime 115.
                    dashDir = (transform.position - TerrainManager.Instance.house.transform.position).normalized;
                    dashPower = 8;
                    StartCoroutine(WaitDash(1.0f));
                    atkWait = atkRate; //防止重复触发
                    mutekiTime = 115;
                }
                else
                {
                    StartCoroutine(WaitAni(0.05f));
                    // Points toward the house with the same dashPower 8 as the dash branch, but
                    // without WaitDash, mutekiTime or mark_MeiLingDash.
                    dashDir = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                    dashPower = 8;
                    atkWait = atkRate; //防止重复触发
                }
                break;
            case 503:
                StartCoroutine(WaitAni(0.05f));
                // Every branch of case 503 starts with the animation coroutine and this 5011
                // effect, before uniqueSkill is updated.
                ResourcesHub.Instance.CreateFX(5011, gameObject, 0, 0, 1f, 0, false, false, transform.position, Vector3.up, 0);
                // tmpD is the unit direction toward the house. Every projectile in this case is
                // aimed along it, and the last argument adds a per-shot spread.
                Vector3 tmpD = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                bool mei2 = false;
                if (CurrentDataHub.Instance.CheckProjectLevel(315) > 0) //原型 蕾米莉亚的恶梦
                {
                    // The check runs before the increment, so a reset to 0 is at once followed by
                    // uniqueSkill++ to 1. From 0 the counter reaches 5 after five attacks and the
                    // sixth triggers mei2; after that every fifth attack does, the 6th, 11th, 16th
                    // and so on.
                    if (uniqueSkill >= 5)
                    {
                        mei2 = true;
                        uniqueSkill = 0;
                    }
                    if (uniqueSkill < 5)
                    {
                        uniqueSkill++;
                    }
                }
                if (mei2)
                {
                    // This effect passes 20 and true, true where the other effects of case 503
                    // pass 0 and false, false. WaitDash2 is started with 1.0 and mutekiTime is set
                    // to 115, as in the 502 dash.
                    ResourcesHub.Instance.CreateFX(5016, gameObject, 0, 20, 3f, 0, true, true, transform.position, Vector3.up, 0);

                    mark_MeiLingDash = true;
                    StartCoroutine(WaitDash2(1.0f));
                    atkWait = atkRate; //防止重复触发
                    mutekiTime = 115;
                }
                else
                {
                    // dd is the sixth argument of every 5013 effect and is also added to the
                    // SakuyaDamage time. Each volley's damage therefore lands dd after its first
                    // 5013 starts: 1.2 + 0.65 = 1.85 for the first volley.
                    float dd = 0.65f;
                    if (CurrentDataHub.Instance.CheckProjectLevel(314) > 0) //核心 恶魔之翼
                    {
                        // pp is the number of volleys: 1, or 2 when meeting 203 is set. Each extra
                        // volley shifts all its timings by i * 0.6, so the second volley's damage
                        // comes at 1.85 + 0.6 = 2.45.
                        int pp = 1;
                        if (CurrentDataHub.Instance.CheckMeeting(203))
                        {
                            pp = 2;
                        }
                        for (int i = 0; i < pp; i++)
                        {
                            // Six 5012 effects start 0.1 apart from 0.5, at six offsets around the
                            // character, with the last argument stepping -9, -6, -3, 3, 6, 9. The
                            // six 5013 effects below reuse the same offsets and angles from 1.2.
                            ResourcesHub.Instance.WaitCreateFX(0.5f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(-0.4f, 0.2f, 0), tmpD, -9);
                            ResourcesHub.Instance.WaitCreateFX(0.6f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(0.4f, 0.2f, 0), tmpD, -6);
                            ResourcesHub.Instance.WaitCreateFX(0.7f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(-0.6f, -0.2f, 0), tmpD, -3);
                            ResourcesHub.Instance.WaitCreateFX(0.8f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(0.6f, -0.2f, 0), tmpD, 3);
                            ResourcesHub.Instance.WaitCreateFX(0.9f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(-0.4f, -0.6f, 0), tmpD, 6);
                            ResourcesHub.Instance.WaitCreateFX(1f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(0.4f, -0.6f, 0), tmpD, 9);

                            ResourcesHub.Instance.WaitCreateFX(1.2f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(-0.4f, 0.2f, 0), tmpD, -9);
                            ResourcesHub.Instance.WaitCreateFX(1.3f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(0.4f, 0.2f, 0), tmpD, -6);
                            ResourcesHub.Instance.WaitCreateFX(1.4f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(-0.6f, -0.2f, 0), tmpD, -3);
                            ResourcesHub.Instance.WaitCreateFX(1.5f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(0.6f, -0.2f, 0), tmpD, 3);
                            ResourcesHub.Instance.WaitCreateFX(1.6f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(-0.4f, -0.6f, 0), tmpD, 6);
                            ResourcesHub.Instance.WaitCreateFX(1.7f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(0.4f, -0.6f, 0), tmpD, 9);
                            SakuyaDamage(dd + 1.2f + i * 0.6f, 12, 9);
                        }

                        // These two effects sit outside the loop, so they fire once however many
                        // volleys pp gives. 5015 starts at 1.5 with 0.4 as its sixth argument, and
                        // the SakuyaDamage at 1.9 matches 1.5 + 0.4.
                        ResourcesHub.Instance.WaitCreateFX(0.5f, 5014, gameObject, 0, 0, 1, 0, false, false, transform.position + new Vector3(0, 0.6f, 0), tmpD, 0);
                        ResourcesHub.Instance.WaitCreateFX(1.5f, 5015, gameObject, 0, 0, 0.4f, 5, false, false, transform.position + new Vector3(0, 0.6f, 0), tmpD, 0);
                        SakuyaDamage(1.9f, 6, 9);
                    }
                    else
                    {
                        // Without project 314 each volley shrinks to three 5012 and three 5013
                        // effects at three offsets with no angle spread, and its damage uses 6
                        // instead of 12 as the second argument.
                        int pp = 1;
                        if (CurrentDataHub.Instance.CheckMeeting(203))
                        {
                            pp = 2;
                        }
                        for (int i = 0; i < pp; i++)
                        {
                            ResourcesHub.Instance.WaitCreateFX(0.5f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(0, 0.5f, 0), tmpD, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.7f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(-0.5f, 0, 0), tmpD, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.9f + i * 0.6f, 5012, gameObject, 0, 0, 0.7f, 0, false, false, transform.position + new Vector3(0.5f, 0, 0), tmpD, 0);
                            ResourcesHub.Instance.WaitCreateFX(1.2f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(0, 0.5f, 0), tmpD, 0);
                            ResourcesHub.Instance.WaitCreateFX(1.4f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(-0.5f, 0, 0), tmpD, 0);
                            ResourcesHub.Instance.WaitCreateFX(1.6f + i * 0.6f, 5013, gameObject, 0, 0, dd, 3, false, false, transform.position + new Vector3(0.5f, 0, 0), tmpD, 0);
                            SakuyaDamage(dd + 1.2f + i * 0.6f, 6, 9);
                        }
                    }
                }

                // Shared by every branch of case 503, including the mei2 branch, which already set
                // the same value.
                atkWait = atkRate;
                break;
            case 504:
                // The effect is started at 0.3 and three SakuyaDamage calls follow at 0.3, 0.4 and
                // 0.55. AddBuff(5, 6) is applied straight away, not delayed.
                StartCoroutine(WaitAni(0.05f));
                ResourcesHub.Instance.WaitCreateFX(0.3f, 5017, gameObject, 0, 0, 0.9f, 0, false, false, transform.position, Vector3.up, 0);
                SakuyaDamage(0.3f, 33, 9);
                SakuyaDamage(0.4f, 33, 9);
                SakuyaDamage(0.55f, 33, 9);
                CurrentDataHub.Instance.AddBuff(5, 6);
                atkWait = atkRate;
                break;
            case 505:
                // isEx holds the result of the roll below. Positive values use effect 5023 and
                // negative ones 5024; 2 forces ll to 9, and -2 calls BeHit(999). 0 means no roll
                // took place.
                int isEx = 0;
                if (CurrentDataHub.Instance.CheckProjectLevel(319) > 0 && ToolManager.Lottery(50)) //帕秋莉变色龙
                {
                    // With meeting 204 only 1 or 2 can come out. Without it, a passed 80 roll
                    // leads to 1 or -1 and a failed one to 2 or -2, each split by a 70 roll.
                    if (CurrentDataHub.Instance.CheckMeeting(204)) //帕秋莉-火金同伴
                    {
                        if (ToolManager.Lottery(80))
                        {
                            isEx = 1;
                        }
                        else
                        {
                            isEx = 2;
                        }
                    }
                    else if (ToolManager.Lottery(80))
                    {
                        if (ToolManager.Lottery(70))
                        {
                            isEx = 1;
                        }
                        else
                        {
                            isEx = -1;
                        }
                    }
                    else if (ToolManager.Lottery(70))
                    {
                        isEx = 2;
                    }
                    else
                    {
                        isEx = -2;
                    }

                    // oby is 5023 unless the result is negative, and it plays at once, 0.3 above
                    // the character.
                    int oby = 5023;
                    if (isEx < 0)
                    {
                        oby = 5024;
                    }

                    ResourcesHub.Instance.WaitCreateFX(0, oby, gameObject, 0, 0, 1.15f, 0f, false, false, transform.position + new Vector3(0, 0.3f, 0), Vector3.up, 0);

                    // lt maps the result to an effect: 1 keeps 5025, 2 gives 5027, -1 gives 5026,
                    // -2 gives 5028. It starts at 0.8, after the oby effect.
                    int lt = 5025;
                    if (isEx == 2)
                    {
                        lt = 5027;
                    }
                    if (isEx == -1)
                    {
                        lt = 5026;
                    }
                    if (isEx == -2)
                    {
                        lt = 5028;
                    }
                    ResourcesHub.Instance.WaitCreateFX(0.8f, lt, gameObject, 0, 0, 0.58f, 0, false, false, transform.position + new Vector3(0, 0.3f, 0), Vector3.up, 0);
                }

                // ll counts the book pulls: 1 by default, 2 for isEx 1, 0 for isEx -1, plus the
                // level of project 419. For example, level 2 with isEx 1 gives 1 + 1 + 2 = 4.
                int ll = 1;
                if (isEx == 1)
                {ll++;}
                if (isEx == -1)
                {ll--;}
                if (CurrentDataHub.Instance.CheckProjectLevel(419) > 0) //帕秋莉自由
                {
                    ll += CurrentDataHub.Instance.CheckProjectLevel(419);
                }
                // isEx 2 overrides everything above and forces ll to 9, which selects the
                // all-stacks branch below. isEx -2 leaves ll as computed but calls BeHit(999) on
                // this character.
                if (isEx == 2)
                {
                    ll = 9;
                }
                if (isEx == -2)
                {
                    BeHit(999);
                }
                // isMarisa zeroes ll last, so no book branch runs whatever the roll was. Effects
                // already queued above still play, and BeHit still applies.
                if (CurrentDataHub.Instance.isMarisa)
                {
                    ll = 0;
                }
                // Only 1 through 8 run this loop, and exactly 9 takes the all-stacks branch. 0, or
                // any value above 9, does neither, and only the atkWait below is set.
                if (ll > 0 && ll < 9)//环
                {
                    for (int i = 0; i < ll; i++)
                    {
                        // ll2 caps how many books one pull may take: 2 plus the level of project
                        // 318, so 3 at level 1.
                        int ll2 = 2;
                        if (CurrentDataHub.Instance.CheckProjectLevel(318) > 0) //核心 火符
                        {
                            ll2 += CurrentDataHub.Instance.CheckProjectLevel(318);
                        }
                        // Stacks 3 to 5 are drawn from first. Stacks 0 to 2 are used only when all
                        // three of those are empty, and an iteration does nothing if all six are
                        // empty.
                        if (CurrentDataHub.Instance.bookStackList[3] > 0 || CurrentDataHub.Instance.bookStackList[4] > 0 || CurrentDataHub.Instance.bookStackList[5] > 0)
                        {
                            ResourcesHub.Instance.WaitCreateFX(i * 0.5f, 5022, gameObject, 0, 0, 1.15f, 0f, false, false, transform.position, Vector3.up, 0);
                            // Random.Range with ints excludes the upper bound, so mn is 3, 4 or 5.
                            // The empty-bodied for loop draws again, up to 100 times, while the
                            // chosen stack is empty.
                            int mn = UnityEngine.Random.Range(3, 6);
                            for (int j = 100; CurrentDataHub.Instance.bookStackList[mn] <= 0 && j > 0; mn = UnityEngine.Random.Range(3, 6), j--)
                            {
                            }
                            // The loop can end on an empty stack when its 100 redraws run out, so
                            // this check guards the taking of books. The 5022 effect at that
                            // stack's position is still queued either way.
                            if (CurrentDataHub.Instance.bookStackList[mn] > 0)
                            {
                                // The amount taken is the smaller of the stack and ll2: with ll2
                                // at 3, a stack of 5 gives 3 and a stack of 2 gives 2.
                                // RecordRecycle is called with that amount and modelID before
                                // BookToStackShoot.
                                if (CurrentDataHub.Instance.bookStackList[mn] > ll2)
                                {
                                    CurrentDataHub.Instance.RecordRecycle(modelID, ll2);
                                    CurrentDataHub.Instance.BookToStackShoot(ll2, mn);
                                }
                                else
                                {
                                    CurrentDataHub.Instance.RecordRecycle(modelID, CurrentDataHub.Instance.bookStackList[mn]);
                                    CurrentDataHub.Instance.BookToStackShoot(CurrentDataHub.Instance.bookStackList[mn], mn);
                                }
                            }
                            // Each pull queues 5022 twice with the same delay, i * 0.5: once at
                            // the character and once at stackOBJ[mn]. Successive pulls are
                            // therefore half a second apart.
                            ResourcesHub.Instance.WaitCreateFX(i * 0.5f, 5022, gameObject, 0, 0, 1.15f, 0f, false, false, TerrainManager.Instance.stackOBJ[mn].transform.position, Vector3.up, 0);
                        }
                        else if (CurrentDataHub.Instance.bookStackList[0] > 0 || CurrentDataHub.Instance.bookStackList[1] > 0 || CurrentDataHub.Instance.bookStackList[2] > 0)
                        {
                            ResourcesHub.Instance.WaitCreateFX(i * 0.5f, 5022, gameObject, 0, 0, 1.15f, 0f, false, false, transform.position, Vector3.up, 0);
                            // Same selection as above over stacks 0 to 2; Range(0, 3) yields 0, 1
                            // or 2.
                            int mn = UnityEngine.Random.Range(0, 3);
                            for (int j = 100; CurrentDataHub.Instance.bookStackList[mn] <= 0 && j > 0; mn = UnityEngine.Random.Range(0, 3), j--)
                            {
                            }
                            if (CurrentDataHub.Instance.bookStackList[mn] > 0)
                            {
                                if (CurrentDataHub.Instance.bookStackList[mn] > ll2)
                                {
                                    CurrentDataHub.Instance.RecordRecycle(modelID, ll2);
                                    CurrentDataHub.Instance.BookToStackShoot(ll2, mn);
                                }
                                else
                                {
                                    CurrentDataHub.Instance.RecordRecycle(modelID, CurrentDataHub.Instance.bookStackList[mn]);
                                    CurrentDataHub.Instance.BookToStackShoot(CurrentDataHub.Instance.bookStackList[mn], mn);
                                }
                            }
                            ResourcesHub.Instance.WaitCreateFX(i * 0.5f, 5022, gameObject, 0, 0, 1.15f, 0f, false, false, TerrainManager.Instance.stackOBJ[mn].transform.position, Vector3.up, 0);
                        }

                    }
                }
                else if (ll == 9)
                {
                    // The ll == 9 path uses the same ll2 cap but visits all six stacks at once,
                    // with no random pick and no 0.5 spacing, and adds a 5029 effect at the house.
                    int ll2 = 2;
                    if (CurrentDataHub.Instance.CheckProjectLevel(318) > 0) //核心 火符
                    {
                        ll2 += CurrentDataHub.Instance.CheckProjectLevel(318);
                    }
                    ResourcesHub.Instance.WaitCreateFX(0, 5022, gameObject, 0, 0, 1.15f, 0f, false, false, transform.position, Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0, 5029, gameObject, 0, 0, 1.15f, 0f, false, false, TerrainManager.Instance.house.transform.position, Vector3.up, 0);
                    // There is no emptiness check here, so a stack at 0 goes through the else
                    // branch and is passed with a count of 0.
                    for (int i = 0; i < 6; i++)
                    {
                        if (CurrentDataHub.Instance.bookStackList[i] > ll2)
                        {
                            CurrentDataHub.Instance.RecordRecycle(modelID, ll2);
                            CurrentDataHub.Instance.BookToStackShoot(ll2, i);
                        }
                        else
                        {
                            CurrentDataHub.Instance.RecordRecycle(modelID, CurrentDataHub.Instance.bookStackList[i]);
                            CurrentDataHub.Instance.BookToStackShoot(CurrentDataHub.Instance.bookStackList[i], i);
                        }
                    }
                }
                atkWait = atkRate;
                break;
            case 506:
                // tmpDir points from this character to the house. aev adds 1 to the base 6 of
                // every damage value in this case when project 321 is present, e.g. (6 + 1) * 8 =
                // 56.
                Vector3 tmpDir = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int aev = 0;
                if (CurrentDataHub.Instance.CheckProjectLevel(321) > 0) //核心 举手为号
                {
                    aev = 1;
                }
                if (CurrentDataHub.Instance.CheckProjectLevel(323) > 0) //原型 花冠龙卷
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5032, gameObject, 0, 0, 0.5f, 0, false, false, transform.position, Vector3.up, 0);
                    if (CurrentDataHub.Instance.CheckMeeting(205))
                    {
                        float lg = 0.45f;
                        // An if without braces governs only the next statement. The 5033 effect
                        // therefore fires on i = 0, 3, 6, 9, 12 and 15, while 5031 fires on all 18
                        // iterations, 0.1 apart from 0.33, each at a random angle from -15 to 15.
                        for (int i = 0; i < 18; i++)
                        {
                            if (i % 3 == 0 || i == 0)
                            ResourcesHub.Instance.WaitCreateFX(0.1f * (i) + 0.33f, 5033, gameObject, 0, 0, 0.5f, 0, false, false, transform.position + new Vector3(-0.6f, 0f, 0), Vector3.up, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.1f * (i) + 0.33f, 5031, gameObject, 0, 0, lg, 6f, false, false, transform.position, tmpDir, UnityEngine.Random.Range(-15, 16));
                        }
                        // Both damage times start from lg, the sixth argument of each 5031, plus
                        // the 0.33 start; the second call comes 0.9 later.
                        SakuyaDamage(lg + 0.33f, (6 + aev) * 8, -4);
                        SakuyaDamage(lg + 0.33f + 0.9f, (6 + aev) * 8, -4);
                    }
                    else
                    {
                        float lg = 0.6f;
                        // Without meeting 205: six marker and projectile pairs 0.1 apart from
                        // 0.66, no angle spread, and the damage multiplier drops from 8 to 3.
                        for (int i = 0; i < 6; i++)
                        {
                            ResourcesHub.Instance.WaitCreateFX(0.1f * i + 0.66f, 5033, gameObject, 0, 0, 0.5f, 0, false, false, transform.position + new Vector3(-0.6f, 0f, 0), Vector3.up, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.1f * i + 0.66f, 5031, gameObject, 0, 0, lg, 4f, false, false, transform.position, tmpDir, 0);
 
                        }
                        SakuyaDamage(lg + 0.66f, (6 + aev) * 3, -4);
                        SakuyaDamage(lg + 0.66f + 0.34f, (6 + aev) * 3, -4);
                    }
                    // The 323 branch waits twice atkRate unless project 321 brings it back to a
                    // single atkRate.
                    atkWait = atkRate * 2;
                    if (CurrentDataHub.Instance.CheckProjectLevel(321) > 0) //核心 举手为号
                    {
                        atkWait = atkRate;
                    }
                }
                else
                {
                    if (CurrentDataHub.Instance.CheckMeeting(205))
                    {
                        float lg = 0.45f;
                        // Nine projectiles 0.05 apart at random angles. As above, the unbraced if
                        // adds the 5030 effect only on i = 0, 3 and 6. The two damage calls use
                        // multipliers 3 and then 4, 0.25 apart.
                        for (int i = 0; i < 9; i++)
                        {
                            if (i % 3 == 0 || i == 0)
                            ResourcesHub.Instance.WaitCreateFX(0.05f * i, 5030, gameObject, 0, 0, 0.4f, 0, false, false, transform.position, Vector3.up, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.05f * i, 5031, gameObject, 0, 0, lg, 6f, false, false, transform.position, tmpDir, UnityEngine.Random.Range(-15, 16));
                        }
                        SakuyaDamage(lg, (6 + aev) * 3, -4);
                        SakuyaDamage(lg + 0.25f, (6 + aev) * 4, -4);
                    }
                    else
                    {
                        float lg = 0.6f;
                        for (int i = 0; i < 3; i++)
                        {
                            ResourcesHub.Instance.WaitCreateFX(0.1f * i, 5030, gameObject, 0, 0, 0.4f, 0, false, false, transform.position, Vector3.up, 0);
                            ResourcesHub.Instance.WaitCreateFX(0.1f * i, 5031, gameObject, 0, 0, lg, 4f, false, false, transform.position, tmpDir, 0);

                            // With project 321, each of the three iterations points dashDir away
                            // from the house and adds 2 to dashPower, 6 in total, on top of
                            // whatever dashPower already held.
                            if (CurrentDataHub.Instance.CheckProjectLevel(321) > 0) //核心 举手为号
                            {
                                dashDir = (transform.position - TerrainManager.Instance.house.transform.position).normalized;
                                dashPower = dashPower + 2;
                            }
                        }
                        SakuyaDamage(lg, (6 + aev) * 3, -4);
                    }
                    atkWait = atkRate;
                    if (CurrentDataHub.Instance.CheckProjectLevel(321) > 0) //核心 举手为号
                    {
                        // Project 321 halves the wait: atkRate 30 becomes
                        // ToolManager.FloatToInt_ByUp(15f).
                        atkWait = ToolManager.FloatToInt_ByUp(atkRate * 0.5f);
                    }
                }
                break;
            case 507:
                Vector3 tmpDir2 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // A single effect aimed at the house, with 10 and true, true as its fifth, eighth
                // and ninth arguments. No SakuyaDamage is called in this case.
                ResourcesHub.Instance.WaitCreateFX(0, 5035, gameObject, 0, 10, 5f, 3f, true, true, transform.position, tmpDir2, 0);

                if (CurrentDataHub.Instance.CheckProjectLevel(325) > 0) //原型 上海人偶舞剑
                {
                    // Each attack with project 325 adds 1 to specialSkill; this case never reads
                    // or resets it.
                    specialSkill++;
                }
                // The wait is built in three steps: double atkRate, halve it with project 328,
                // then scale it by a random factor from 1 to 1.2 (the float Range includes both
                // ends). With atkRate 50 and project 328 that gives 100, then 50, then about 50 to
                // 60.
                atkWait = atkRate * 2;

                if (CurrentDataHub.Instance.CheckProjectLevel(328) > 0) //核心 精湛弹幕
                {
                    atkWait = ToolManager.FloatToInt_ByUp(atkWait * 0.5f);
                }

                atkWait = ToolManager.FloatToInt_ByUp(atkWait * UnityEngine.Random.Range(1f, 1.2f));
                break;
            case 508:
                Vector3 tmpDir3 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // Project 335 fires the six-shot base pattern and then every other unlocked
                // addition, each on its own. Without it, the else-if chain below runs only the
                // first unlocked of 330, 331, 332, 333 and 334, and falls back to the six-shot
                // pattern when none is unlocked.
                if (CurrentDataHub.Instance.CheckProjectLevel(335) > 0) //原型★完全版「先天性航空物理研究所」
                {
                    // Integer Random.Range excludes its maximum, so the six shots take two angles
                    // from 45 to 134, two from -90 to 89 and two from -134 to -45.
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(-90, 90));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(-90, 90));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, -UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, -UnityEngine.Random.Range(45, 135));

                    if (CurrentDataHub.Instance.CheckProjectLevel(330) > 0) //核心 八酒优秀人偶
                    {
                        // A 5042 effect opens at once and the 5043 shot follows at 0.9, with a
                        // small random angle from -3 to 2.
                        ResourcesHub.Instance.CreateFX(5042, gameObject, 0, 0, 0.92f, 0, false, false, transform.position + new Vector3(0, 0.7f, 0), Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.9f, 5043, gameObject, 0, 60, 3f, 2f, true, true, transform.position + new Vector3(0, 0.7f, 0), tmpDir3, UnityEngine.Random.Range(-3, 3));
                    }

                    if (CurrentDataHub.Instance.CheckProjectLevel(331) > 0) //核心 连射成型材
                    {
                        // Each of the three 5046 shots gets tt with a random ±0.2 added, while the
                        // damage at tt and tt + 0.5 uses the fixed value.
                        float tt = 2.35f;
                        ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(0, 0.7f, 0), Vector3.up, 0);
                        ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(-0.7f, 0, 0), Vector3.up, 0);
                        ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(0.7f, 0, 0), Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(0, 0.7f, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));
                        ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(-0.7f, 0, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));
                        ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(0.7f, 0, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));

                        SakuyaDamage(tt, 40, 5);
                        SakuyaDamage(tt + 0.5f, 8, 5);
                    }

                    if (CurrentDataHub.Instance.CheckProjectLevel(332) > 0) //原型 13贯通火
                    {
                        // Three 5050 openers at 0, 0.3 and 0.6, each followed 1 second later by a
                        // 5051 shot from the same spot. The 60 damage is queued only once, at tt.
                        float tt = 0.7f;
                        ResourcesHub.Instance.CreateFX(5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(0, 1f, 0), tmpDir3, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.3f, 5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(-1f, 0.3f, 0), tmpDir3, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.6f, 5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(1f, 0.3f, 0), tmpDir3, 0);

                        ResourcesHub.Instance.WaitCreateFX(1f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(0, 1f, 0), tmpDir3, 0);
                        ResourcesHub.Instance.WaitCreateFX(1.3f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(-1f, 0.3f, 0), tmpDir3, 0);
                        ResourcesHub.Instance.WaitCreateFX(1.6f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(1f, 0.3f, 0), tmpDir3, 0);

                        SakuyaDamage(tt, 60, 5);
                    }

                    if (CurrentDataHub.Instance.CheckProjectLevel(333) > 0) //核心 6种类2重奏
                    {
                        // Placed at the house rather than at this character. Six SakuyaDamage
                        // calls run from 0.4 to 2.9 in steps of 0.5.
                        ResourcesHub.Instance.CreateFX(5052, gameObject, 0, 0, 4.1f, 0, false, false, TerrainManager.Instance.house.transform.position, Vector3.up, 0);
                        for (int i = 0; i < 6; i++)
                        {
                            SakuyaDamage(i * 0.5f + 0.4f, 8, 5);
                        }
                    }

                    if (CurrentDataHub.Instance.CheckProjectLevel(334) > 0) //原型 计都花2阶
                    {
                        // Here the 5053 effect gets 20 as its fourth argument, while the
                        // standalone 334 branch below passes 0.
                        ResourcesHub.Instance.CreateFX(5053, gameObject, 0, 20, 1.91f, 0, false, false, TerrainManager.Instance.house.transform.position, Vector3.up, 0);
                        SakuyaDamage(0.4f, 60, 5);
                    } 
                }
                else if (CurrentDataHub.Instance.CheckProjectLevel(330) > 0) //核心 八酒优秀人偶
                {
                    ResourcesHub.Instance.CreateFX(5042, gameObject, 0, 0, 0.92f, 0, false, false, transform.position + new Vector3(0, 0.7f, 0), Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.9f, 5043, gameObject, 0, 60, 3f, 2f, true, true, transform.position + new Vector3(0, 0.7f, 0), tmpDir3, UnityEngine.Random.Range(-3, 3));
                }
                else if (CurrentDataHub.Instance.CheckProjectLevel(331) > 0) //核心 连射成型材
                {
                    float tt = 2.35f;
                    ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(0, 0.7f, 0), Vector3.up, 0);
                    ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(-0.7f, 0, 0), Vector3.up, 0);
                    ResourcesHub.Instance.CreateFX(5045, gameObject, 0, 0, 0.83f, 0, false, false, transform.position + new Vector3(0.7f, 0, 0), Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(0, 0.7f, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));
                    ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(-0.7f, 0, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));
                    ResourcesHub.Instance.WaitCreateFX(0.83f, 5046, gameObject, 0, 0, tt + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position + new Vector3(0.7f, 0, 0), tmpDir3, UnityEngine.Random.Range(-6, 6));

                    SakuyaDamage(tt, 40, 5);
                    SakuyaDamage(tt + 0.5f, 8, 5);
                }
                else if (CurrentDataHub.Instance.CheckProjectLevel(332) > 0) //原型 13贯通火
                {
                    float tt = 0.7f;
                    ResourcesHub.Instance.CreateFX(5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(0, 1f, 0), tmpDir3, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.3f, 5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(-1f, 0.3f, 0), tmpDir3, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.6f, 5050, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(1f, 0.3f, 0), tmpDir3, 0);

                    ResourcesHub.Instance.WaitCreateFX(1f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(0, 1f, 0), tmpDir3, 0);
                    ResourcesHub.Instance.WaitCreateFX(1.3f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(-1f, 0.3f, 0), tmpDir3, 0);
                    ResourcesHub.Instance.WaitCreateFX(1.6f, 5051, gameObject, 0, 20, tt + UnityEngine.Random.Range(-0.1f, 0.1f), 3, false, false, transform.position + new Vector3(1f, 0.3f, 0), tmpDir3, 0);

                    SakuyaDamage(tt, 60, 5);
                }
                else if (CurrentDataHub.Instance.CheckProjectLevel(333) > 0) //核心 6种类2重奏
                {
                    ResourcesHub.Instance.CreateFX(5052, gameObject, 0, 0, 4.1f, 0, false, false, TerrainManager.Instance.house.transform.position, Vector3.up, 0);
                    for (int i = 0; i < 6; i++)
                    {
                        SakuyaDamage(i * 0.5f + 0.4f, 8, 5);
                    }
                }
                else if (CurrentDataHub.Instance.CheckProjectLevel(334) > 0) //原型 计都花2阶
                {
                    ResourcesHub.Instance.CreateFX(5053, gameObject, 0, 0, 1.91f, 0, false, false, TerrainManager.Instance.house.transform.position, Vector3.up, 0);
                    SakuyaDamage(0.4f, 60, 5);
                }
                else
                {
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(-90, 90));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, UnityEngine.Random.Range(-90, 90));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, -UnityEngine.Random.Range(45, 135));
                    ResourcesHub.Instance.CreateFX(5041, gameObject, 0, 6, 5f, 2f, true, true, transform.position, tmpDir3, -UnityEngine.Random.Range(45, 135));
                }

                // uniqueSkill is compared with 60 and reset to 0 once it is reached. Ten 250
                // damage calls then run from 0.2 to 2.0, and AddBuff(0, 3f) is called on each
                // pass, ten times in all.
                if (uniqueSkill >= 60)
                {
                    uniqueSkill = 0;
                    ResourcesHub.Instance.CreateFX(5054, gameObject, 0, 0, 3.42f, 0, false, false, transform.position + new Vector3(0, 0.8f, 0), Vector3.up, 0);
                    for (int i = 0; i < 10; i++)
                    {
                        SakuyaDamage(i * 0.2f + 0.2f, 250, 5);
                        CurrentDataHub.Instance.AddBuff(0, 3f);
                    }
                }
                atkWait = atkRate;
                break;
            case 509:
                Vector3 tmpDir4 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // Six shots 0.1 apart at random angles from -10 to 9, then two damage calls at t1
                // and 0.25 later. Project 338 adds a 5060 effect with no matching SakuyaDamage in
                // this case.
                float t1 = 0.6f;
                for (int i = 0; i < 6; i++)
                {
                    ResourcesHub.Instance.WaitCreateFX(0.1f * i, 5059, gameObject, 0, 0, t1, 3, false, false, transform.position, tmpDir4, UnityEngine.Random.Range(-10, 10));
                }
                SakuyaDamage(t1, 18, -5);
                SakuyaDamage(t1 + 0.25f, 18, -5);

                if (CurrentDataHub.Instance.CheckProjectLevel(338) > 0) //核心 雨从曼体
                {
                    ResourcesHub.Instance.CreateFX(5060, gameObject, 0, 4, 4.6f, 3, false, false, transform.position, tmpDir4, UnityEngine.Random.Range(-10, 10));
                }
                atkWait = atkRate;
                break;
            case 510:
                Vector3 tmpDir5 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t2 = 0.55f;
                for (int i = 0; i < 3; i++)
                {
                    // Three marker and projectile pairs 0.1 apart. The damage at t2 is three times
                    // the attack stat from myData.GetMyData(), and project 346 brings the default
                    // double wait back to atkRate.
                    ResourcesHub.Instance.WaitCreateFX(0.1f * i, 5069, gameObject, 0, 0, 0.4f, 0, false, false, transform.position + new Vector3(-0.6f, 0f, 0), Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.1f * i, 5070, gameObject, 0, 0, t2, 4f, false, false, transform.position + new Vector3(-0.5f, 0, 0), tmpDir5, 0);
                }
                SakuyaDamage(t2, myData.GetMyData().atk * 3, -6);
                atkWait = atkRate * 2;

                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0) //原型★龙笛弹「花与突刺的东洋风」
                {
                    atkWait = atkRate;
                }
                break;
            case 531:
                Vector3 tmpDir6 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int sd = 5071;
                float t3 = 0.55f;

                // Project 346 swaps only the marker effect, from 5071 to 5079, and shortens the
                // wait; the 5072 projectile stays the same.
                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0) //原型★龙笛弹「花与突刺的东洋风」
                {
                    sd = 5079;
                }
                // Shots start from the first and second children of the model's second child, so
                // the model must have that hierarchy. The second shot and its damage come 0.2
                // after the first.
                ResourcesHub.Instance.WaitCreateFX(0, sd, gameObject, 0, 0, 0.57f, 0, false, false, transform.GetChild(1).GetChild(0).transform.position, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0, 5072, gameObject, 0, 0, t3, 4f, false, false, transform.GetChild(1).GetChild(0).transform.position, tmpDir6, 0);
                SakuyaDamage(t3, myData.GetMyData().atk, -5);
                ResourcesHub.Instance.WaitCreateFX(0.2f, sd, gameObject, 0, 0, 0.57f, 0, false, false, transform.GetChild(1).GetChild(1).transform.position, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0.2f, 5072, gameObject, 0, 0, t3, 4f, false, false, transform.GetChild(1).GetChild(1).transform.position, tmpDir6, 0);
                SakuyaDamage(t3 + 0.2f, myData.GetMyData().atk, -5);
                atkWait = atkRate * 2;

                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0) //原型★龙笛弹「花与突刺的东洋风」
                {
                    atkWait = atkRate;
                }
                break;
            case 532: //小夜「异色交错的现在昔过去」
                Vector3 tmpDir7 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int sd2 = 5071;
                float t4 = 0.55f;

                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0) //原型★龙笛弹「花与突刺的东洋风」
                {
                    sd2 = 5079;
                }
                for (int i = 0; i < 6; i++)
                {
                    // Each of the six shots starts from a random point up to 0.8 left or right and
                    // 0 to 1 above the character. The projectile leaves that point 0.1 after its
                    // marker.
                    Vector3 tmpV1 = transform.position + new Vector3(UnityEngine.Random.Range(-0.8f, 0.8f), UnityEngine.Random.Range(0, 1f), 0);
                    ResourcesHub.Instance.WaitCreateFX(0.1f * i, sd2, gameObject, 0, 0, 0.57f, 0, false, false, tmpV1, Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.1f * i + 0.1f, 5072, gameObject, 0, 0, t4, 4f, false, false, tmpV1, tmpDir7, 0);
                }
                // Two damage calls at t4 + 0.1 = 0.65 and t4 + 0.35 = 0.9, each three times the
                // attack stat.
                SakuyaDamage(t4 + 0.1f, myData.GetMyData().atk * 3, -5);
                SakuyaDamage(t4 + 0.35f, myData.GetMyData().atk * 3, -5);
                atkWait = atkRate * 2;

                if (CurrentDataHub.Instance.CheckProjectLevel(346) > 0) //原型★龙笛弹「花与突刺的东洋风」
                {
                    atkWait = atkRate;
                }
                break;
            case 511:
                Vector3 tmpDir8 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t5 = 1.3f;
                // A single shot toward the house, with AddBuff(7, 3f) applied at once and no
                // SakuyaDamage here. Project 348 cuts the wait from 2 × atkRate to atkRate.
                ResourcesHub.Instance.WaitCreateFX(0, 5082, gameObject, 0, 0, t5, 1f, false, false, transform.position, tmpDir8, 0);
                CurrentDataHub.Instance.AddBuff(7, 3f);
                atkWait = atkRate * 2;

                if (CurrentDataHub.Instance.CheckProjectLevel(348) > 0) //核心 「强制的弓返契」
                {
                    atkWait = atkRate;
                }
                break;
            case 512:
                Vector3 tmpDir9 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t6 = 0.6f;

                ResourcesHub.Instance.WaitCreateFX(0f, 5086, gameObject, 0, 0, 1.25f, 0, false, false, transform.position, Vector3.up, 0);
                // The projectile starts at 1.25, the value the 5086 effect gets as its sixth
                // argument, and the damage lands at 1.25 + 0.6 = 1.85. The wait is a fixed 100,
                // not derived from atkRate.
                ResourcesHub.Instance.WaitCreateFX(1.25f, 5087, gameObject, 0, 0, t6, 3f, false, false, transform.position + new Vector3(0, 0.9f, 0), tmpDir9, 0);
                SakuyaDamage(t6 + 1.25f, 100, -7);
                atkWait = 100;
                break;
            case 533: //隙间
                ResourcesHub.Instance.WaitCreateFX(0, 5089, gameObject, 0, 0, 0.5f, 0, false, false, transform.position, Vector3.up, 0);
                // The damage gets 0 as its first argument, the same moment as the effect, and the
                // wait is a fixed 200.
                SakuyaDamage(0, 900, -7);
                CurrentDataHub.Instance.AddBuff(5, 10f);
                atkWait = 200;
                break;
            case 534: //隙间的使役「神隐」
                if (!CurrentDataHub.Instance.isMarisa)
                {
                    // Three tries at TransBook(5). Each result above 0 is recorded with
                    // RecordRecycle and thrown from this position; results of 0 or less are
                    // skipped. With isMarisa nothing happens but the wait.
                    for (int i = 0; i < 3; i++)
                    {
                        int tdca = CurrentDataHub.Instance.TransBook(5);
                        if (tdca > 0)
                        {
                            CurrentDataHub.Instance.RecordRecycle(modelID, tdca);
                            CurrentDataHub.Instance.BookTransThrow(tdca, transform.position);
                        }
                    }
                }
                atkWait = atkRate;
                break;
            case 513:
                Vector3 tmpDir10 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                ResourcesHub.Instance.WaitCreateFX(0, 5091, gameObject, 0, 0, 1f, 0, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir10, 0);
                // The effect is offset 0.5 to the left, and the damage at 0.5 uses the attack stat
                // once.
                SakuyaDamage(0.5f, myData.GetMyData().atk, -8);
                atkWait = atkRate;
                break;
            case 514:
                Vector3 tmpDir11 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                StartCoroutine(WaitAni(0.05f));
                // Dashes straight at the house with power 10 and mutekiTime 75. tmpDir11 holds the
                // same direction, used by the optional three-way 5103 fan at -10, 0 and 10.
                dashDir = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                dashPower = 10.0f;
                mutekiTime = 75;
                if (CurrentDataHub.Instance.CheckProjectLevel(357) > 0) //原型 存在的有效性的衰老的郊游的亲卫队（老贤者版）
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5103, gameObject, 0, 0, 3, 0, false, false, transform.position, tmpDir11, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.1f, 5103, gameObject, 0, 0, 3, 0, false, false, transform.position, tmpDir11, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.2f, 5103, gameObject, 0, 0, 3, 0, false, false, transform.position, tmpDir11, 10);
                }
                // The damage at 3.5 is queued whether or not project 357 added the fan.
                SakuyaDamage(3.5f, 18, -8);
                atkWait = atkRate;
                break;
            case 515:
                Vector3 tmpDir12 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float ndl = 2.9f;
                // Four different effect IDs share one volley, with angles -12, -4, 4 and 12 and a
                // random 2.7 to 3.1 from ndl ± 0.2. Meeting 214 repeats the volley 0.5 later, with
                // its own damage at ndl + 0.5 = 3.4.
                ResourcesHub.Instance.WaitCreateFX(0, 5106, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, -4);
                ResourcesHub.Instance.WaitCreateFX(0, 5111, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, 4);
                ResourcesHub.Instance.WaitCreateFX(0, 5112, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, -12);
                ResourcesHub.Instance.WaitCreateFX(0, 5113, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, 12);
                SakuyaDamage(ndl, 50, 2);

                if (CurrentDataHub.Instance.CheckMeeting(214)) //「亡者的婉转」
                {
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5106, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, -4);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5111, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, 4);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5112, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, -12);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5113, gameObject, 0, 0, ndl + UnityEngine.Random.Range(-0.2f, 0.2f), 1, false, false, transform.position, tmpDir12, 12);
                    SakuyaDamage(ndl + 0.5f, 50, 2);
                }

                atkWait = atkRate;
                break;
            case 516: //幽幽子「实在不凡的幽雅之奇术」
                Vector3 tmpDir13 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // One effect and no SakuyaDamage. The wait is a fixed 150 unless project 365
                // switches it to atkRate.
                ResourcesHub.Instance.CreateFX(5118, gameObject, 0, 1, 1.6f, 1f, false, false, transform.position, tmpDir13, 0);
                atkWait = 150;

                if (CurrentDataHub.Instance.CheckProjectLevel(365) > 0) //原型 「紧急范围内的亡灵」
                {
                    atkWait = atkRate;
                }
                break;
            case 517: //攻击
                Vector3 tmpDir14 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // Project 370 takes priority over 369, so only one branch runs: 190 damage for
                // 370, three 50 hits 0.2 apart for 369, or otherwise a single attack-stat hit at 1
                // second.
                if (CurrentDataHub.Instance.CheckProjectLevel(370) > 0) //核心 「生魂「哀怜的冥界蝶」」
                {
                    StartCoroutine(WaitAni(0.05f));
                    ResourcesHub.Instance.CreateFX(5126, gameObject, 0, 0, 0.5f, 0, false, false, transform.position, tmpDir14, 0);
                    SakuyaDamage(0.1f, 190, -10);
                }
                else
                if (CurrentDataHub.Instance.CheckProjectLevel(369) > 0) //原型 蝶短剑「死蝶浮代」
                {
                    StartCoroutine(WaitAni(0.05f));
                    ResourcesHub.Instance.CreateFX(5125, gameObject, 0, 0, 0.75f, 0, false, false, transform.position, tmpDir14, 0);
                    SakuyaDamage(0.1f, 50, -10);
                    SakuyaDamage(0.3f, 50, -10);
                    SakuyaDamage(0.5f, 50, -10);
                }
                else
                {
                    ResourcesHub.Instance.CreateFX(5119, gameObject, 0, 0, 0.9f, 1, false, false, transform.position, tmpDir14, 0);
                    SakuyaDamage(1f, myData.GetMyData().atk, -10);
                }
                atkWait = atkRate;

                // Both checks run in order, so with both projects the later 370 line wins. atkRate
                // 40 gives ToolManager.FloatToInt_ByUp(20f) for 369 alone and
                // ToolManager.FloatToInt_ByUp(10f) when 370 is present.
                if (CurrentDataHub.Instance.CheckProjectLevel(369) > 0) //原型 蝶短剑「死蝶浮代」
                {
                    atkWait = ToolManager.FloatToInt_ByUp(atkRate * 0.5f);
                }
                if (CurrentDataHub.Instance.CheckProjectLevel(370) > 0) //核心 「生魂「哀怜的冥界蝶」」
                {
                    atkWait = ToolManager.FloatToInt_ByUp(atkRate * 0.5f * 0.5f);
                }
                break;
            case 518:
                Vector3 tmpDir15 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                // Four shots at once with angles -9, -3, 3 and 9, and one damage call at 0.9 for
                // twice the attack stat.
                ResourcesHub.Instance.CreateFX(5127, gameObject, 0, 0, 0.9f, 2f, false, false, transform.position, tmpDir15, -9);
                ResourcesHub.Instance.CreateFX(5127, gameObject, 0, 0, 0.9f, 2f, false, false, transform.position, tmpDir15, -3);
                ResourcesHub.Instance.CreateFX(5127, gameObject, 0, 0, 0.9f, 2f, false, false, transform.position, tmpDir15, 3);
                ResourcesHub.Instance.CreateFX(5127, gameObject, 0, 0, 0.9f, 2f, false, false, transform.position, tmpDir15, 9);
                SakuyaDamage(0.9f, myData.GetMyData().atk * 2, -11);
                atkWait = atkRate * 2;
                break;
            case 519: //「念力的纺车」
                Vector3 tmpDir16 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t7 = 0.9f;

                ResourcesHub.Instance.WaitCreateFX(0, 5132, gameObject, 0, 0, 1.66f, 0, false, false, transform.position, Vector3.up, 0);
                // Three shots 0.3 apart from 0.9, the later two nudged 0.1 right and 0.1 up; the
                // single 90 damage lands at t7 + 1 = 1.9.
                ResourcesHub.Instance.WaitCreateFX(0.9f, 5133, gameObject, 0, 0, t7, 2f, false, false, transform.position, tmpDir16, 0);
                ResourcesHub.Instance.WaitCreateFX(1.2f, 5133, gameObject, 0, 0, t7, 2f, false, false, transform.position + new Vector3(0.1f, 0, 0), tmpDir16, 0);
                ResourcesHub.Instance.WaitCreateFX(1.5f, 5133, gameObject, 0, 0, t7, 2f, false, false, transform.position + new Vector3(0, 0.1f, 0), tmpDir16, 0);
                SakuyaDamage(t7 + 1f, 90, 7);
                atkWait = atkRate * 2;
                break;
            case 520: //决意的终着「枯朽伞」
                // This branch moves the character onto the house position before queuing anything,
                // so both effects start there. Its break leaves the switch, skipping the else, and
                // atkWait is a fixed 500.
                if (CurrentDataHub.Instance.CheckProjectLevel(379) > 0 && !CurrentDataHub.Instance.CheckMeeting(219))//核心 「枯朽伞」 没有「提灯」
                {
                    transform.position = TerrainManager.Instance.house.transform.position;
                    ResourcesHub.Instance.WaitCreateFX(0, 5146, gameObject, 0, 0, 3f, 0, false, false, transform.position, Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(2f, 5147, gameObject, 0, 0, 11, 0, false, false, transform.position, Vector3.up, 0);
                    SakuyaDamage(2f, 2700, -12);
                    CurrentDataHub.Instance.AddBuff(0, 10);
                    atkWait = 500;
                    break;
                }
                else
                {
                    Vector3 tmpDir20 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                    // specialSkill acts here as a count of dash charges. With none left, the
                    // opening 5145 and 5140 effects play; with any left they are skipped and one
                    // charge is spent below.
                    if (specialSkill < 1)
                    {
                        ResourcesHub.Instance.WaitCreateFX(0, 5145, gameObject, 0, 0, 1.5f, 0, false, false, transform.position, Vector3.up, 0);
                    }
                    if (specialSkill < 1)
                    {
                        ResourcesHub.Instance.WaitCreateFX(0, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.position + tmpDir20 * 0.5f, Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.2f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.position + tmpDir20 * 0.5f, Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.4f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.position + tmpDir20 * 0.5f, Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.6f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.position + tmpDir20 * 0.5f, Vector3.up, 0);
                    }

                    float t10 = 0.6f;
                    // Two sweeps of 5141 shots follow this character: nine from -30 to 50 in steps
                    // of 10 starting at 0, then eight from 50 back to -20 starting at 0.8. The
                    // damage calls at 0.8 and 1.6 each come 0.8 after a sweep begins.
                    for (int i = 0; i < 9; i++)
                    {
                        ResourcesHub.Instance.WaitCreateFX_Follow(0 + i * 0.1f, 5141, gameObject, 0, 0, t10, 3, false, false, gameObject, tmpDir20, -30 + i * 10);
                    }
                    for (int i = 0; i < 8; i++)
                    {
                        ResourcesHub.Instance.WaitCreateFX_Follow(0 + i * 0.1f + 0.8f, 5141, gameObject, 0, 0, t10, 3, false, false, gameObject, tmpDir20, 50 - i * 10);
                    }
                    SakuyaDamage(t10 + 0.2f, 60, 6);
                    SakuyaDamage(t10 + 1f, 60, 6);
                    CurrentDataHub.Instance.AddBuff(0, 6);

                    // Spending a charge dashes toward the house with power 12, or 10 if charges
                    // remain after the decrement. For example, specialSkill 2 becomes 1 with power
                    // 10, and the next attack takes it to 0 with power 12.
                    if (specialSkill >= 1)
                    {
                        specialSkill--;
                        dashDir = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                        dashPower = 12f;
                        mutekiTime = 115;
                        if (specialSkill > 0)
                        {
                            dashPower = 10f;
                        }
                        ResourcesHub.Instance.WaitCreateFX(0, 5144, gameObject, 0, 150, 0.9f, 0, true, false, transform.position, dashDir, 0);
                    }

                    // atkWait is set only once no charges remain, so while specialSkill stays
                    // above 0 after the decrement this case leaves atkWait as it was.
                    if (specialSkill < 1)
                    {
                        atkWait = atkRate * 2;
                    }
                }
                break;
            case 521: //刃风「刻进的现世之锋利」
                Vector3 tmpDir21 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t11 = 1f;
                // With project 381, seven shots fan out at 0, ±5, ±10 and ±15, each wider pair
                // 0.05 later. Every shot gets four times the attack stat as its fifth argument,
                // and one damage call takes 4 × 6 times the stat at t11.
                if (CurrentDataHub.Instance.CheckProjectLevel(381) > 0) //核心 「时不待时」
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.05f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.1f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.15f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -15);
                    ResourcesHub.Instance.WaitCreateFX(0.05f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.1f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 10);
                    ResourcesHub.Instance.WaitCreateFX(0.15f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 15);
                    SakuyaDamage(t11, myData.GetMyData().atk * 4 * 6, 3);

                    // Meeting 220 repeats the fan 0.5 later; its damage call also uses t11 as its
                    // first argument.
                    if (CurrentDataHub.Instance.CheckMeeting(220)) //核心 500年孤独的旅人
                    {
                        ResourcesHub.Instance.WaitCreateFX(0.5f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.05f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -5);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.1f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -10);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.15f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, -15);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.05f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 5);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.1f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 10);
                        ResourcesHub.Instance.WaitCreateFX(0.5f + 0.15f, 5148, gameObject, 0, myData.GetMyData().atk * 4, t11, 2, false, false, transform.position, tmpDir21, 15);
                        SakuyaDamage(t11, myData.GetMyData().atk * 4 * 6, 3);
                    }
                }
                else
                {
                    // Without project 381: scc straight shots 0.2 apart, 3 or 6 with meeting 220,
                    // each with its own damage at t11 + i * 0.2, i.e. 1.0, 1.2, 1.4 and so on.
                    int scc = 3;
                    if (CurrentDataHub.Instance.CheckMeeting(220)) //核心 500年孤独的旅人
                    {
                        scc = 6;
                    }
                    for (int i = 0; i < scc; i++)
                    {
                        ResourcesHub.Instance.WaitCreateFX(i * 0.2f, 5148, gameObject, 0, myData.GetMyData().atk * 2, t11, 2, false, false, transform.position, tmpDir21, 0);
                        SakuyaDamage(t11 + i * 0.2f, myData.GetMyData().atk * 2, 3);
                    }
                }
                atkWait = atkRate * 2;
                break;
            case 522: //「道士·芳香式之宗家」
                Vector3 tmpDir22 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t12 = 1.4f;
                // Only project 385 queues anything; without it this case only sets atkWait.
                if (CurrentDataHub.Instance.CheckProjectLevel(385) > 0) //核心 蘑菇狼烟
                {
                    // Seven groups of five shots, each group from its own point on an arc over the
                    // character from (-0.5, 0) through (0, 0.58) to (0.5, 0), with one effect ID
                    // per group. Groups start 0.2 apart, from 0 to 1.2. Within a group the centre
                    // shot goes first, ±5 follows 0.1 later and ±10 0.2 later.
                    ResourcesHub.Instance.WaitCreateFX(0, 5157, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.1f, 5157, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.1f, 5157, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.2f, 5157, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.2f, 5157, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.5f, 0f, 0), tmpDir22, 10);
                    // Each group's 168 damage lands at t12 plus that group's start, from 1.4 to
                    // 2.6.
                    SakuyaDamage(t12, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(0.2f, 5154, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.48f, 0.28f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.3f, 5154, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.48f, 0.28f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.3f, 5154, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.48f, 0.28f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.4f, 5154, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.48f, 0.28f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.4f, 5154, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.48f, 0.28f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 0.2f, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(0.4f, 5156, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.285f, 0.47f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5156, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.285f, 0.47f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.5f, 5156, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.285f, 0.47f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.6f, 5156, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.285f, 0.47f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.6f, 5156, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(-0.285f, 0.47f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 0.4f, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(0.6f, 5155, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0f, 0.58f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.6f + 0.1f, 5155, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0f, 0.58f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.6f + 0.1f, 5155, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0f, 0.58f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.6f + 0.2f, 5155, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0f, 0.58f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.6f + 0.2f, 5155, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0f, 0.58f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 0.6f, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(0.8f, 5153, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.285f, 0.47f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.8f + 0.1f, 5153, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.285f, 0.47f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.8f + 0.1f, 5153, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.285f, 0.47f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(0.8f + 0.2f, 5153, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.285f, 0.47f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(0.8f + 0.2f, 5153, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.285f, 0.47f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 0.8f, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(1f, 5151, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.48f, 0.28f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(1f + 0.1f, 5151, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.48f, 0.28f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(1f + 0.1f, 5151, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.48f, 0.28f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(1f + 0.2f, 5151, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.48f, 0.28f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(1f + 0.2f, 5151, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.48f, 0.28f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 1f, 168, 4);

                    ResourcesHub.Instance.WaitCreateFX(1.2f, 5152, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.5f, 0f, 0), tmpDir22, 0);
                    ResourcesHub.Instance.WaitCreateFX(1.2f + 0.1f, 5152, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.5f, 0f, 0), tmpDir22, -5);
                    ResourcesHub.Instance.WaitCreateFX(1.2f + 0.1f, 5152, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.5f, 0f, 0), tmpDir22, 5);
                    ResourcesHub.Instance.WaitCreateFX(1.2f + 0.2f, 5152, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.5f, 0f, 0), tmpDir22, -10);
                    ResourcesHub.Instance.WaitCreateFX(1.2f + 0.2f, 5152, gameObject, 0, 24, t12, 2, false, false, transform.position + new Vector3(0.5f, 0f, 0), tmpDir22, 10);
                    SakuyaDamage(t12 + 1.2f, 168, 4);
                }

                atkWait = atkRate * 2;
                break;
            case 523: //帽子 白炎「无色的缭乱」
                Vector3 tmpDir23 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int jpc = 5165;
                int jpc2 = 5166;
                float t13 = 0.65f;
                // Three pairs of effects that follow this character, 0.2 apart. The damage lands
                // at t13 + 0.2 = 0.85, and AddBuff(0, 9) is applied at once.
                for (int i = 0; i < 3; i++)
                {
                    ResourcesHub.Instance.WaitCreateFX_Follow(i * 0.2f, jpc, gameObject, 0, 0, 0.415f, 0, false, false, gameObject, tmpDir23, 0);
                    ResourcesHub.Instance.WaitCreateFX_Follow(i * 0.2f, jpc2, gameObject, 0, 0, t13, 3, false, false, gameObject, tmpDir23, 0);
                }
                SakuyaDamage(t13 + 0.2f, 90, -13);
                CurrentDataHub.Instance.AddBuff(0, 9);
                atkWait = atkRate * 2;
                break;
            case 524: //帽子 近代怪异大图鉴「明治的侦探小说」
                Vector3 tmpDir24 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int jpc3 = 5175;
                int jpc4 = 5176;
                // Two fans of twelve following shots, released 0.05 apart: one sweeps from 20 down
                // to -35 in steps of 5, the other from -20 up to 35. Six damage calls of
                // ToolManager.FloatToInt_ByUp(10f) run from 0.5 to 0.75.
                for (int i = 0; i < 12; i++)
                {
                    ResourcesHub.Instance.WaitCreateFX_Follow(i * 0.05f, jpc3, gameObject, 0, 0, 1.5f, 4, false, false, gameObject, tmpDir24, 20 + i * -5);
                }
                for (int i = 0; i < 12; i++)
                {
                    ResourcesHub.Instance.WaitCreateFX_Follow(i * 0.05f, jpc4, gameObject, 0, 0, 1.5f, 4, false, false, gameObject, tmpDir24, -20 + i * 5);
                }
                for (int i = 0; i < 6; i++)
                {
                    SakuyaDamage(0.5f + i * 0.05f, ToolManager.FloatToInt_ByUp(10f), 0);
                }
                atkWait = atkRate * 2;
                break;
            case 525: //帽子 无帽子「秋日的黄昏」
                Vector3 tmpDir25 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                int jpc5 = 5179;
                int jpc6 = 5180;
                float t15 = 1f;

                // A marker at once, then three following shots at -5, 0 and 5 after 0.05, and one
                // 45 damage at t15.
                ResourcesHub.Instance.WaitCreateFX_Follow(0, jpc5, gameObject, 0, 0, 0.33f, 0, false, false, gameObject, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX_Follow(0.05f, jpc6, gameObject, 0, 0, t15, 3, false, false, gameObject, tmpDir25, -5);
                ResourcesHub.Instance.WaitCreateFX_Follow(0.05f, jpc6, gameObject, 0, 0, t15, 3, false, false, gameObject, tmpDir25, 0);
                ResourcesHub.Instance.WaitCreateFX_Follow(0.05f, jpc6, gameObject, 0, 0, t15, 3, false, false, gameObject, tmpDir25, 5);
                SakuyaDamage(t15, 45, 8);

                if (CurrentDataHub.Instance.CheckMeeting(224)) //来自核心 「一抹暖橙」
                {
                    int jpc3d = 5183;
                    int jpc4d = 5184;
                    float t16 = 1.5f;
                    for (int i = 0; i < 3; i++)
                    {
                        // Each extra point is a random offset of up to 1 in x and y, and the three
                        // points are 0.2 apart. Its marker plays first and the projectile leaves
                        // the same point 0.6 later.
                        Vector3 randomPos = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), 0f);
                        ResourcesHub.Instance.WaitCreateFX(0 + i * 0.2f, jpc3d, gameObject, 0, 0, 0.6f, 0, false, false, transform.position + randomPos, Vector3.up, 0);
                        ResourcesHub.Instance.WaitCreateFX(0.6f + i * 0.2f, jpc4d, gameObject, 0, 0, t16, 1.5f, false, false, transform.position + randomPos, tmpDir25, 0);
                    }
                    SakuyaDamage(t16 + 0.8f, 150, 8);
                }

                atkWait = atkRate; 
                break;
            case 526://帽子 超略式降灵·万圣节不给糖的话就会捣蛋
                Vector3 tmpDir26 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;

                // Project 398 swaps the effect to 5193, fixes both hits at 280 instead of the
                // attack stat and adds AddBuff(0, 20f). Both branches hit at 0 and 0.5.
                if (CurrentDataHub.Instance.CheckProjectLevel(398) > 0) //原型=丑「丑·Trick Attack」
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5193, gameObject, 0, 0, 1f, 0, false, false, transform.position + tmpDir26 * 0.3f, tmpDir26, 0);
                    SakuyaDamage(0, 280, -14);
                    SakuyaDamage(0.5f, 280, -14);
                    CurrentDataHub.Instance.AddBuff(0, 20f);
                }
                else
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5192, gameObject, 0, 0, 1f, 0, false, false, transform.position + tmpDir26 * 0.3f, tmpDir26, 0);
                    SakuyaDamage(0, myData.GetMyData().atk, -14);
                    SakuyaDamage(0.5f, myData.GetMyData().atk, -14);
                }

                if (CurrentDataHub.Instance.CheckProjectLevel(399) > 0) //核心 「混乱幻想的万圣节狂欢」
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5194, gameObject, 0, 0, 1.25f, 0, false, false, transform.position + new Vector3(0,0.8f,0), Vector3.up, 0);
                    // Project 399 sets metamaCount to 10 on every attack, overwriting whatever it
                    // held.
                    CurrentDataHub.Instance.metamaCount = 10;
                }

                atkWait = atkRate;
                break;
            case 527://帽子 面目·降灵「封闭□□●●的██据点」
                Vector3 tmpDir27 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                float t17 = 0.8f;
                // Three volleys from the children of the model's third child, alternating child 1,
                // child 0, child 1, 0.3 apart. Each marker is followed 0.2 later by three shots at
                // -5, 0 and 5, and the damage lands t17 after those shots.
                ResourcesHub.Instance.WaitCreateFX(0f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.GetChild(2).GetChild(1).position, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0.2f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, -5);
                ResourcesHub.Instance.WaitCreateFX(0.2f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, 0);
                ResourcesHub.Instance.WaitCreateFX(0.2f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, 5);
                SakuyaDamage(t17 + 0.2f, 149, 1);

                ResourcesHub.Instance.WaitCreateFX(0.3f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.GetChild(2).GetChild(0).position, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0.5f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(0).position, tmpDir27, -5);
                ResourcesHub.Instance.WaitCreateFX(0.5f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(0).position, tmpDir27, 0);
                ResourcesHub.Instance.WaitCreateFX(0.5f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(0).position, tmpDir27, 5);
                SakuyaDamage(t17 + 0.5f, 150, 1);

                ResourcesHub.Instance.WaitCreateFX(0.6f, 5140, gameObject, 0, 0, 0.58f, 0, false, false, transform.GetChild(2).GetChild(1).position, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0.8f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, -5);
                ResourcesHub.Instance.WaitCreateFX(0.8f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, 0);
                ResourcesHub.Instance.WaitCreateFX(0.8f, 5141, gameObject, 0, 10, t17 + UnityEngine.Random.Range(-0.2f, 0.2f), 3, false, false, transform.GetChild(2).GetChild(1).position, tmpDir27, 5);
                SakuyaDamage(t17 + 0.8f, 150, 1);

                // The wait is a fixed 200 unless project 403 sets it to half of atkRate.
                atkWait = 200;
                if (CurrentDataHub.Instance.CheckProjectLevel(403) > 0)
                {
                    atkWait = ToolManager.FloatToInt_ByUp(atkRate * 0.5f);
                }
                break;
            case 528://帽子 无帽子「被塞到小盒子里的夏日之花」
                Vector3 tmpDir28 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;

                // Marker and shot both start 0.3 along the direction to the house. The damage at
                // 1.1 is the shot's 0.1 start plus 1, and AddBuff(1, 1) is applied at once.
                ResourcesHub.Instance.WaitCreateFX(0, 5198, gameObject, 0, 0, 0.41f, 0, false, false, transform.position + tmpDir28 * 0.3f, Vector3.up, 0);
                ResourcesHub.Instance.WaitCreateFX(0.1f, 5199, gameObject, 0, 0, 1f, 1f, false, false, transform.position + tmpDir28 * 0.3f, tmpDir28, 0);
                SakuyaDamage(1.1f, myData.GetMyData().atk, 19);
                CurrentDataHub.Instance.AddBuff(1, 1);
                atkWait = atkRate;
                break;
            case 529://帽子 无帽子「八百万亿次攻击」
                Vector3 tmpDir29 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;

                if (CurrentDataHub.Instance.CheckProjectLevel(412) > 0)//核心 「彼方的书信盒」
                {
                    ResourcesHub.Instance.WaitCreateFX(0, 5206, gameObject, 0, 0, 0.62f, 0, false, false, transform.position + tmpDir29 * 0.2f, tmpDir29, 0);
                    SakuyaDamage(0, 400, 77);
                    SakuyaDamage(0.25f, 400, 77);

                    atkWait = atkRate * 2;
                    if (CurrentDataHub.Instance.CheckProjectLevel(420) > 0)//核心 人气斩「自然的叶子中断的空间」
                    {
                        // With project 420 and buff 1 active, the wait drops by the fraction
                        // GetThunder(9) returns. If it returned 0.25 with atkRate 50, atkWait
                        // would be 100 minus ToolManager.FloatToInt_ByUp(25f).
                        if (CurrentDataHub.Instance.CheckBuff(1))
                        {
                            atkWait -= ToolManager.FloatToInt_ByUp(atkWait * CurrentDataHub.Instance.GetThunder(9));
                        }
                    }
                }
                else
                {
                    float t18 = 0.45f;
                    // Without project 412: one marker and three shots at -5, 0 and 5 from 0.55
                    // right and 0.4 up, one 150 damage at t18, and a wait of atkRate.
                    ResourcesHub.Instance.WaitCreateFX(0, 5179, gameObject, 0, 0, 0.66f, 0, false, false, transform.position + new Vector3(0.55f,0.4f,0), Vector3.up, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.05f, 5180, gameObject, 0, 0, t18, 3, false, false, transform.position + new Vector3(0.55f, 0.4f, 0), tmpDir29, -5);
                    ResourcesHub.Instance.WaitCreateFX(0.05f, 5180, gameObject, 0, 0, t18, 3, false, false, transform.position + new Vector3(0.55f, 0.4f, 0), tmpDir29, 0);
                    ResourcesHub.Instance.WaitCreateFX(0.05f, 5180, gameObject, 0, 0, t18, 3, false, false, transform.position + new Vector3(0.55f, 0.4f, 0), tmpDir29, 5);
                    SakuyaDamage(t18, 150, 10);
                    atkWait = atkRate;
                }
                break;
            case 530://帽子 无帽子「人类与待人类超越的契机」
                // Without project 415 nothing is queued and atkWait is set to 50.
                if (CurrentDataHub.Instance.CheckProjectLevel(415) > 0)//核心 「其效果如同死亡一样可怕」
                {
                    Vector3 tmpDir30 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;

                    ResourcesHub.Instance.WaitCreateFX(1f, 5208, gameObject, 0, 0, 0.5f, 0, false, false, transform.position + tmpDir30 * 0.5f, tmpDir30, 0);
                    SakuyaDamage(1.1f, 3666, 999);
                    atkWait = 300;
                    if (CurrentDataHub.Instance.CheckProjectLevel(417) > 0)//核心 「烁射幻视器」
                    {
                        // Each level of project 417 takes 10% off the 300 wait; level 2 subtracts
                        // ToolManager.FloatToInt_ByUp of 300 × 0.2, about 60.
                        atkWait -= ToolManager.FloatToInt_ByUp(atkWait * (CurrentDataHub.Instance.CheckProjectLevel(417) * 0.1f));
                    }
                }
                else
                {
                    atkWait = 50;
                }
                break;
            case 535:
                // Project 438 adds three effects at random points around the house, mostly to its
                // left, at random angles from 0 to 359. It also queues one damage call of 600 plus
                // 40 per level of project 434.
                if (CurrentDataHub.Instance.CheckProjectLevel(438) > 0)//核心 「暗闇与帽子的死」
                {
                    for (int i = 0; i < 3; i++)
                    {
                        ResourcesHub.Instance.WaitCreateFX(i * 0.2f, 5283, gameObject, 0, 0, 0.7f, 0, false, false, TerrainManager.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1.5f, 0f), UnityEngine.Random.Range(-0.7f, 1f), 0f), Vector3.up, UnityEngine.Random.Range(0, 360));
                    }

                    int asc = 600;
                    if (CurrentDataHub.Instance.CheckProjectLevel(434) > 0)//核心 「从围住月的暗闇物」
                    {
                        asc += (CurrentDataHub.Instance.CheckProjectLevel(434) * 40);
                    }
                    SakuyaDamage(0.2f, asc, 101);
                    atkWait = 100;
                }

                // exSkill runs a three-step cycle, one step per attack: 0 dashes in, 1 strikes,
                // and 2 dashes back out and returns to 0. Each step assigns its own atkWait,
                // replacing the 100 set above.
                switch (exSkill)
                {
                    case 0: //第一步
                        Vector3 tmpDir35 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                        dashDir = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                        dashPower = 10f;

                        // cuic starts at 20, gains 20 per level of project 434, and is tripled
                        // with project 436, which also swaps the effect ID and applies AddBuff(1,
                        // 2). Level 2 with 436 gives (20 + 40) × 3 = 180.
                        int oscu = 5273;
                        int cuic = 20;
                        if (CurrentDataHub.Instance.CheckProjectLevel(434) > 0)//核心 「从围住月的暗闇物」
                        {
                            cuic = cuic + (CurrentDataHub.Instance.CheckProjectLevel(434)*20);
                        }
                        if (CurrentDataHub.Instance.CheckProjectLevel(436) > 0)//核心 「新生・粉色暗闇」
                        {
                            oscu = 5276;
                            cuic = cuic * 3;
                            CurrentDataHub.Instance.AddBuff(1, 2);
                        }

                        // In this step the value goes into the following effect's fifth argument
                        // rather than into a SakuyaDamage call, and mark_MeiLingDash is set along
                        // with the dash toward the house.
                        ResourcesHub.Instance.WaitCreateFX_Follow(0f, oscu, gameObject, 0, cuic, 2f, 0, true, true, gameObject, tmpDir35, 0);
                        mark_MeiLingDash = true;
                        exSkill = 1;
                        atkWait = 100;
                        break;
                    case 1:
                        Vector3 tmpDir36 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                        int oscu2 = 5274;
                        int cuic2 = 20;
                        if (CurrentDataHub.Instance.CheckProjectLevel(434) > 0)//核心 「从围住月的暗闇物」
                        {
                            cuic2 = cuic2 + (CurrentDataHub.Instance.CheckProjectLevel(434) * 20);
                        }
                        if (CurrentDataHub.Instance.CheckProjectLevel(436) > 0)//核心 「新生・粉色暗闇」
                        {
                            oscu2 = 5277;
                            cuic2 = cuic2 * 3;
                            CurrentDataHub.Instance.AddBuff(1, 2);
                        }
                        ResourcesHub.Instance.WaitCreateFX_Follow(0f, oscu2, gameObject, 0, 0, 1f, 0, false, false, gameObject, tmpDir36, 0);
                        // Step 1 does not move; its damage is queued 0.2 after the strike effect.
                        SakuyaDamage(0.2f, cuic2, 101);
                        exSkill = 2;
                        atkWait = 50;
                        break;
                    case 2:
                        Vector3 tmpDir37 = (TerrainManager.Instance.house.transform.position - transform.position).normalized;
                        // Step 2 reverses dashDir so it points from the house to this character,
                        // uses dashPower 7 instead of step 0's 10, and queues its damage at 0.
                        dashDir = (transform.position - TerrainManager.Instance.house.transform.position).normalized;
                        dashPower = 7f;

                        int oscu3 = 5275;
                        int cuic3 = 20;
                        if (CurrentDataHub.Instance.CheckProjectLevel(434) > 0)//核心 「从围住月的暗闇物」
                        {
                            cuic3 = cuic3 + (CurrentDataHub.Instance.CheckProjectLevel(434) * 20);
                        }
                        if (CurrentDataHub.Instance.CheckProjectLevel(436) > 0)//核心 「新生・粉色暗闇」
                        {
                            oscu3 = 5278;
                            cuic3 = cuic3 * 3;
                            CurrentDataHub.Instance.AddBuff(1, 2);
                        }
                        ResourcesHub.Instance.WaitCreateFX_Follow(0f, oscu3, gameObject, 0, 0, 0.4f, 0, false, false, gameObject, tmpDir37, 0);
                        SakuyaDamage(0f, cuic3, 101);
                        exSkill = 0;
                        atkWait = 50;
                        break;
                }
                break;
            default:
                // Default only starts the animation coroutine and sets atkWait; no effect or
                // damage is queued.
                StartCoroutine(WaitAni(0.05f));
                atkWait = atkRate * 2; //防止重复触发
                break;
        }
        // Int Random.Range excludes its maximum, so one of the four sounds 9008 to 9011 plays.
        // This runs after every case, including the early break in case 520.
        AudioManager.Instance.PlayGameSound(UnityEngine.Random.Range(9008, 9012));
    }
}
