/*
 * Runs one field unit each physics tick, either as a book carrier that shuttles between book
 * stacks and a final stack, as an attacker that walks to the house and strikes, or, for model 536,
 * as a player-driven unit. Update reads keyboard and mouse input into the isW/isS/isA/isD flags,
 * dash and attack timers, and the CurrentDataHub mode counters; FixedUpdate then consumes them
 * through KokoroControl and MoveDash and counts every timer down. Damage enters through
 * BeAttacked, which decides immunity and dodge before BeHit lowers hp and starts the revive
 * countdown that FixedUpdate later completes by restoring max hp.
 */
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
    public int id;
    public int modelID;
    /// <summary>
    /// Holds the live hp and bookCount; every alive check, damage step and book transfer in this
    /// class reads or writes it.
    /// </summary>
    public CurrentCharaData myData;
    public Animator myAni;
    public int atk;
    public int atkRate;
    public int atkWait;
    public int moveSpd;
    public int maxBookStack;
    /// <summary>
    /// Filled in Start from the DataHub table; the walking path stops approaching once within this
    /// distance and attacks instead.
    /// </summary>
    public float maxAtkRange;
    /// <summary>
    /// When false, MoveToTarget_House neither moves nor attacks.
    /// </summary>
    private bool iCanMove;
    /// <summary>
    /// Selects the whole book-carrying branch in FixedUpdate and FindTarget instead of the
    /// house-attacking branch.
    /// </summary>
    private bool isBookType;
    public bool isWorking;
    public GameObject target;
    /// <summary>
    /// Each of these six counters is decremented only while positive, so it rests at zero and
    /// triggers OneTimeCheck on every tick until some code raises it again.
    /// </summary>
    private int quickTime;
    private int halfTime;
    private int oneTime;
    private int twoTime;
    private int fourTime;
    private int tenTime;
    /// <summary>
    /// Huishou runs on the tick this reaches 1 after decrementing, so a value of n fires it n-1
    /// ticks later.
    /// </summary>
    private int dieCountDown;
    /// <summary>
    /// Nonzero means the unit is down and immune; it is frozen while a retreat show plays, and
    /// reaching zero restores full hp.
    /// </summary>
    private int revCountDown;
    /// <summary>
    /// Dash is active while above zero; it drops by 0.2 per tick, so 2 gives about ten ticks and 4
    /// about twenty.
    /// </summary>
    private float dashPower;
    private float dashTime;
    /// <summary>
    /// Shared by the player dash and BackOut, so BackOut also redirects any dash in progress.
    /// </summary>
    private Vector3 dashDir;
    private int touchCD;
    private bool slowDash;
    private bool mark_MeiLingPower;
    private bool mark_MeiLingDash;
    public int uniqueSkill;
    public int specialSkill;
    public int exSkill;
    private Vector3 skillOriginPos;
    /// <summary>
    /// hideTime and mutekiTime both block hits in BeAttacked while positive and are counted down
    /// once per physics tick.
    /// </summary>
    public int hideTime;
    public int mutekiTime;
    private float currentAngle;
    /// <summary>
    /// Extra speed for model 501 only, drained by 50 per tick; a negative remainder is ignored
    /// because GetMoveSpeed adds it only when positive.
    /// </summary>
    public int addSpd;
    /// <summary>
    /// Held-direction flags written by Update each frame and read by KokoroControl in FixedUpdate.
    /// </summary>
    private bool isW;
    private bool isS;
    private bool isA;
    private bool isD;
    /// <summary>
    /// Cooldown in ticks before another Space dash is accepted.
    /// </summary>
    private int dashWait;
    /// <summary>
    /// Position in the current attack combo; FixedUpdate resets it to 0 when comboTime runs down to
    /// 1.
    /// </summary>
    private int atkMode;
    private int comboTime;

    /// <summary>
    /// A unit at exactly 0 hp counts as down, which is the value BeHit clamps to.
    /// </summary>
    public bool CheckAlive()
    {
        if (this.myData.hp > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Spawns nine flying pickups scattered within 4 units of the unit, then adds 9 to pointB,
    /// capped at 100, so 95 becomes 100 rather than 104.
    /// </summary>
    public void PointBDrop()
    {
        for (int i = 0; i < 9; i++)
        {
            GameObject newfood = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly);
            foodFly newfood_jb = newfood.transform.GetComponent<foodFly>();
            // The first argument 6 and the 0.2f are passed through to foodFly unchanged; their
            // meaning is defined by that component.
            newfood_jb.ResetAll(6, base.transform.position + new Vector3(Random.Range(-4f, 4f), Random.Range(-4f, 4f), 0f), 0.2f);
        }
        ManagerBase<CurrentDataHub>.Instance.pointB += 9;
        if (ManagerBase<CurrentDataHub>.Instance.pointB > 100)
        {
            ManagerBase<CurrentDataHub>.Instance.pointB = 100;
        }
    }

    /// <summary>
    /// Returns whether the hit landed. The checks run in a fixed order: downed, hidden, invincible
    /// or model 527 block first, then a summed dodge roll, then model 516's project block, and
    /// finally a running retreat show forces the hit through regardless.
    /// </summary>
    public bool BeAttacked(int damage)
    {
        bool canBeHit = true;
        if (this.revCountDown > 0)
        {
            canBeHit = false;
        }
        if (this.hideTime > 0 || this.modelID == 527 || this.mutekiTime > 0)
        {
            canBeHit = false;
        }
        if (canBeHit)
        {
            // Dodge percentages add up; model 506 with project 322 plus buff 9 gives 95 + 15 = 110
            // passed to Lottery.
            int dodgeChance = 0;
            if (this.modelID == 506 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(322) > 0)
            {
                dodgeChance += 95;
            }
            if (this.modelID == 507)
            {
                dodgeChance += 50;
            }
            if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(9))
            {
                dodgeChance += 15;
            }
            if (ToolManager.Lottery(dodgeChance))
            {
                canBeHit = false;
                // Only the project-322 dodge plays an effect; the 507 and buff dodges are silent.
                if (this.modelID == 506 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(322) > 0)
                {
                    ManagerBase<ResourcesHub>.Instance.CreateFX(5034, base.gameObject, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
                }
            }
            if (this.modelID == 516 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(366) > 0)
            {
                canBeHit = false;
            }
        }
        // This override also lands hits on units that are downed or invincible, since it runs
        // after every immunity check.
        if (ManagerBase<CurrentDataHub>.Instance.retreatShowTime > 0)
        {
            canBeHit = true;
        }
        if (canBeHit)
        {
            this.BeHit(damage);
        }
        return canBeHit;
    }

    /// <summary>
    /// Applies damage without immunity checks, so callers that go through BeAttacked get dodge
    /// handling and direct callers do not.
    /// </summary>
    public void BeHit(int damage)
    {
        this.myData.hp -= damage;
        if (this.modelID == 522 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(386) > 0)
        {
            // With project 386, model 522 is set to 10 hp after any hit, so the down check below
            // never triggers for it.
            this.myData.hp = 10;
        }
        ManagerBase<ResourcesHub>.Instance.CreateFX(5058, base.gameObject, 0, 0, 0.32f, 0f, false, false, base.transform.position, Vector3.up, 0);
        if (this.myData.hp <= 0)
        {
            this.myData.hp = 0;
            // Default revive wait is 300 ticks; project 383 halves it to 150, and the effect
            // choice below keys off whether it is still 300.
            this.revCountDown = 300;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(383) > 0)
            {
                this.revCountDown = 150;
                ManagerBase<ResourcesHub>.Instance.CreateFX(5150, base.gameObject, 0, 0, 3f, 0f, false, false, base.transform.position, Vector3.up, 0);
            }
            if (this.revCountDown == 300)
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5231, base.gameObject, 0, 0, 6f, 0f, false, false, base.transform.position, Vector3.up, 0);
            }
            else
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5231, base.gameObject, 0, 0, 3f, 0f, false, false, base.transform.position, Vector3.up, 0);
            }
            if (this.modelID == 515 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(363) > 0)
            {
                this.FightBack();
            }
            // The first down of the session flips isFirsDown once and opens guide 15 only if
            // record 11 is not yet set.
            if (!ManagerBase<CurrentDataHub>.Instance.isFirsDown)
            {
                ManagerBase<CurrentDataHub>.Instance.isFirsDown = true;
                if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(11) <= 0)
                {
                    ManagerBase<GuideManager>.Instance.BeOpened(15);
                }
            }
        }
    }

    public int GetDamage()
    {
        return this.atk;
    }

    /// <summary>
    /// Starts at one book; for model 501, project 304 adds its level and project 305 adds five per
    /// level, so levels 2 and 1 give 1 + 2 + 5 = 8.
    /// </summary>
    public int GetBookMaxStack()
    {
        int maxStack = 1;
        if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(304) > 0)
        {
            maxStack += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(304);
        }
        if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(305) > 0)
        {
            maxStack += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(305) * 5;
        }
        return maxStack;
    }

    /// <summary>
    /// Only model 501 gets bonuses: project 306 adds 10 per level, 307 adds 20 per level, 308 adds
    /// a flat 230, plus any positive addSpd. With moveSpd 100 and levels 2, 1 and 1 the result is
    /// 100 + 20 + 20 + 230 = 370.
    /// </summary>
    public int GetMoveSpeed()
    {
        int speed = this.moveSpd;
        if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(306) > 0)
        {
            speed += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(306) * 10;
        }
        if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(307) > 0)
        {
            speed += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(307) * 20;
        }
        if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(308) > 0)
        {
            speed += 230;
        }
        if (this.modelID == 501 && this.addSpd > 0)
        {
            speed += this.addSpd;
        }
        return speed;
    }

    public int BookHold()
    {
        return this.myData.bookCount;
    }

    /// <summary>
    /// No upper clamp here, unlike LostBook, which floors the count at zero.
    /// </summary>
    void GetBook(int ct)
    {
        this.myData.bookCount += ct;
        this.BookCountRefresh();
    }

    void LostBook(int ct)
    {
        this.myData.bookCount -= ct;
        if (this.myData.bookCount < 0)
        {
            this.myData.bookCount = 0;
        }
        this.BookCountRefresh();
    }

    /// <summary>
    /// Pushes the unit directly away from the house by up to 160 units per second of frame time,
    /// reusing dashDir for the direction.
    /// </summary>
    public void BackOut()
    {
        this.dashDir = (base.transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
        base.transform.position = Vector3.MoveTowards(base.transform.position, base.transform.position + this.dashDir, Time.deltaTime * 80f * 2f);
    }

    void Awake()
    {
        // The Animator must sit on the first child of this object; a different hierarchy leaves
        // myAni null.
        this.myAni = base.transform.GetChild(0).GetComponent<Animator>();
    }

    void Start()
    {
        // The range table is indexed by modelID minus 500, so model 536 reads entry 36 and models
        // below 500 would index out of range.
        this.maxAtkRange = ManagerBase<DataHub>.Instance.atkDis[this.modelID - 500];
    }

    /// <summary>
    /// Base damage grows with the phase: phase 2 gives 3 + 8 = 11. Mode 1 scales by 1.2, 2 by 1.5,
    /// 3 by 3 and 5 by 5, each passed to FloatToInt_ByUp; modes 0 and 4 keep the base, so phase 2
    /// mode 1 passes 13.2.
    /// </summary>
    private int KokoroDamage(int atkMd)
    {
        int damage = 3 + ManagerBase<CurrentDataHub>.Instance.nowPhase * 4;
        switch (atkMd)
        {
            case 1:
                damage = ToolManager.FloatToInt_ByUp(damage * 1.2f);
                break;
            case 2:
                damage = ToolManager.FloatToInt_ByUp(damage * 1.5f);
                break;
            case 3:
                damage = ToolManager.FloatToInt_ByUp(damage * 3f);
                break;
            case 5:
                damage = ToolManager.FloatToInt_ByUp(damage * 5f);
                break;
        }
        return damage;
    }

    void Update()
    {
        // Model 535 uses its own position reset; every other model uses the shared one.
        if (this.modelID == 535)
        {
            this.PosResetKasen();
        }
        else
        {
            this.PosReset();
        }
        // F1 toggles manual control only while a battle is running, no rocket is active, no
        // retreat show is playing and the game is not over. Otherwise it always releases control.
        if (Input.GetKeyDown(KeyCode.F1) && this.modelID == 536)
        {
            if (ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<Rocket>.Instance.CheckRocket() && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0 && !ManagerBase<GameManager>.Instance.isOver)
            {
                if (ManagerBase<CurrentDataHub>.Instance.kkkrControl)
                {
                    ManagerBase<CurrentDataHub>.Instance.kkkrControl = false;
                }
                else
                {
                    ManagerBase<CurrentDataHub>.Instance.kkkrControl = true;
                }
            }
            else
            {
                ManagerBase<CurrentDataHub>.Instance.kkkrControl = false;
            }
        }

        // All manual input below is read only for model 536 while alive and under manual control;
        // otherwise the flags keep their last values, which KokoroControl only reads under the
        // same control flag.
        if (this.modelID == 536 && this.CheckAlive() && ManagerBase<CurrentDataHub>.Instance.kkkrControl)
        {
            if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
            {
                this.isW = true;
            }
            else
            {
                this.isW = false;
            }
            if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
            {
                this.isS = true;
            }
            else
            {
                this.isS = false;
            }
            if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
            {
                this.isA = true;
            }
            else
            {
                this.isA = false;
            }
            if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
            {
                this.isD = true;
            }
            else
            {
                this.isD = false;
            }
            // nowDir is the direction KokoroControl stored on an earlier physics tick, so a dash
            // needs a held direction and goes the way the unit was last moving.
            if (Input.GetKeyDown(KeyCode.Space) && this.dashWait <= 0 && ManagerBase<CurrentDataHub>.Instance.nowDir != Vector2.zero)
            {
                this.dashWait = 50;
                this.dashDir = ManagerBase<CurrentDataHub>.Instance.nowDir;
                this.dashPower = 2f;
                // Each dash grants 30 ticks of hit immunity through mutekiTime.
                this.mutekiTime = 30;
                // With xi active the dash lasts about twice as long (power 4), recharges in half
                // the time and spawns a damaging effect along its path at mode-5 damage.
                if (ManagerBase<CurrentDataHub>.Instance.xi > 0)
                {
                    this.dashPower = 4f;
                    this.dashWait = 25;
                    ManagerBase<ResourcesHub>.Instance.CreateFX(5304, base.gameObject, 0, this.KokoroDamage(5), 0.5f, 0f, false, false, base.transform.position, this.dashDir, 0);
                }
            }
            if (Input.GetMouseButton(0) && this.atkWait <= 0)
            {
                // Attacks aim from the unit toward the house, not toward the mouse cursor.
                Vector3 atkDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
                // With le active the attack is a two-step loop of the same effect, alternating the
                // last argument between 0 and 1, every 10 ticks.
                if (ManagerBase<CurrentDataHub>.Instance.le > 0)
                {
                    switch (this.atkMode)
                    {
                        case 0:
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5303, base.gameObject, 0, this.KokoroDamage(4), 0.5f, 0f, false, false, base.transform.position, atkDir, 0);
                            this.atkMode++;
                            this.comboTime = 25;
                            this.atkWait = 10;
                            break;
                        case 1:
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5303, base.gameObject, 0, this.KokoroDamage(4), 0.5f, 0f, false, false, base.transform.position, atkDir, 1);
                            this.atkMode = 0;
                            this.comboTime = 25;
                            this.atkWait = 10;
                            break;
                    }
                }
                else
                {
                    // Without le, the combo is three steps; steps one and two allow the next press
                    // after 25 ticks (12 with xi) inside a 50-tick window, and step three ends the
                    // combo with a 50-tick wait (25 with xi).
                    switch (this.atkMode)
                    {
                        case 0:
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5298, base.gameObject, 0, this.KokoroDamage(0), 0.5f, 0f, true, false, base.transform.position, atkDir, 0);
                            this.atkMode++;
                            this.comboTime = 50;
                            this.atkWait = 25;
                            if (ManagerBase<CurrentDataHub>.Instance.xi > 0)
                            {
                                this.atkWait = 12;
                            }
                            break;
                        case 1:
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5299, base.gameObject, 0, this.KokoroDamage(1), 0.55f, 0f, true, false, base.transform.position, atkDir, 0);
                            this.atkMode++;
                            this.comboTime = 50;
                            this.atkWait = 25;
                            if (ManagerBase<CurrentDataHub>.Instance.xi > 0)
                            {
                                this.atkWait = 12;
                            }
                            break;
                        case 2:
                            ManagerBase<ResourcesHub>.Instance.CreateFX(5300, base.gameObject, 0, this.KokoroDamage(2), 0.55f, 0f, true, false, base.transform.position, atkDir, 0);
                            this.atkMode = 0;
                            // comboTime is set to 0 because atkMode is already back at 0, so no
                            // window reset is needed.
                            this.comboTime = 0;
                            this.atkWait = 50;
                            if (ManagerBase<CurrentDataHub>.Instance.xi > 0)
                            {
                                this.atkWait = 25;
                            }
                            // With nu active, the combo finisher also spawns an extra effect at
                            // mode-3 damage.
                            if (ManagerBase<CurrentDataHub>.Instance.nu > 0)
                            {
                                ManagerBase<ResourcesHub>.Instance.CreateFX(5301, base.gameObject, 0, this.KokoroDamage(3), 1f, 3.5f, true, false, base.transform.position, atkDir, 0);
                            }
                            break;
                    }
                }
            }
            // Q, E, R and F each spend pointB to start one mode counter and zero the other three,
            // so at most one of nu, ai, le and xi is active at a time; the costs are 15, 30, 35
            // and 80.
            if (Input.GetKeyDown(KeyCode.Q) && ManagerBase<CurrentDataHub>.Instance.pointB >= 15)
            {
                ManagerBase<CurrentDataHub>.Instance.pointB -= 15;
                ManagerBase<CurrentDataHub>.Instance.nu = 600;
                ManagerBase<CurrentDataHub>.Instance.xi = 0;
                ManagerBase<CurrentDataHub>.Instance.ai = 0;
                ManagerBase<CurrentDataHub>.Instance.le = 0;
            }
            if (Input.GetKeyDown(KeyCode.E) && ManagerBase<CurrentDataHub>.Instance.pointB >= 30)
            {
                ManagerBase<CurrentDataHub>.Instance.pointB -= 30;
                ManagerBase<CurrentDataHub>.Instance.ai = 400;
                ManagerBase<CurrentDataHub>.Instance.xi = 0;
                ManagerBase<CurrentDataHub>.Instance.nu = 0;
                ManagerBase<CurrentDataHub>.Instance.le = 0;
                ManagerBase<ResourcesHub>.Instance.CreateFX(5302, base.gameObject, 0, 0, 10f, 0f, false, false, base.transform.position, Vector3.up, 0);
            }
            if (Input.GetKeyDown(KeyCode.R) && ManagerBase<CurrentDataHub>.Instance.pointB >= 35)
            {
                ManagerBase<CurrentDataHub>.Instance.pointB -= 35;
                ManagerBase<CurrentDataHub>.Instance.le = 500;
                ManagerBase<CurrentDataHub>.Instance.xi = 0;
                ManagerBase<CurrentDataHub>.Instance.ai = 0;
                ManagerBase<CurrentDataHub>.Instance.nu = 0;
            }
            if (Input.GetKeyDown(KeyCode.F) && ManagerBase<CurrentDataHub>.Instance.pointB >= 80)
            {
                ManagerBase<CurrentDataHub>.Instance.pointB -= 80;
                ManagerBase<CurrentDataHub>.Instance.xi = 300;
                ManagerBase<CurrentDataHub>.Instance.nu = 0;
                ManagerBase<CurrentDataHub>.Instance.ai = 0;
                ManagerBase<CurrentDataHub>.Instance.le = 0;
            }
        }
    }

    void FixedUpdate()
    {
        // Nothing below runs while the start menu is open or the game is over, so all timers pause
        // as well.
        if (!ManagerBase<StartWindow>.Instance.CheckMenu() && !ManagerBase<GameManager>.Instance.isOver)
        {
            if (this.isBookType)
            {
                if (this.CheckAlive())
                {
                    if (this.target != null)
                    {
                        this.MoveToTarget_Book();
                        // Retargets as soon as the chosen stack is emptied, reading the stack's id
                        // from its BooKStack component; the final stack is exempt because it is a
                        // drop-off point.
                        if (this.target != ManagerBase<TerrainManager>.Instance.finalStackOBJ && ManagerBase<CurrentDataHub>.Instance.bookStackList[this.target.transform.GetComponent<BooKStack>().id] <= 0)
                        {
                            this.FindTarget();
                        }
                    }
                    else
                    {
                        this.FindTarget();
                    }
                }
            }
            else if (this.CheckAlive())
            {
                // Attackers call FindTarget every tick, which keeps target set to the house before
                // MoveToTarget_House reads it.
                if (this.modelID != 536)
                {
                    this.FindTarget();
                    if (this.myData.hp > 0)
                    {
                        if (this.dashPower <= 0f)
                        {
                            this.MoveToTarget_House();
                        }
                        else
                        {
                            this.MoveDash();
                        }
                    }
                }
                else if (ManagerBase<CurrentDataHub>.Instance.kkkrControl)
                {
                    if (this.dashPower <= 0f)
                    {
                        this.KokoroControl();
                    }
                    else
                    {
                        this.MoveDash();
                    }
                    // Manual control keeps the unit inside x in [-12, 12] and y in [-6, 6]; a
                    // point at (15, 8) is snapped to the corner (12, 6), and z is always set to 0.
                    if (base.transform.position.x > 12f)
                    {
                        if (base.transform.position.y > 6f)
                        {
                            base.transform.position = new Vector3(12f, 6f, 0f);
                        }
                        else if (base.transform.position.y < -6f)
                        {
                            base.transform.position = new Vector3(12f, -6f, 0f);
                        }
                        else
                        {
                            base.transform.position = new Vector3(12f, base.transform.position.y, 0f);
                        }
                    }
                    else if (base.transform.position.x < -12f)
                    {
                        if (base.transform.position.y > 6f)
                        {
                            base.transform.position = new Vector3(-12f, 6f, 0f);
                        }
                        else if (base.transform.position.y < -6f)
                        {
                            base.transform.position = new Vector3(-12f, -6f, 0f);
                        }
                        else
                        {
                            base.transform.position = new Vector3(-12f, base.transform.position.y, 0f);
                        }
                    }
                    else if (base.transform.position.y > 6f)
                    {
                        base.transform.position = new Vector3(base.transform.position.x, 6f, 0f);
                    }
                    else if (base.transform.position.y < -6f)
                    {
                        base.transform.position = new Vector3(base.transform.position.x, -6f, 0f);
                    }
                }
            }
            // Manually controlled model 536 skips every periodic check.
            if (this.quickTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(-1);
                }
            }
            if (this.halfTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(0);
                }
            }
            if (this.oneTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(1);
                }
            }
            if (this.twoTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(2);
                }
            }
            if (this.fourTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(4);
                }
            }
            if (this.tenTime <= 0 && this.CheckAlive())
            {
                if (this.modelID != 536)
                {
                    this.OneTimeCheck(10);
                }
            }
            // Attack cooldown pauses while the unit is down, unlike the other timers below.
            if (this.atkWait > 0 && this.CheckAlive())
            {
                this.atkWait--;
            }
            if (this.quickTime > 0)
            {
                this.quickTime--;
            }
            if (this.halfTime > 0)
            {
                this.halfTime--;
            }
            if (this.oneTime > 0)
            {
                this.oneTime--;
            }
            if (this.twoTime > 0)
            {
                this.twoTime--;
            }
            if (this.fourTime > 0)
            {
                this.fourTime--;
            }
            if (this.tenTime > 0)
            {
                this.tenTime--;
            }
            if (this.dashPower > 0f)
            {
                this.dashPower -= 0.2f;
            }
            if (this.touchCD > 0)
            {
                this.touchCD--;
            }
            if (this.hideTime > 0)
            {
                this.hideTime--;
            }
            if (this.dieCountDown > 0)
            {
                this.dieCountDown--;
            }
            // Checked after the decrement, so a countdown started at 2 calls Huishou on the next
            // tick.
            if (this.dieCountDown == 1)
            {
                this.Huishou();
            }
            // The revive countdown holds while a retreat show is playing, matching BeAttacked
            // letting hits through during it.
            if (this.revCountDown > 0 && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0)
            {
                this.revCountDown--;
                if (this.revCountDown == 0)
                {
                    this.myData.hp = ManagerBase<DataHub>.Instance.GetMaxHP(this.modelID);
                }
            }
            if (this.mutekiTime > 0)
            {
                this.mutekiTime--;
            }
            if (this.addSpd > 0)
            {
                this.addSpd -= 50;
            }
            if (this.dashWait > 0)
            {
                this.dashWait--;
            }
            if (this.comboTime > 0)
            {
                this.comboTime--;
            }
            // Resets the combo when the window reaches its last tick, so letting 49 ticks pass
            // after a hit with a 50-tick window starts the next press from the first step.
            if (this.comboTime == 1)
            {
                this.atkMode = 0;
            }
            // Outside battle, Huishou runs every tick.
            if (!ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                this.Huishou();
            }
            this.Skill();
        }
    }

    /// <summary>
    /// Clears the target and isWorking first, so any branch that finds nothing leaves the unit idle
    /// until the next tick tries again.
    /// </summary>
    void FindTarget()
    {
        this.target = null;
        this.isWorking = false;
        if (this.isBookType)
        {
            // A carrier picks up only while below its stack limit and books remain; otherwise it
            // heads to the final stack if it holds any, or stays idle.
            if (this.myData.bookCount < this.GetBookMaxStack() && ManagerBase<CurrentDataHub>.Instance.totalBook > 0)
            {
                // Three preference orders over the even stacks are chosen by chance: 0-2-4 on
                // Lottery(33), else 2-4-0 on Lottery(50), else 4-0-2. If all three are empty, one
                // of stacks 1, 3 and 5 is picked at random.
                if (ToolManager.Lottery(33))
                {
                    if (ManagerBase<CurrentDataHub>.Instance.bookStackList[0] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[0];
                    }
                    else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[2] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[2];
                    }
                    else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[4] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[4];
                    }
                    else
                    {
                        int stackIndex = ToolManager.GetSingleRandomCount(new int[]
                        {
                            1,
                            3,
                            5
                        });
                        // If the randomly picked odd stack is empty, target stays null for this
                        // tick even when another odd stack still has books.
                        if (ManagerBase<CurrentDataHub>.Instance.bookStackList[stackIndex] > 0)
                        {
                            this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[stackIndex];
                        }
                    }
                }
                else if (ToolManager.Lottery(50))
                {
                    if (ManagerBase<CurrentDataHub>.Instance.bookStackList[2] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[2];
                    }
                    else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[4] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[4];
                    }
                    else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[0] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[0];
                    }
                    else
                    {
                        int stackIndex = ToolManager.GetSingleRandomCount(new int[]
                        {
                            1,
                            3,
                            5
                        });
                        if (ManagerBase<CurrentDataHub>.Instance.bookStackList[stackIndex] > 0)
                        {
                            this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[stackIndex];
                        }
                    }
                }
                else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[4] > 0)
                {
                    this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[4];
                }
                else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[0] > 0)
                {
                    this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[0];
                }
                else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[2] > 0)
                {
                    this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[2];
                }
                else
                {
                    int stackIndex = ToolManager.GetSingleRandomCount(new int[]
                    {
                        1,
                        3,
                        5
                    });
                    if (ManagerBase<CurrentDataHub>.Instance.bookStackList[stackIndex] > 0)
                    {
                        this.target = ManagerBase<TerrainManager>.Instance.stackOBJ[stackIndex];
                    }
                }
            }
            else if (this.myData.bookCount > 0)
            {
                this.target = ManagerBase<TerrainManager>.Instance.finalStackOBJ;
            }
        }
        else
        {
            // Non-carriers always target the house, so isWorking is always true for them.
            this.target = ManagerBase<TerrainManager>.Instance.house;
        }
        if (this.target != null)
        {
            this.isWorking = true;
        }
    }

    private void MoveToTarget_Book()
    {
        // Speed is GetMoveSpeed in hundredths, doubled; a speed of 370 moves up to 7.4 units per
        // second of frame time.
        base.transform.position = Vector3.MoveTowards(base.transform.position, this.target.transform.position, Time.deltaTime * (this.GetMoveSpeed() * 0.01f) * 2f);
    }

    private void MoveToTarget_House()
    {
        if (this.iCanMove)
        {
            // Model 507 does not approach: it is placed on an orbit around the target each tick
            // and attacks whenever its cooldown allows, at any distance.
            if (this.modelID == 507)
            {
                if (this.target != null)
                {
                    float angleJitter = Mathf.Sin(Time.time * 0.7f) * this.angleNoise;
                    // Angle speed is in degrees per second and converted to radians by the
                    // constant, with a slow sine jitter scaled by angleNoise.
                    this.currentAngle += (this.baseAngleSpeed + angleJitter) * Time.fixedDeltaTime * 0.017453292f;
                    float radiusJitter = Mathf.Sin(Time.time * 1.3f) * this.radiusOffset;
                    float radius = this.baseRadius + radiusJitter;
                    // The double-frequency X offset against the single-frequency Y offset bends
                    // the circle into a figure-eight-like path.
                    float offsetX = Mathf.Sin(this.currentAngle * 2f) * this.figureEightStrength;
                    float offsetY = Mathf.Sin(this.currentAngle) * this.figureEightStrength;
                    float x = this.target.transform.position.x + Mathf.Cos(this.currentAngle) * radius + offsetX;
                    float y = this.target.transform.position.y + Mathf.Sin(this.currentAngle) * radius + offsetY;
                    base.transform.position = new Vector3(x, y, 0f);
                }
                if (this.atkWait <= 0)
                {
                    this.Attack();
                }
            }
            else if (Vector2.Distance(base.transform.position, this.target.transform.position) > this.maxAtkRange)
            {
                base.transform.position = Vector3.MoveTowards(base.transform.position, this.target.transform.position, Time.deltaTime * (this.GetMoveSpeed() * 0.01f) * 2f);
            }
            else if (this.atkWait <= 0)
            {
                this.Attack();
            }
        }
    }

    /// <summary>
    /// Slow dashes move at a fixed 4 units per second and model 536 at a fixed 20, so for them
    /// dashPower only sets how long the dash lasts; other models slow down as dashPower decays.
    /// </summary>
    private void MoveDash()
    {
        if (this.slowDash)
        {
            base.transform.position = Vector3.MoveTowards(base.transform.position, base.transform.position + this.dashDir, Time.deltaTime * 2f * 2f);
            return;
        }
        if (this.modelID == 536)
        {
            base.transform.position = Vector3.MoveTowards(base.transform.position, base.transform.position + this.dashDir, Time.deltaTime * 10f * 2f);
            return;
        }
        base.transform.position = Vector3.MoveTowards(base.transform.position, base.transform.position + this.dashDir, Time.deltaTime * this.dashPower * 2f);
    }

    /// <summary>
    /// Opposite keys cancel: W with S alone, or A with D alone, give zero. A horizontal key paired
    /// with W takes priority over S, and S with both A and D resolves to left-down because A is
    /// tested first.
    /// </summary>
    private void KokoroControl()
    {
        if (this.isW || this.isS || this.isA || this.isD)
        {
            if (this.isW)
            {
                if (this.isA)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_leftUp;
                }
                else if (this.isD)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_rightUp;
                }
                else if (this.isS)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = Vector2.zero;
                }
                else
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_up;
                }
            }
            else if (this.isS)
            {
                if (this.isA)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_leftDown;
                }
                else if (this.isD)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_rightDown;
                }
                else
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_down;
                }
            }
            else if (this.isA)
            {
                if (this.isD)
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = Vector2.zero;
                }
                else
                {
                    ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_left;
                }
            }
            else if (this.isD)
            {
                ManagerBase<CurrentDataHub>.Instance.nowDir = ManagerBase<DataHub>.Instance.move_right;
            }
        }
        else
        {
            ManagerBase<CurrentDataHub>.Instance.nowDir = Vector2.zero;
        }
        // TransformVector applies this object's rotation and scale, so the step of 4.5 units per
        // second of frame time is in local axes.
        if (ManagerBase<CurrentDataHub>.Instance.nowDir != Vector2.zero)
        {
            base.transform.position += base.transform.TransformVector(ManagerBase<CurrentDataHub>.Instance.nowDir) * Time.deltaTime * 1.5f * 3f;
        }
    }
}
