/*
 * Shows a selection screen of numbered items, which the code calls meetings, in four button
 * groups, lets the player toggle them within a point budget, and offers a start button that enters
 * battle. Awake binds the UI hierarchy by child index and wires every button. Opening resets the
 * screen and starts a 75-step intro in FixedUpdate: four images slide in and fade up, then the
 * group icons fade up. When the intro ends, Refresh fills in the real icons. Refresh and
 * RefreshPoint re-run after each toggle, and a 20-step cooldown after closing is exposed through
 * CheckClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class MeetingWindow:ManagerBase<MeetingWindow> 
{
    /// <summary>
    /// Root panel, child 0 of this object; its active state is what CheckOpen reports, and children
    /// 1–4 are the button groups, 5 the start button, 6 and 7 the two texts.
    /// </summary>
    private GameObject window;
    /// <summary>
    /// Holds the four images animated during the intro; the code reads children 0 to 3, so it needs
    /// at least four.
    /// </summary>
    private GameObject dollList;
    private Text nowPoint_TXT;
    private Text record_TXT;
    /// <summary>
    /// Remaining fixed steps of the intro animation; set to 75 by BeOpened and counted down in
    /// FixedUpdate, and any value of 0 or below means the intro is over.
    /// </summary>
    private int waitTime;
    /// <summary>
    /// Sum of the costs of all currently selected IDs from 200 to 229, recomputed by RefreshPoint;
    /// the budget left is totalPhase minus this value.
    /// </summary>
    private int totalPoint;
    private int disTime;//上次关闭之后的持续时间

    /// <summary>
    /// Returns false for 20 fixed steps after BeClosed, because BeClosed sets disTime to 20 and
    /// FixedUpdate lowers it by one per step.
    /// </summary>
    public bool CheckClick()
    {
        if (disTime > 0)
        {
            return false;
        }
        return true;
    }

    public bool CheckOpen()
    {
        if (window.activeSelf)
        {
            return true;
        }
        return false;
    }

    protected override void Awake()
    {
        base.Awake();
        // Bind must run before any Update or FixedUpdate call, since both dereference the cached
        // window, dollList and text fields.
        Bind();
    }

    private void Update()
    {
        // Right click or Escape closes the screen only while it is open and record 2 is above
        // zero; with record 2 at zero or below the screen cannot be dismissed this way.
        if (Input.GetMouseButtonDown(1) || Input.GetKeyDown(KeyCode.Escape))
        {
            bool meetingGuideRead = true;
            if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(2) <= 0)
            {
                meetingGuideRead = false;
            }
            if (CheckOpen() && meetingGuideRead)
            {
                BeClosed();
            }
        }
        // Tab toggles the screen only when none of the six listed managers reports an open state
        // and record 2 is above zero.
        if (!ManagerBase<StartWindow>.Instance.CheckMenu() && 
            !ManagerBase<TsukanManager>.Instance.CheckOpen() &&
            !ManagerBase<EAWarning>.Instance.CheckOpen() &&
            !ManagerBase<TalkManager>.Instance.CheckOpen() &&
            !ManagerBase<Rocket>.Instance.CheckRocket() &&
            !ManagerBase<GuideManager>.Instance.CheckOpen())//人物图鉴开启时不能开启该菜单
        {
            bool meetingGuideRead = true;
            if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(2) <= 0)
            {
                meetingGuideRead = false;
            }
            if (Input.GetKeyDown(KeyCode.Tab) && meetingGuideRead)
            {
                // The else branch re-checks CheckOpen, which is always true there, so Tab
                // alternates between opening and closing.
                if (!CheckOpen())
                {
                    BeOpened();
                }
                else if (CheckOpen())
                {
                    BeClosed();
                }
            }
        }
    }

    private void FixedUpdate()
    {
        // Intro phase. For the first 25 steps only child 0 moves; from the 26th step, when
        // waitTime has reached 50, the rest start, so the two phases run back to back.
        if (waitTime > 0)
        {
            // Child 0 starts at y = -1200 and climbs 48 per step, reaching y = 0 after exactly 25
            // steps; its alpha rises 0.04 per step, so it is also opaque after 25 steps.
            if (dollList.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition3D.y < 0f)
            {
                dollList.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition3D += new Vector3(0f, 48.0f, 0f);
            }
            if (dollList.transform.GetChild(0).GetComponent<Image>().color.a < 1f)
            {
                dollList.transform.GetChild(0).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.04f);
            }

            // Second phase, 50 steps long (waitTime 50 down to 1). Each image gains 0.02 alpha per
            // step, which reaches 1 in those 50 steps.
            if (waitTime <= 50)
            {
                // Child 1 starts at (-500, -500) and moves by (+10, +10), arriving at the origin
                // after 50 steps.
                if (dollList.transform.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D.y < 0f)
                {
                    dollList.transform.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D += new Vector3(10f, 10.0f, 0f);
                }
                if (dollList.transform.GetChild(1).GetComponent<Image>().color.a < 1f)
                {
                    dollList.transform.GetChild(1).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                }

                // Child 2 starts at (400, -400) and moves by (-8, +8), arriving at the origin
                // after 50 steps.
                if (dollList.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition3D.y < 0f)
                {
                    dollList.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition3D += new Vector3(-8f, 8.0f, 0f);
                }
                if (dollList.transform.GetChild(2).GetComponent<Image>().color.a < 1f)
                {
                    dollList.transform.GetChild(2).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                }

                // Child 3 starts above the origin at (300, 300), so this test is y > 0 and the
                // step is (-6, -6); it also arrives after 50 steps.
                if (dollList.transform.GetChild(3).GetComponent<RectTransform>().anchoredPosition3D.y > 0f)
                {
                    dollList.transform.GetChild(3).GetComponent<RectTransform>().anchoredPosition3D += new Vector3(-6f, -6.0f, 0f);
                }
                if (dollList.transform.GetChild(3).GetComponent<Image>().color.a < 1f)
                {
                    dollList.transform.GetChild(3).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                }

                // Fades up every button icon in groups 1 to 4; BeOpened set them all to alpha 0,
                // so they reach full opacity as the phase ends.
                for (int i = 0; i < window.transform.GetChild(1).childCount; i++)
                {
                    if (window.transform.GetChild(1).GetChild(i).GetComponent<Image>().color.a < 1f)
                    {
                        window.transform.GetChild(1).GetChild(i).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                    }
                }

                for (int i = 0; i < window.transform.GetChild(2).childCount; i++)
                {
                    if (window.transform.GetChild(2).GetChild(i).GetComponent<Image>().color.a < 1f)
                    {
                        window.transform.GetChild(2).GetChild(i).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                    }
                }

                for (int i = 0; i < window.transform.GetChild(3).childCount; i++)
                {
                    if (window.transform.GetChild(3).GetChild(i).GetComponent<Image>().color.a < 1f)
                    {
                        window.transform.GetChild(3).GetChild(i).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                    }
                }

                for (int i = 0; i < window.transform.GetChild(4).childCount; i++)
                {
                    if (window.transform.GetChild(4).GetChild(i).GetComponent<Image>().color.a < 1f)
                    {
                        window.transform.GetChild(4).GetChild(i).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
                    }
                }

                {
                    // Unlike the images, the two texts have no alpha check, so their alpha rises
                    // on each of the 50 steps; both texts stay inactive until the intro ends.
                    nowPoint_TXT.color += new Color(0f, 0f, 0f, 0.02f);
                }

                {
                    record_TXT.color += new Color(0f, 0f, 0f, 0.02f);
                }
            }

            waitTime--;
            // Last intro step. The buttons become interactable, the texts appear, and Refresh
            // replaces the blank sprites with the real ones. Refresh then sets interactable per
            // group again, so locked groups end up non-interactable.
            if (waitTime <= 0)
            {
                for (int i = 0; i < window.transform.GetChild(1).childCount; i++)
                {
                    window.transform.GetChild(1).GetChild(i).GetComponent<Button>().interactable = true;
                }
                for (int i = 0; i < window.transform.GetChild(2).childCount; i++)
                {
                    window.transform.GetChild(2).GetChild(i).GetComponent<Button>().interactable = true;
                }
                for (int i = 0; i < window.transform.GetChild(3).childCount; i++)
                {
                    window.transform.GetChild(3).GetChild(i).GetComponent<Button>().interactable = true;
                }
                for (int i = 0; i < window.transform.GetChild(4).childCount; i++)
                {
                    window.transform.GetChild(4).GetChild(i).GetComponent<Button>().interactable = true;
                }
                nowPoint_TXT.gameObject.SetActive(true);
                record_TXT.gameObject.SetActive(true);
                Refresh();
            }
        }
        else if (window.transform.GetChild(5).GetComponent<Image>().color.a < 1f)
        {
            window.transform.GetChild(5).GetComponent<Image>().color += new Color(0f, 0f, 0f, 0.02f);
        }
        else
        {
            // Once the start button is opaque it is made interactable, but only outside battle;
            // during battle it stays non-interactable because BeOpened disabled it.
            if (!ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                if (!window.transform.GetChild(5).GetComponent<Button>().interactable)
                {
                    window.transform.GetChild(5).GetComponent<Button>().interactable = true;
                }
            }
        }
        // Cooldown counter set by BeClosed; it stops at 0 and is never decremented below it.
        if (disTime > 0)
        {
            disTime--;
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Refresh()
    {
        // Remaining budget: for example, totalPhase 10 with selections costing 7 shows 3.
        nowPoint_TXT.text = (ManagerBase<CurrentDataHub>.Instance.totalPhase - totalPoint).ToString();//剩余的可用容量
        // Group 1 holds IDs 200 + i and unlocks when totalPhase is at least 1. Groups 2, 3 and 4
        // add offsets 6, 15 and 23 and unlock at 6, 10 and 14. The offsets line up only if groups
        // 1 to 3 have 6, 9 and 8 children.
        for (int i = 0; i < window.transform.GetChild(1).childCount; i++)
        {
            if (ManagerBase<CurrentDataHub>.Instance.totalPhase >= 1)
            {
                // A selected ID shows sprite imageDic[ID] and an unselected one shows
                // imageDic[10000 + ID]; for example, ID 203 uses key 203 or 10203. Both keys must
                // exist in imageDic.
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200 + i))
                {
                    window.transform.GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[200 + i];
                }
                else
                {
                    window.transform.GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[10200 + i];
                }
                window.transform.GetChild(1).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(1).GetChild(i).GetComponent<Button>().interactable = true;
                window.transform.GetChild(1).GetChild(i).GetComponent<ExtraMessageShow>().enabled = true;
            }
            else
            {
                // Locked slots show the imageDic[0] sprite at full opacity and cannot be clicked.
                // ExtraMessageShow is left as BeOpened set it, which is disabled.
                window.transform.GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
                window.transform.GetChild(1).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(1).GetChild(i).GetComponent<Button>().interactable = false;
            }

            // During battle the Button component itself is disabled, so clicks are ignored even on
            // unlocked slots; MeetingClick also returns early in battle.
            if (ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                window.transform.GetChild(1).GetChild(i).GetComponent<Button>().enabled = false;
            }
            else
            {
                window.transform.GetChild(1).GetChild(i).GetComponent<Button>().enabled = true;
            }
        }
        for (int i = 0; i < window.transform.GetChild(2).childCount; i++)
        {
            if (ManagerBase<CurrentDataHub>.Instance.totalPhase >= 6)
            {
                // Example: child 2 of group 2 maps to ID 200 + 2 + 6 = 208, with sprite key 208 or
                // 10208.
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200 + i + 6))
                {
                    window.transform.GetChild(2).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[200 + i + 6];
                }
                else
                {
                    window.transform.GetChild(2).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[10200 + i + 6];
                }
                window.transform.GetChild(2).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(2).GetChild(i).GetComponent<Button>().interactable = true;
                window.transform.GetChild(2).GetChild(i).GetComponent<ExtraMessageShow>().enabled = true;
            }
            else
            {
                window.transform.GetChild(2).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
                window.transform.GetChild(2).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(2).GetChild(i).GetComponent<Button>().interactable = false;
            }

            if (ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                window.transform.GetChild(2).GetChild(i).GetComponent<Button>().enabled = false;
            }
            else
            {
                window.transform.GetChild(2).GetChild(i).GetComponent<Button>().enabled = true;
            }
        }
        for (int i = 0; i < window.transform.GetChild(3).childCount; i++)
        {
            if (ManagerBase<CurrentDataHub>.Instance.totalPhase >= 10)
            {
                // Example: child 0 of group 3 maps to ID 215, the first ID after group 2's nine
                // slots (206 to 214).
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200 + i + 6 + 9))
                {
                    window.transform.GetChild(3).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[200 + i + 6 + 9];
                }
                else
                {
                    window.transform.GetChild(3).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[10200 + i + 6 + 9];
                }
                window.transform.GetChild(3).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(3).GetChild(i).GetComponent<Button>().interactable = true;
                window.transform.GetChild(3).GetChild(i).GetComponent<ExtraMessageShow>().enabled = true;
            }
            else
            {
                window.transform.GetChild(3).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
                window.transform.GetChild(3).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(3).GetChild(i).GetComponent<Button>().interactable = false;
            }

            if (ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                window.transform.GetChild(3).GetChild(i).GetComponent<Button>().enabled = false;
            }
            else
            {
                window.transform.GetChild(3).GetChild(i).GetComponent<Button>().enabled = true;
            }
        }
        for (int i = 0; i < window.transform.GetChild(4).childCount; i++)
        {
            if (ManagerBase<CurrentDataHub>.Instance.totalPhase >= 14)
            {
                // Group 4 starts at ID 223. RefreshPoint only sums IDs up to 229, so a seventh
                // child or later would not count toward totalPoint.
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200 + i + 6 + 9 + 8))
                {
                    window.transform.GetChild(4).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[200 + i + 6 + 9 + 8];
                }
                else
                {
                    window.transform.GetChild(4).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[10200 + i + 6 + 9 + 8];
                }
                window.transform.GetChild(4).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(4).GetChild(i).GetComponent<Button>().interactable = true;
                window.transform.GetChild(4).GetChild(i).GetComponent<ExtraMessageShow>().enabled = true;
            }
            else
            {
                window.transform.GetChild(4).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
                window.transform.GetChild(4).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
                window.transform.GetChild(4).GetChild(i).GetComponent<Button>().interactable = false;
            }

            if (ManagerBase<CurrentDataHub>.Instance.isBattle)
            {
                window.transform.GetChild(4).GetChild(i).GetComponent<Button>().enabled = false;
            }
            else
            {
                window.transform.GetChild(4).GetChild(i).GetComponent<Button>().enabled = true;
            }
        }
    }

    /// <summary>
    /// 开启
    /// </summary>
    public void BeOpened()
    {
        // 75 steps is 25 for the first image followed by 50 for everything else; FixedUpdate
        // depends on this split at waitTime 50.
        waitTime = 75;
        // Start positions are chosen so that the per-step moves in FixedUpdate land each image
        // exactly on the origin. For example, -50 × 24 = -1200 and 1200 / 48 = 25 steps.
        dollList.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, -50f * 24f, 0f);
        dollList.transform.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(-25f * 20f, -25f * 20f, 0f);
        dollList.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(16f * 25f, -16f * 25f, 0f);
        dollList.transform.GetChild(3).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(12f * 25f, 12f* 25f, 0f);
        dollList.transform.GetChild(0).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        dollList.transform.GetChild(1).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        dollList.transform.GetChild(2).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        dollList.transform.GetChild(3).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        // All group icons are blanked, made transparent, and their buttons and ExtraMessageShow
        // disabled, so nothing can be clicked or hovered until the intro finishes and Refresh
        // runs.
        for (int i = 0; i < window.transform.GetChild(1).childCount; i++)
        {
            window.transform.GetChild(1).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
            window.transform.GetChild(1).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            window.transform.GetChild(1).GetChild(i).GetComponent<Button>().interactable = false;
            window.transform.GetChild(1).GetChild(i).GetComponent<ExtraMessageShow>().enabled = false;
        }
        for (int i = 0; i < window.transform.GetChild(2).childCount; i++)
        {
            window.transform.GetChild(2).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
            window.transform.GetChild(2).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            window.transform.GetChild(2).GetChild(i).GetComponent<Button>().interactable = false;
            window.transform.GetChild(2).GetChild(i).GetComponent<ExtraMessageShow>().enabled = false;
        }
        for (int i = 0; i < window.transform.GetChild(3).childCount; i++)
        {
            window.transform.GetChild(3).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
            window.transform.GetChild(3).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            window.transform.GetChild(3).GetChild(i).GetComponent<Button>().interactable = false;
            window.transform.GetChild(3).GetChild(i).GetComponent<ExtraMessageShow>().enabled = false;
        }
        for (int i = 0; i < window.transform.GetChild(4).childCount; i++)
        {
            window.transform.GetChild(4).GetChild(i).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[0];
            window.transform.GetChild(4).GetChild(i).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            window.transform.GetChild(4).GetChild(i).GetComponent<Button>().interactable = false;
            window.transform.GetChild(4).GetChild(i).GetComponent<ExtraMessageShow>().enabled = false;
        }
        // The start button is hidden and locked here. FixedUpdate fades it in only after waitTime
        // reaches 0.
        window.transform.GetChild(5).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        window.transform.GetChild(5).GetComponent<Button>().interactable = false;
        window.gameObject.SetActive(true);
        // The budget and record text are computed now but stay hidden until the intro ends, when
        // FixedUpdate shows them and Refresh writes the budget value.
        RefreshPoint();
        RefreshRecord();
        nowPoint_TXT.gameObject.SetActive(false);
        record_TXT.gameObject.SetActive(false);
        // Opening also closes the TsukanManager window and the QuitWindow, so they are not shown
        // at the same time as this one.
        ManagerBase<AudioManager>.Instance.PlayUIAudio(9003);
        ManagerBase<TsukanManager>.Instance.BeClosed();
        ManagerBase<QuitWindow>.Instance.Close();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void BeClosed()
    {
        // waitTime is not reset here, so a close during the intro lets the countdown keep running
        // on the hidden window and call Refresh when it ends.
        window.gameObject.SetActive(false);
        ManagerBase<AudioManager>.Instance.PlayUIAudio(9004);
        // Starts the 20-step cooldown that CheckClick reports.
        disTime = 20;
        ManagerBase<BaseMessageShow>.Instance.BeClosed();
    }

    /// <summary>
    /// 选中会议事项
    /// </summary>
    /// <param name="meetingID"></param>
    private void MeetingClick(int meetingID)
    {
        // Selections can only change outside battle; during battle the click does nothing, not
        // even a refresh.
        if (!ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            // Clicking a selected ID removes it, which always succeeds. An unselected ID is added
            // only if the remaining budget covers its cost. For example, with totalPhase 10,
            // totalPoint 7 and cost 4, the remainder is 3, so nothing happens.
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(meetingID))
            {
                ManagerBase<CurrentDataHub>.Instance.MeetingRemove(meetingID);
            }
            else
            {
                int cost = ManagerBase<DataHub>.Instance.GetMeetingCost(meetingID);
                if (ManagerBase<CurrentDataHub>.Instance.totalPhase - totalPoint >= cost)
                {
                    ManagerBase<CurrentDataHub>.Instance.MeetingGet(meetingID);
                }
            }
            // totalPoint must be recomputed before Refresh, because Refresh uses it for the budget
            // text.
            RefreshPoint();
            Refresh();
        }
    }

    /// <summary>
    /// 更新剩余点数
    /// </summary>
    private void RefreshPoint()
    {
        // Rebuilt from scratch over IDs 200 to 229 instead of adjusted in place, so it always
        // matches the selections held by CurrentDataHub.
        totalPoint = 0;
        for (int i = 0; i < 30; i++)
        {
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(200 + i))
            {
                totalPoint += ManagerBase<DataHub>.Instance.GetMeetingCost(200 + i);
            }
        }
    }

    /// <summary>
    /// 更新记录
    /// </summary>
    private void RefreshRecord()
    {
        // With a positive record 17, the text is system text 18 joined to that record converted by
        // TimeSettlement and formatted by TimeShowString. Otherwise the text is emptied so an old
        // value does not remain.
        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(17) > 0)
        {
            record_TXT.text = ToolManager.StringSplicing(ManagerBase<TextManager>.Instance.GetTextBySystem(18), ManagerBase<ToolManager>.Instance.TimeShowString(ManagerBase<CurrentDataHub>.Instance.TimeSettlement(ManagerBase<CurrentDataHub>.Instance.CheckRecord(17))));
        }
        else
        {
            record_TXT.text = "";
        }
    }

    /// <summary>
    /// 绑定
    /// </summary>
    private void Bind()
    {
        // Everything is found by child index, so reordering the children in the hierarchy would
        // point these fields and listeners at the wrong objects.
        window = transform.GetChild(0).gameObject;
        dollList = window.transform.GetChild(0).gameObject;
        nowPoint_TXT = window.transform.GetChild(6).GetComponent<Text>();
        record_TXT = window.transform.GetChild(7).GetComponent<Text>();
        window.transform.GetChild(5).GetComponent<Button>().onClick.AddListener(() => { StartGame(); });
        for (int i = 0; i < window.transform.GetChild(1).childCount; i++)
        {
            // A fresh local is copied in each iteration because the lambda captures variables, not
            // values; capturing i directly would give every button the final loop value.
            int meetingID = 200 + i;
            window.transform.GetChild(1).GetChild(i).GetComponent<Button>().onClick.AddListener(() => { MeetingClick(meetingID); });
        }
        for (int i = 0; i < window.transform.GetChild(2).childCount; i++)
        {
            // Group 2 IDs start at 206, right after group 1's six slots.
            int meetingID = 200 + i + 6;
            window.transform.GetChild(2).GetChild(i).GetComponent<Button>().onClick.AddListener(() => { MeetingClick(meetingID); });
        }
        for (int i = 0; i < window.transform.GetChild(3).childCount; i++)
        {
            // Group 3 IDs start at 215, after group 2's nine slots.
            int meetingID = 200 + i + 6 + 9;
            window.transform.GetChild(3).GetChild(i).GetComponent<Button>().onClick.AddListener(() => { MeetingClick(meetingID); });
        }
        for (int i = 0; i < window.transform.GetChild(4).childCount; i++)
        {
            // Group 4 IDs start at 223, after group 3's eight slots.
            int meetingID = 200 + i + 6 + 9 + 8;
            window.transform.GetChild(4).GetChild(i).GetComponent<Button>().onClick.AddListener(() => { MeetingClick(meetingID); });
        }
        totalPoint = 0;
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    private void StartGame()
    {
        // The same record 2 check as in Update; without it the start button does nothing, even
        // once it is interactable.
        bool meetingGuideRead = true;
        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(2) <= 0)
        {
            meetingGuideRead = false;
        }
        if (meetingGuideRead)
        {
            // Battle is started before the window closes. BeClosed then plays the close sound and
            // starts the click cooldown.
            ManagerBase<TerrainManager>.Instance.GoToBattle();
            BeClosed();
        }
    }
}
