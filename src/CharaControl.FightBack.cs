/*
 * Scripted counterattacks for a character, chosen by modelID when FightBack is called. Each
 * supported model queues timed effects through ResourcesHub and damage through SakuyaDamage, and
 * most of them are scheduled with start delays, so the whole sequence is laid out in one call
 * rather than over several frames. Directions come either from the character toward
 * TerrainManager's house or from fixed fan spreads. The two DashWait coroutines stand apart: after
 * a delay they only write the dashDir and dashPower fields.
 */
using System.Collections;
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
    /// <summary>
    /// 突進開始の遅延
    /// </summary>
    /// <param name="tm">遅延時間（秒）</param>
    private IEnumerator DashWait523(float tm)
    {
        // Runs only when started as a coroutine. The direction is taken after the wait, so it uses
        // the character's position at that moment, not the position when the coroutine began.
        yield return new WaitForSeconds(tm);

        // Unit vector from this character to the house. If the two positions coincide, normalized
        // yields the zero vector.
        dashDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
        dashPower = 11f;
    }

    /// <summary>
    /// 突進開始の遅延
    /// </summary>
    /// <param name="tm">遅延時間（秒）</param>
    private IEnumerator DashWait525(float tm)
    {
        // Same delay pattern as DashWait523, but the direction chosen below does not depend on the
        // character's or the house's position.
        yield return new WaitForSeconds(tm);

        // Random.Range with float bounds includes both ends, so the rotation applied to
        // Vector3.left is drawn from -15 to 16.
        dashDir = ManagerBase<ToolManager>.Instance.RotateVec(Vector3.left, Random.Range(-15f, 16f));
        dashPower = 10f;
    }

    /// <summary>
    /// プレイヤー側が攻撃時の行動
    /// </summary>
    public void FightBack()
    {
        // Any modelID other than 513 and 515 leaves the switch with no action.
        switch (modelID)
        {
            // Case 513 is a single knife strike toward the house.
            case 513:
                {
                    // The direction is read once here, so both the effect's offset and its facing
                    // use the character's position at call time.
                    Vector3 tmpHouseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
                    // The effect spawns half a unit from the character toward the house, and the
                    // knife damage follows. Its damage value grows with the phase, e.g. nowPhase 2
                    // gives 100 + 2 × 30 = 160.
                    ManagerBase<ResourcesHub>.Instance.CreateFX(5092, gameObject, 0, 0, 2.1f, 0f, isOneTime: false, isBreak: false, transform.position + tmpHouseDir * 0.5f, tmpHouseDir, -35);

                    // ナイフ
                    SakuyaDamage(1.5f, 100 + ManagerBase<CurrentDataHub>.Instance.nowPhase * 30, 88);
                }
                break;
            case 515: // リクター
                {
                    Vector3 tmpMyDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - transform.position).normalized;
                    // タックル前のインジケーター
                    ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5109, gameObject, 0, 0, 3.33f, 0f, isOneTime: false, isBreak: false, transform.position, Vector3.up, 0);

                    // 氷塊ダメージ
                    float stepTime = 2.2f; // 氷塊のダメージ間隔（固定値）
                    // Two ice waves, at 2.5 s and 3.5 s after the call. Each wave places nine 5110
                    // effects at the character plus one SakuyaDamage call with the same delay, so
                    // the hit lines up with the effects.
                    for (int i = 0; i < 2; ++i)
                    {
                        // tmpRate narrows only the first wave. For i = 0 the last arguments become
                        // -105, -75, -45, -15, 0, 15, 45, 75, 105, while for i = 1 they are the
                        // plain -120 to 120 in steps of 30.
                        int tmpRate = 15;
                        if (i == 1)
                            tmpRate = 0;

                        // All nine share one spawn point, and only the last argument differs.
                        // Adding or removing an entry therefore changes the fan, not the location.
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, -120 + tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, -90 + tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, -60 + tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, -30 + tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, 0);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, 30 - tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, 60 - tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, 90 - tmpRate);
                        ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.5f + i * 1f, 5110, gameObject, 0, 0, 1.15f, 0f, isOneTime: false, isBreak: false, transform.position + new Vector3(0f, 0f, 0f), Vector3.up, 120 - tmpRate);
                        // The damage delay uses the same expression as the effects above, so the
                        // two must be changed together to stay in step.
                        SakuyaDamage(2.5f + i * 1f, 120, 2);
                    }

                    // 光弾ダメージ
                    for (int i = 0; i < 2; ++i)
                    {
                        // Unlike the ice loop, tmpRate stays 15 on both passes. The passes differ
                        // only in lightPos, which puts the source one unit toward +x on the first
                        // pass and -x on the second.
                        int tmpRate = 15;
                        float lightPos = 1f;
                        if (i == 1)
                            lightPos = -1f;

                        // Three bursts per side, at delays 2.04, 2.54 and 3.04 s. Each burst
                        // spawns 27 effects in three rows of nine: last arguments 120 down to
                        // -120, then the same shifted by -15, then by +15. IDs cycle 5106, 5111,
                        // 5112, 5113, so 5106 sits at both ends and the middle of every row. Over
                        // both sides that makes 162 effects and six damage calls.
                        for (int loop = 0; loop < 3; ++loop)
                        {
                            // The third effect argument is stepTime plus up to 0.2 s of random
                            // spread. It is drawn separately for every effect, so effects within
                            // one burst do not all share the same value.
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 120);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 90);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 60);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 30);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 0);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -30);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -60);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -90);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -120);

                            // ずらし
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 120 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 90 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 60 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 30 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 0 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -30 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -60 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -90 - tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -120 - tmpRate);

                            // ずらし
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 120 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 90 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 60 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, 30 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5111, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -30 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5112, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -60 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5113, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -90 + tmpRate);
                            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(loop * 0.5f + 1.04f + 1f, 5106, gameObject, 0, 0, stepTime + Random.Range(0f, 0.2f), 1.4f, isOneTime: false, isBreak: false, transform.position + new Vector3(lightPos, 0f, 0f), Vector3.up, -120 + tmpRate);
                            // Damage lands stepTime after the burst spawns, without the random
                            // extra: loop 0 on either side gives 2.04 + 2.2 = 4.24 s, and loop 2
                            // gives 5.24 s. Changing stepTime moves both the effects' third
                            // argument and this delay.
                            SakuyaDamage(loop * 0.5f + 1.04f + 1f + stepTime, 30, 2);
                        }
                    }
                }
                break;
        }
    }

}
