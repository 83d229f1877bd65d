/*
 * Steers a pooled knife through four states in Update. It flies at the target, spirals around it
 * for totalDuration seconds with a shrinking radius and a rising turn rate, turns quickly to face
 * it, then dashes straight in and recycles on arrival. ResetAll places the knife on a random edge,
 * randomizes its speeds and sets the target. FixedUpdate recycles it after 250 fixed steps,
 * whatever its state.
 */
using UnityEngine;


public class SakuyaKnife : MonoBehaviour
{
    /// <summary>
    /// target is assigned only in ResetAll, so ResetAll must run before Update reads it.
    /// </summary>
    private Transform target;
    private float detectRange = 6f;

    // 旋转状态相关参数
    private float startOrbitRadius=3f;      // 旋转开始时的初始半径
    private float finalOrbitRadius = 0.2f;     // 旋转结束时的最终半径
    private float flySpeed=8f;         // 飞行速度
    private float totalDuration=3f;        // 旋转总时长
    private float baseOrbitSpeed=200;        // 基础旋转速度
    private float maxOrbitSpeed=3200f;         // 旋转速度增加上限

    private float dashSpeed = 10f;
    private float turnSpeed=1000;
    private State _state;
    private float _orbitTimer;
    private float _currentTargetRadius;    // 当前目标半径（随时间插值）

    private int keepTime;
    private enum State { Approaching,Orbiting, Turning,Dashing }

    private void Update()
    {
        switch (_state)
        {
            case State.Approaching:
                // 向目标方向旋转方向向上
                transform.up = (target.position - transform.position).normalized;

                // 向前移动
                transform.Translate(Vector2.up * flySpeed * Time.deltaTime, Space.Self);

                // 距离不超过 detectRange 时进入旋转状态
                if (Vector2.Distance(transform.position, target.position) <= detectRange)
                {
                    _state = State.Orbiting;
                    _orbitTimer = 0f; // 记录开始旋转的时间
                }
                break;

            case State.Orbiting:

                // Example with startOrbitRadius 3.75 and baseOrbitSpeed 425: at 1.5 s, t = 0.5,
                // the radius is (3.75 + 0.2) / 2 = 1.975 and the turn rate is (425 + 3200) / 2 =
                // 1812.5 degrees per second.
                _orbitTimer += Time.deltaTime;

                // 相对位置进度（0 到 1）
                float t = Mathf.Clamp01(_orbitTimer / totalDuration);

                // 半径从初始值线性减小到最终值（靠近）
                _currentTargetRadius = Mathf.Lerp(startOrbitRadius, finalOrbitRadius, t);

                // 旋转速度从基础速度线性插值到增加上限
                float orbitSpeed = Mathf.Lerp(baseOrbitSpeed, maxOrbitSpeed, t);

                // 计算朝向目标的方向
                Vector2 toTarget = (target.position - transform.position).normalized;

                // 旋转方向：顺时针旋转（-90° → 曲线轨道）
                Vector2 tangentDirection = new Vector2(-toTarget.y, toTarget.x);

                // 朝向切线方向转动
                Quaternion toTangentRotation = Quaternion.LookRotation(Vector3.forward, tangentDirection);
                // The knife turns toward the direction perpendicular to the target, so it curves
                // around it. The later Translate moves in local space, so radialAdjust converts
                // toTarget with InverseTransformDirection. It adds 0.2 of that direction only
                // while the knife is outside the current radius.
                transform.rotation = Quaternion.RotateTowards(transform.rotation, toTangentRotation, orbitSpeed * Time.deltaTime);

                // 半径调整（逐渐靠近目标）
                Vector2 radialAdjust = Vector2.Distance(transform.position, target.position) > _currentTargetRadius
                    ? (Vector2)transform.InverseTransformDirection(toTarget) * 0.2f
                    : Vector2.zero;

                // 继续向上飞行
                transform.Translate((Vector2.up + radialAdjust) * flySpeed * Time.deltaTime, Space.Self);

                //旋转时间达到总时长 → 进入转向
                if (_orbitTimer >= totalDuration)
                {

                    // This switch depends only on time, not on distance.
                    _state = State.Turning;
                }
                break;

            case State.Turning:

                //继续重新定位目标
                Vector2 dirToTarget = (target.position - transform.position).normalized;

                //朝向目标方向
                Quaternion targetRotation = Quaternion.LookRotation(Vector3.forward, dirToTarget);

                //快速转向
                transform.rotation = Quaternion.RotateTowards(transform.rotation, targetRotation, turnSpeed * Time.deltaTime);

                //检查转向完成（1度以内）
                if (Quaternion.Angle(transform.rotation, targetRotation) < 1f)
                {
                    // Once within 1 degree of the target direction the knife starts dashing; the
                    // half-speed move below still runs on this frame.
                    _state = State.Dashing;
                }

                // 转动期间缓慢向前飞一点
                transform.Translate(Vector2.up * flySpeed * 0.5f * Time.deltaTime, Space.Self);

                break;

            case State.Dashing:

                // 冲刺飞
                transform.Translate(Vector2.up * dashSpeed * Time.deltaTime, Space.Self);

                // 到达目标则回收
                if (Vector2.Distance(transform.position, target.position) < 0.3f)
                {

                    // Dashing keeps its heading, so if the knife passes without coming within 0.3,
                    // only keepTime recycles it.
                    Huishou();
                }

                break;
        }

    }

    public void ResetAll(Vector3 dir, int turnAngle)
    {

        // Random.Range with ints excludes the upper bound, so this picks one of four edges: x =
        // ±22 with y in [-15, 15], or y = ±15 with x in [-22, 22].
        switch (UnityEngine.Random.Range(0, 4))
        {
            case 0:
                transform.position = new Vector3(-22, UnityEngine.Random.Range(-15f, 15f), 0);
                break;

            case 1:
                transform.position = new Vector3(22, UnityEngine.Random.Range(-15f, 15f), 0);
                break;

            case 2:
                transform.position = new Vector3(UnityEngine.Random.Range(-22f, 22f), 15, 0);
                break;

            case 3:
                transform.position = new Vector3(UnityEngine.Random.Range(-22f, 22f), -15, 0);
                break;

        }

        keepTime = 250;
        transform.up = dir;
        transform.Rotate(0, 0, turnAngle);
        // These random values (flySpeed 15–22, baseOrbitSpeed 400–450, startOrbitRadius 3.5–4)
        // replace the field defaults on every reuse.
        flySpeed = UnityEngine.Random.Range(15f, 22f);
        baseOrbitSpeed = UnityEngine.Random.Range(400f, 450f);
        startOrbitRadius = UnityEngine.Random.Range(3.5f, 4f);

        //6.15改为指向恶魔馆
        target = ManagerBase<TerrainManager>.Instance.house.transform.GetChild(0);
        _state = State.Approaching;
    }

    private void FixedUpdate()
    {
        // Starting from 250, this recycles on the 251st step after ResetAll, and again each step
        // while the object is still active.
        if (keepTime <= 0)
        {
            Huishou();
        }

        if (keepTime > 0)
        {
            keepTime--;
        }
    }

    private void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
