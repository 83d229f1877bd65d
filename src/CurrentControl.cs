/*
 * Drives several game UI panels and a scripted rocket, all polled each frame or fixed tick rather
 * than event-driven. RankControl pops up a panel over a world object showing up to eight bars from
 * damageRank data. It opens RecRankControl beside it for recycleRank data, and both close once
 * RankControl's tick countdown runs out unless the pointer hovers it. ResShowControl mirrors
 * resource counts only during battle, and RetreatConfirm puts a retreat behind an OK/NO dialog.
 * Rocket plays a tick-timed flight that ends the game, and SettingAudio edits stepped volume
 * settings and closes itself after an idle countdown.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Popup that tracks a world object on screen and shows up to eight ranked bars. It expects child 0
/// to be the panel, holding a title Text, an icon row (child 1) and a bar row (child 2) of at least
/// eight children each.
/// </summary>
public class RankControl : ManagerBase<RankControl>,UnityEngine.EventSystems.IPointerEnterHandler,UnityEngine.EventSystems.IPointerExitHandler
{
    /// <summary>
    /// Stays null until BeOpened, and Update skips following while it is null.
    /// </summary>
    GameObject master;
    RectTransform myRec;
    Text title_TXT;
    //滑鼠是否停在上面：
    bool isKeep;
    //保留時間：
    int keepTime;
    //查看保留時間：
    public bool CheckKeepTime()
    {
        // RecRankControl closes itself as soon as this returns false, so both panels share one
        // lifetime.
        if(keepTime > 0)
        {
            return true;
        }
        return false;
    }
    //重置保留時間：
    public void ResetKeepTime()
    {
        // Counted in FixedUpdate ticks, so an unhovered panel closes about five fixed steps after
        // this call.
        keepTime = 5;
    }
    //查看是否打開：
    public bool CheckOpen()
    {
        // "Open" means only that panel child 0 is active, and both panels refresh only while this
        // holds.
        if(transform.GetChild(0).gameObject.activeSelf)
        {
            return true;
        }
        return false;
    }
    #region Awake
    //喚醒：
    protected override void Awake()
    {
        //啟動喚醒
        base.Awake();
        //初始化
        InitializedAll();
    }
    #endregion

    #region Update
    //更新：
    void Update()
    {
        if(master != null)
        {
            Follow();
        }
    }
    //固定更新：
    void FixedUpdate()
    {
        // A right mouse button press hides the panel but leaves keepTime running, so the countdown
        // still applies to RecRankControl.
        if(Input.GetMouseButton(1))
        {
            BeClosed();
        }
        // The decrement comes before the close check. Starting from 5 unhovered, the counts run 4,
        // 3, 2, 1, 0, and the panel hides on the fifth tick and then every tick after.
        if(keepTime > 0)
        {
            keepTime -- ;
        }
        if(keepTime <= 0)
        {
            BeClosed();
        }
        // Re-arming after the close check means a hovered panel survives: keepTime is topped back
        // to 5 each tick, so it never reaches zero while the pointer stays.
        if(isKeep)
        {
            ResetKeepTime();
        }
        // The panel is rebuilt every fixed tick while open, so bar lengths track live data without
        // any change notice.
        if(CheckOpen())
        {
            RefreshMessage();
        }
    }
    #endregion

    #region 更新訊息
    public void RefreshMessage()
    {
        //用來設定佔有的欄位數：
        int shownCount = 0;
        // Each of the 8 slots is hidden first and then shown again only if its value is above
        // zero, so slots that fall to zero disappear. shownCount counts only the shown slots for sizing.
        for(int i = 0; i < 8; i ++)
        {
            transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(false);
            if(ManagerBase<CurrentDataHub>.Instance.damageRank_Value[i] > 0)
            {
                //佔用的欄位數加一：
                shownCount ++;

                transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(true);
                transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(true);
                // The rank title is used as a key into imageDic, so every title that can appear
                // with a positive value needs a sprite entry there.
                transform.GetChild(0).GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[ManagerBase<CurrentDataHub>.Instance.damageRank_Title[i]];
                // The fraction of maxCount sets both fill and marker, e.g. 30 of 60 gives 0.5.
                float showRate = ManagerBase<CurrentDataHub>.Instance.damageRank_Value[i]/ManagerBase<CurrentDataHub>.Instance.maxCount;
                transform.GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<Image>().fillAmount = showRate;
                // The marker sits at the fill's end on a 250-wide bar, minus 7; for showRate 0.5
                // that gives x = 125 - 7 = 118.
                transform.GetChild(0).GetChild(2).GetChild(i).GetChild(1).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(250 * showRate - 7f, 0, 0);
            }
        }
        // Height is an 80 base plus 60 per shown row, e.g. three positive slots give 80 + 180 =
        // 260. The width stays at 400.
        myRec.sizeDelta = new Vector2(400,80 + shownCount*60);
    }
    #endregion

    #region 打開、關閉、跟隨
    //打開：
    public void BeOpened(GameObject mst)
    {
        // The countdown is armed before the panel shows, so the first FixedUpdate after opening
        // does not close it again.
        ResetKeepTime();
        transform.GetChild(0).gameObject.SetActive(true);
        title_TXT.text = ManagerBase<TextManager>.Instance.GetTextBySystem(50);
        master = mst;
        // master must be assigned before this call, since Follow reads its position immediately to
        // place the panel in the same frame.
        Follow();
        // The panel passes its own GameObject, so RecRankControl can position itself from this
        // panel's RectTransform.
        ManagerBase<RecRankControl>.Instance.BeOpened(this.gameObject);
    }
    //關閉：
    public void BeClosed()
    {
        // Only the panel child is hidden; master is kept, so Update keeps moving the empty root
        // until it is reopened.
        transform.GetChild(0).gameObject.SetActive(false);
    }
    //跟隨：
    void Follow()
    {
        // The target is a point one world unit above master, projected to screen pixels by the
        // main camera, which must exist.
        this.transform.position = Camera.main.WorldToScreenPoint(master.transform.position + new Vector3(0f, 1f, 0f));
    }
    #endregion

    #region 初始化
    /// <summary>
    /// Runs from Awake, so the cached RectTransform and title exist before any BeOpened call.
    /// </summary>
    void InitializedAll()
    {
        //找到自己的RectTransform：
        myRec = this.transform.GetComponent<RectTransform>();
        //找到主標題：
        title_TXT = transform.GetChild(0).GetChild(0).GetComponent<Text>();
        //重置所有：
        ResetAll();
    }
    public void ResetAll()
    {
        for(int i = 0; i < 8; i ++)
        {
            transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(false);
        }
        // Collapses to the 80-high base with no rows, matching RefreshMessage when every value is
        // zero.
        myRec.sizeDelta = new Vector2(400,80);
    }
    #endregion

    #region 確認滑鼠位置：
    /// <summary>
    /// Pairs with FixedUpdate: while isKeep is true the countdown is restored each tick.
    /// </summary>
    public void OnPointerEnter(UnityEngine.EventSystems.PointerEventData eventData)
    {
        isKeep = true;
    }

    void UnityEngine.EventSystems.IPointerExitHandler.OnPointerExit(UnityEngine.EventSystems.PointerEventData eventData)
    {
        isKeep = false;
    }
    #endregion
}

//第二排名：
public class RecRankControl : ManagerBase<RecRankControl>
{
    //要跟隨誰：
    GameObject master;
    /// <summary>
    /// Sized and positioned like RankControl's rect; the 410 offset in Follow leaves a 10-unit gap
    /// after RankControl's 400 width.
    /// </summary>
    RectTransform myRec;
    Text title_TXT;
    /// <summary>
    /// A light blue used for every bar whose title is not the special 130 case.
    /// </summary>
    Color blue = new Color(0.4f,0.8f,1f,1f);
    #region Awake
    //喚醒：
    protected override void Awake()
    {
        //啟動喚醒
        base.Awake();
        //初始化
        InitializedAll();
    }
    #endregion

    #region Update
    //更新：
    void Update()
    {
        if(master != null)
        {
            Follow();
        }
    }
    //固定更新：
    void FixedUpdate()
    {
        // This panel has no timer of its own: it closes on a right mouse button press or when
        // RankControl's countdown has run out.
        if(Input.GetMouseButton(1))
        {
            BeClosed();
        }
        if(!ManagerBase<RankControl>.Instance.CheckKeepTime())
        {
            BeClosed();
        }
        // Refresh is tied to RankControl being open, not to this panel's own state.
        if(ManagerBase<RankControl>.Instance.CheckOpen())
        {
            RefreshMessage();
        }
    }
    #endregion

    #region 更新訊息
    public void RefreshMessage()
    {
        //用來設定佔有的欄位數：
        int shownCount = 0;
        for(int i = 0; i < 8; i ++)
        {
            transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(false);
            if(ManagerBase<CurrentDataHub>.Instance.recycleRank_Value[i] > 0)
            {
                //佔用的欄位數加一：
                shownCount ++;

                transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(true);
                transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(true);
                transform.GetChild(0).GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[ManagerBase<CurrentDataHub>.Instance.recycleRank_Title[i]];
                // maxCount2 is the scale for this column, kept apart from maxCount in the other
                // panel.
                float showRate = ManagerBase<CurrentDataHub>.Instance.recycleRank_Value[i] / ManagerBase<CurrentDataHub>.Instance.maxCount2;
                transform.GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<Image>().fillAmount = showRate;
                transform.GetChild(0).GetChild(2).GetChild(i).GetChild(1).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(250 * showRate - 7f, 0, 0);
                // Colours are written every refresh in both branches, so a slot that shows title
                // 130 and later another title does not stay red.
                if(ManagerBase<CurrentDataHub>.Instance.recycleRank_Title[i] == 130)
                {
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<Image>().color = Color.red;
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(1).GetComponent<Image>().color = Color.red;
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(2).GetComponent<Image>().color = Color.red;
                }
                else
                {
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(0).GetComponent<Image>().color = blue;
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(1).GetComponent<Image>().color = blue;
                    transform.GetChild(0).GetChild(2).GetChild(i).GetChild(2).GetComponent<Image>().color = blue;
                }
            }
        }
        // Same sizing as RankControl: 80 plus 60 per shown row.
        myRec.sizeDelta = new Vector2(400,80 + shownCount*60);
    }
    #endregion

    #region 打開、關閉、跟隨
    //打開：
    public void BeOpened(GameObject mst)
    {
        // The countdown is not reset here; RankControl.BeOpened resets it just before calling
        // this.
        transform.GetChild(0).gameObject.SetActive(true);
        title_TXT.text = ManagerBase<TextManager>.Instance.GetTextBySystem(51);
        master = mst;
        Follow();
    }
    //關閉：
    public void BeClosed()
    {
        transform.GetChild(0).gameObject.SetActive(false);
    }
    //跟隨：
    void Follow()
    {
        // The anchored position copies master's rect shifted 410 to the right, so master must
        // carry a RectTransform in a compatible parent space.
        myRec.anchoredPosition3D = master.GetComponent<RectTransform>().anchoredPosition3D + new Vector3(410f,0,0);
    }
    #endregion

    #region 初始化
    void InitializedAll()
    {
        //找到自己的RectTransform：
        myRec = this.transform.GetComponent<RectTransform>();
        //找到主標題：
        title_TXT = transform.GetChild(0).GetChild(0).GetComponent<Text>();
        //重置所有：
        ResetAll();
    }
    public void ResetAll()
    {
        for(int i = 0; i < 8; i ++)
        {
            transform.GetChild(0).GetChild(1).GetChild(i).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(false);
        }
        myRec.sizeDelta = new Vector2(400,80);
    }
    #endregion
}

/// <summary>
/// HUD that is shown only during battle and writes item counts into cached Text fields every frame.
/// </summary>
public class ResShowControl : ManagerBase<ResShowControl>
{
    //查看食材與道具，分成四個部分：
    Text book_TXT;
    Text star_TXT;
    Text doll_TXT;
    //依時取對應的食材組合：
    GameObject foodMetaList;
    Text yakiA_TXT;
    Text yakiB_TXT;
    Text metaA_TXT;
    Text metaB_TXT;
    Text metaC_TXT;
    Text metaD_TXT;
    #region Awake
    //喚醒：
    protected override void Awake()
    {
        //啟動喚醒
        base.Awake();
        // Children 0 to 2 each hold their count Text as their own child 0; child 3 holds six food
        // entries laid out the same way.
        book_TXT = transform.GetChild(0).GetChild(0).GetComponent<Text>();
        star_TXT = transform.GetChild(1).GetChild(0).GetComponent<Text>();
        doll_TXT = transform.GetChild(2).GetChild(0).GetComponent<Text>();
        foodMetaList = transform.GetChild(3).gameObject;
        yakiA_TXT = foodMetaList.transform.GetChild(0).GetChild(0).GetComponent<Text>();
        yakiB_TXT = foodMetaList.transform.GetChild(1).GetChild(0).GetComponent<Text>();
        metaA_TXT = foodMetaList.transform.GetChild(2).GetChild(0).GetComponent<Text>();
        metaB_TXT = foodMetaList.transform.GetChild(3).GetChild(0).GetComponent<Text>();
        metaC_TXT = foodMetaList.transform.GetChild(4).GetChild(0).GetComponent<Text>();
        metaD_TXT = foodMetaList.transform.GetChild(5).GetChild(0).GetComponent<Text>();
    }
    #endregion

    #region Update
    //更新：
    void Update()
    {
        // Runs every frame. Opened and Closed check activeSelf first, so repeated calls do not
        // toggle anything.
        if(ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            Opened();
            Show();
        }
        else
        {
            Closed();
        }
    }
    #endregion

    #region 顯示
    void Show()
    {
        book_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.nowBook);
        star_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.nowStar);
        // This count is the number of children under charaList_base, not a stored counter.
        doll_TXT.text = ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount.ToString();
        yakiA_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.yakiTori);
        yakiB_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.yakiYatsume);
        metaA_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.chickenLeg);
        metaB_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.yatsumeunagi);
        metaC_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.kinoko);
        metaD_TXT.text = ToolManager.ItemStackCount(ManagerBase<CurrentDataHub>.Instance.negi);
    }
    #endregion

    #region 開啟、關閉
    void Opened()
    {
        if(!this.transform.GetChild(0).gameObject.activeSelf)
        {
            this.transform.GetChild(0).gameObject.SetActive(true);
        }
        if(!this.transform.GetChild(1).gameObject.activeSelf)
        {
            this.transform.GetChild(1).gameObject.SetActive(true);
        }
        if(!this.transform.GetChild(2).gameObject.activeSelf)
        {
            this.transform.GetChild(2).gameObject.SetActive(true);
        }
        // The food list follows the unlock check for id 31 every frame, so it appears or hides as
        // soon as that state changes.
        if(ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(31))
        {
            if(!foodMetaList.activeSelf)
            {
                foodMetaList.SetActive(true);
            }
        }
        else
        {
            if(foodMetaList.activeSelf)
            {
                foodMetaList.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Hides all four groups when not in battle, including the food list whatever its unlock state.
    /// </summary>
    void Closed()
    {
        if(this.transform.GetChild(0).gameObject.activeSelf)
        {
            this.transform.GetChild(0).gameObject.SetActive(false);
        }
        if(this.transform.GetChild(1).gameObject.activeSelf)
        {
            this.transform.GetChild(1).gameObject.SetActive(false);
        }
        if(this.transform.GetChild(2).gameObject.activeSelf)
        {
            this.transform.GetChild(2).gameObject.SetActive(false);
        }
        if(foodMetaList.activeSelf)
        {
            foodMetaList.SetActive(false);
        }
    }
    #endregion
}
/// <summary>
/// Yes/no dialog whose visibility is the root Image plus two button objects, not the GameObject's
/// own active state.
/// </summary>
public class RetreatConfirm : ManagerBase<RetreatConfirm>
{
    Image myIMG;
    Button ok_BT;
    Button no_BT;
    #region Awake
    //喚醒：
    protected override void Awake()
    {
        //啟動喚醒
        base.Awake();
        // Binding must run before Close, since Close uses the fields Binding fills.
        Binding();
        Close();
    }
    #endregion

    #region 按鈕
    void OK()
    {
        // All three conditions must hold: in battle, game not over, and record 13 above zero.
        // Otherwise OK does nothing and the dialog stays open.
        if(ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<GameManager>.Instance.isOver && ManagerBase<CurrentDataHub>.Instance.CheckRecord(13) > 0)
        {
            ManagerBase<TerrainManager>.Instance.Retreat();
            // Sets the retreat display counter to 500 before the camera move and phase display
            // that follow.
            ManagerBase<CurrentDataHub>.Instance.retreatShowTime = 500;
            ManagerBase<CameraFollow>.Instance.GoToMarisaHome();
            ManagerBase<PhaseControl>.Instance.ShowRetreat();
            Close();
        }
    }
    void NO()
    {
        Close();
    }
    #endregion

    #region 顯示與關閉
    void Binding()
    {
        myIMG = transform.GetComponent<Image>();
        ok_BT = transform.GetChild(0).GetComponent<Button>();
        no_BT = transform.GetChild(1).GetComponent<Button>();
        // Listeners are added once in Awake; a second Binding call would add duplicate handlers.
        ok_BT.onClick.AddListener(delegate(){OK();});
        no_BT.onClick.AddListener(delegate(){NO();});
        
    }
    /// <summary>
    /// Public entry point; the dialog hides only through OK (when allowed) or NO.
    /// </summary>
    public void BeOpened()
    {
        myIMG.enabled = true;
        ok_BT.gameObject.SetActive(true);
        no_BT.gameObject.SetActive(true);
    }
    void Close()
    {
        myIMG.enabled = false;
        ok_BT.gameObject.SetActive(false);
        no_BT.gameObject.SetActive(false);
    }
    #endregion
}
//在按下發射按鈕後執行：
public class Rocket : ManagerBase<Rocket>
{
    //起始座標：
    Vector3 originPos;
    //上升速度：
    float spd;
    //減速的速度：
    public float slowSpd;
    //增速與最大速度：
    public float addSpd;
    public float maxSpd;
    //暫存時間：
    int tim;
    //是否啟動：
    public bool isOK;
    //用來開火箭尾巴：
    Animator myAni;
    //動畫時間：
    public int onePhaseTime;
    /// <summary>
    /// Tick marks counted by tim: acceleration ends 50 ticks before onePhaseTime, drifting runs
    /// until twoPahseTime + 25, falling runs from twoPahseTime, and threePahseTime ends the
    /// sequence.
    /// </summary>
    public int twoPahseTime;
    public int threePahseTime;
    /// <summary>
    /// Speed captured at onePhaseTime - 50, so the brake removes an equal slice per tick and
    /// reaches about zero in 50 ticks.
    /// </summary>
    float markSpd;
    /// <summary>
    /// Total time copied at the end of the flight, kept for later readers.
    /// </summary>
    public int finalTime;
    //查看是否啟用：
    public bool CheckRocket()
    {
        if(isOK)
        {
            return true;
        }
        return false;
    }
    #region Awake
    //喚醒：
    protected override void Awake()
    {
        //啟動喚醒
        base.Awake();
        //記錄起始座標：
        originPos = new Vector3(4.5f,-21.5f,0);
        //記錄動畫機：
        myAni = this.transform.GetComponent<Animator>();
        // Children and the Animator must exist here, since ResetAll toggles the last two children
        // and plays Idle.
        ResetAll();
    }
    #endregion

    #region FixedUpdate
    //固定更新：
    void FixedUpdate()
    {
        // All motion is keyed to the tick counter, so the phase windows below may overlap and run
        // in the same tick.
        if(isOK)
        {
            // If onePhaseTime were 400, the rocket accelerates from tick 50 to 349, adding addSpd
            // per tick until spd reaches maxSpd.
            if(tim >= 50 && tim < onePhaseTime - 50)
            {
                if(spd < maxSpd)
                {
                    spd += addSpd;
                }
                Fly();
            }
            // With onePhaseTime at 400, the second-to-last child appears at tick 70 and is swapped
            // for the last child at tick 210.
            if(tim == 70)
            {
                transform.GetChild(transform.childCount - 2).gameObject.SetActive(true);
            }
            if(tim == onePhaseTime - 190)
            {
                transform.GetChild(transform.childCount - 1).gameObject.SetActive(true);
                transform.GetChild(transform.childCount - 2).gameObject.SetActive(false);
            }
            if(tim == onePhaseTime - 120)
            {
                transform.GetChild(transform.childCount - 1).gameObject.SetActive(false);
            }
            // With onePhaseTime at 400, the Animator's isBreak trigger fires at tick 300.
            if(tim == onePhaseTime - 100)
            {
                myAni.SetTrigger("isBreak");
            }
            if(tim == onePhaseTime - 50)
            {
                markSpd = spd;
            }
            // With onePhaseTime at 400, ticks 351 to 399 each subtract markSpd/50, while Fly still
            // moves the rocket.
            if(tim > onePhaseTime - 50 && tim < onePhaseTime)
            {
                if(spd > 0)
                {
                    spd -= markSpd/50f;
                }
                Fly();
            }
            // Zeroed so that Fall later starts accelerating from rest.
            if(tim == onePhaseTime)
            {
                spd = 0f;
            }
            // Drift and spin start 25 ticks before onePhaseTime, so they overlap the braking
            // window.
            if(tim >= onePhaseTime - 25 && tim < twoPahseTime + 25)
            {
                FlySlow();
                Rotate();
            }
            // Fall runs for ticks twoPahseTime to threePahseTime - 1, accelerating again up to
            // maxSpd.
            if(tim >= twoPahseTime && tim < threePahseTime)
            {
                Fall();
            }
            // OverSet calls ResetAll, which sets isOK to false, so the tick loop stops after this
            // tick's increment.
            if(tim == threePahseTime)
            {
                OverSet();
            }
            tim ++;
        }
    }
    #endregion

    #region 飛與飛慢
    void Fly()
    {
        // The step follows the rocket's local up axis, scaled by its world scale, with speed times
        // 3 per unit time.
        this.transform.position += this.transform.TransformVector(Vector3.up) * Time.deltaTime * spd * 3;
    }
    void FlySlow()
    {
        // A constant sideways drift along the local left axis at slowSpd times 3.
        this.transform.position += this.transform.TransformVector(Vector3.left) * Time.deltaTime * slowSpd * 3;
    }
    void Fall()
    {
        if(spd < maxSpd)
        {
            spd += addSpd;
        }
        this.transform.position += this.transform.TransformVector(Vector3.down) * Time.deltaTime * spd * 3;
    }
    void Rotate()
    {
        // Child 1 turns 2.4 degrees per tick, one full turn every 150 ticks.
        this.transform.GetChild(1).Rotate(0,0,2.4f);
    }
    #endregion

    #region 初始化
    //啟動：
    public void Shoot()
    {
        // Starts the tick sequence on the next FixedUpdate and closes the meeting window.
        isOK = true;
        ManagerBase<CurrentDataHub>.Instance.kkkrControl = false;
        ManagerBase<MeetingWindow>.Instance.BeClosed();
    }
    public void ResetAll()
    {
        //設定座標：
        this.transform.position = originPos;
        // Child 1's rotation is reset to upright, undoing Rotate from a previous flight.
        this.transform.GetChild(1).up = Vector3.up;
        //暫存時間：
        tim = 0;
        //速度歸零：
        spd = 0f;
        //啟動設為否：
        isOK = false;
        transform.GetChild(transform.childCount - 1).gameObject.SetActive(false);
        transform.GetChild(transform.childCount - 2).gameObject.SetActive(false);
        myAni.Play("Idle");
    }
    void OverSet()
    {
        // Resetting first returns the rocket to its start and stops the sequence before the
        // end-of-game state is written.
        ResetAll();
        ManagerBase<GameManager>.Instance.isOver = true;
        ManagerBase<CurrentDataHub>.Instance.houseIMG = false;
        ManagerBase<ResourcesHub>.Instance.CreateFX(5228,this.gameObject,0,0,1.1f,0f,false,false,new Vector3(0.65f,-0.5f,0),Vector3.up,0);
        ManagerBase<CurrentDataHub>.Instance.ClearBookStack();
        ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_boomBack).transform.GetComponent<BoomBack>().ResetAll();
        // Record 17 keeps the smallest positive total time. With a stored 900 and now 700 it
        // becomes 700; with a stored 600 it stays 600; when none is stored it takes now.
        if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(17) <= 0)
        {
            ManagerBase<CurrentDataHub>.Instance.RecordSet(17,ManagerBase<CurrentDataHub>.Instance.nowTotalTime);
        }
        else
        {
            if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(17) > ManagerBase<CurrentDataHub>.Instance.nowTotalTime)
            {
                ManagerBase<CurrentDataHub>.Instance.RecordSet(17,ManagerBase<CurrentDataHub>.Instance.nowTotalTime);
            }
        }
        finalTime = ManagerBase<CurrentDataHub>.Instance.nowTotalTime;
        StartCoroutine(OverCon());
    }
    IEnumerator OverCon()
    {
        // The wait is in scaled game time, so a zero time scale would delay the overlay.
        yield return new WaitForSeconds(5f);
        ManagerBase<OverControl>.Instance.Show();
    }
    #endregion
}















//SettingAudio：設定音量頁面：
public class SettingAudio : MonoBehaviour,UnityEngine.EventSystems.IPointerEnterHandler,UnityEngine.EventSystems.IPointerExitHandler
{
    //暫存時間：
    public int tim;
    //是否停留：
    bool isKeep;
    /// <summary>
    /// Slots 0 to 3 are stepped values with a ceiling of 10, edited by the minus (child 1) and plus
    /// (child 2) buttons under children 5 to 8. Slot 4 is the toggle at child 9.
    /// </summary>
    void Awake()
    {
        //初始化：
        isKeep = false;
        transform.GetChild(5).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(false,0,10);});
        transform.GetChild(5).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(true,0,10);});

        transform.GetChild(6).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(false,1,10);});
        transform.GetChild(6).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(true,1,10);});

        transform.GetChild(7).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(false,2,10);});
        transform.GetChild(7).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(true,2,10);});

        transform.GetChild(8).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(false,3,10);});
        transform.GetChild(8).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate(){UpDownChange(true,3,10);});

        transform.GetChild(9).GetComponent<Toggle>().onValueChanged.AddListener(delegate(bool a){SwitchToggle(4,9);});
    }
    /// <summary>
    /// Same countdown as the rank popup: it ticks down, closes at zero and is re-armed to
    /// settingWaitTime while hovered. Deactivating the object also stops these ticks.
    /// </summary>
    void FixedUpdate()
    {
        if(tim > 0)
        {
            tim -- ;
        }
        if(tim <= 0)
        {
            Closed();
        }
        if(isKeep)
        {
            tim = ManagerBase<GameManager>.Instance.settingWaitTime;
        }
    }
    #region 開啟、關閉
    /// <summary>
    /// tim is left untouched here, so the panel stays up only if tim is already positive or the
    /// pointer enters.
    /// </summary>
    public void Opened()
    {
        // Assigning isOn raises onValueChanged when the value differs, which writes the same slot
        // back and saves again.
        if(ManagerBase<GameManager>.Instance.settingDic[4] > 0)
        {
            transform.GetChild(9).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(9).GetComponent<Toggle>().isOn = false;
        }
        Refresh();
    }
    //做數值改變：
    void UpDownChange(bool up,int savePos,int maxCount)
    {
        // Steps by one within 0 to maxCount; a press at either end leaves the value unchanged but
        // still saves and refreshes.
        if(up)
        {
            if(ManagerBase<GameManager>.Instance.settingDic[savePos] < maxCount)
            {
                ManagerBase<GameManager>.Instance.settingDic[savePos] += 1;
            }
        }
        else
        {
            if(ManagerBase<GameManager>.Instance.settingDic[savePos] > 0)
            {
                ManagerBase<GameManager>.Instance.settingDic[savePos] -= 1;
            }
        }
        // Settings are saved on every step, before the music volume is worked out again.
        ManagerBase<DataHub>.Instance.SaveSetting();
        //調整目標音量：
        if(!ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            // Outside battle the music volume is halved. For example BGM 10 and Main 5 give 1.0 ×
            // 0.5 × 0.5 = 0.25, and 0.5 in battle.
            ManagerBase<AudioManager>.Instance.targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol]*0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol]*0.1f) * 0.5f;
        }
        else
        {
            ManagerBase<AudioManager>.Instance.targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol]*0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol]*0.1f);
        }
        Refresh();
    }
    void SwitchToggle(int savePos,int tgPos)
    {
        // Slot 4 is stored as 1 or 0 from the toggle state and saved at once.
        ManagerBase<GameManager>.Instance.settingDic[savePos] = transform.GetChild(tgPos).GetComponent<Toggle>().isOn ? 1 : 0;
        ManagerBase<DataHub>.Instance.SaveSetting();
    }
    
    //設定頁面刷新：
    void Refresh()
    {
        // Labels are fetched again on each refresh, so a changed text source shows on the next
        // open or step.
        transform.GetChild(0).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(2);
        transform.GetChild(1).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(3);
        transform.GetChild(2).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(4);
        transform.GetChild(3).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(5);
        transform.GetChild(4).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(6);
        transform.GetChild(5).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol].ToString();
        transform.GetChild(6).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol].ToString();
        transform.GetChild(7).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.FX_Vol].ToString();
        // Slot 3 is read by raw index, matching the savePos given to the fourth button pair.
        transform.GetChild(8).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[3].ToString();
    }

    void Closed()
    {
        if(this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(false);
        }
    }
    #endregion

    #region 確認滑鼠位置：
    /// <summary>
    /// Entering also re-arms tim straight away, which keeps the panel open even if it was opened
    /// with tim at zero.
    /// </summary>
    public void OnPointerEnter(UnityEngine.EventSystems.PointerEventData eventData)
    {
        isKeep = true;
        tim = ManagerBase<GameManager>.Instance.settingWaitTime;
    }

    void UnityEngine.EventSystems.IPointerExitHandler.OnPointerExit(UnityEngine.EventSystems.PointerEventData eventData)
    {
        isKeep = false;
    }
    #endregion
}
