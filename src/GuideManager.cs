/*
 * Shows a guide dialog with text from TextManager or from the caller, blocks closing for a short
 * countdown, and on close either opens the next talk in a chain or adds 1 to a record in
 * CurrentDataHub. The countdown in waitTim is ticked by FixedUpdate and gates both the close
 * button and the Space key. Unlock notices also grant achievements for a fixed range of item IDs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideManager : ManagerBase<GuideManager>
{
    #region Filed

    /// <summary>
    /// ID of the shown talk; Close switches on it to pick the follow-up, so whichever BeOpened call
    /// showed the dialog decides what closing it does.
    /// </summary>
    private int talkID;
    private Image myIMG;
    private Text myTXT;

    private GameObject window;

    private Button bt;

    /// <summary>
    /// FixedUpdate ticks left before the dialog can be closed; 0 or less means it can be closed.
    /// </summary>
    private int waitTim;

    #endregion

    #region GeneralMethod

    public bool CheckOpen()
    {
        return window.activeSelf;
    }

    #endregion

    #region UnityMethod

    protected override void Awake()
    {
        base.Awake();
        // Expects this object to carry the Image, child 0 to be the window with its Text under its
        // own child 0, and the window's child 1 to hold the close button.
        myIMG = transform.GetComponent<Image>();
        myTXT = transform.GetChild(0).GetChild(0).GetComponent<Text>();
        window = transform.GetChild(0).gameObject;
        bt = window.transform.GetChild(1).GetComponent<Button>();
        bt.onClick.AddListener(() => { Close(); });
        waitTim = 0;
        bt.interactable = false;
    }

    private void Update()
    {
        if (CheckOpen() && Input.GetKeyDown(KeyCode.Space) && waitTim <= 0)
        {
            Close();
        }
    }


    private void FixedUpdate()
    {
        // From 49 it takes 48 ticks to reach 1, so the button turns on at the 49th tick, the same
        // tick the count reaches 0; at a 0.02 s fixed step that is about a second, and at time
        // scale 0 the count does not move.
        if (waitTim == 1)
            bt.interactable = true;
        if (waitTim > 0)
            waitTim--;
    }

    public void BeOpened(int tkID)
    {
        bt.interactable = false;
        talkID = tkID;
        window.SetActive(true);
        myIMG.enabled = true;
        myTXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(talkID);
        waitTim = 49;
        // Opening a talk hides these other windows so the guide is the only dialog up; the message
        // and unlock variants leave them as they are.
        ManagerBase<MeetingWindow>.Instance.BeClosed();
        ManagerBase<TsukanManager>.Instance.BeClosed();
        ManagerBase<QuitWindow>.Instance.Close();
    }

    public void BeOpened_Message(int tkID, string mTxt)
    {
        bt.interactable = false;
        talkID = tkID;
        window.SetActive(true);
        myIMG.enabled = true;
        myTXT.text = mTxt;
        // The message variant still stores tkID, so closing it runs the same follow-up in Close as
        // that talk ID would.
        waitTim = 49;
    }

    public void BeOpened_Unlock(int charaID)
    {
        bt.interactable = false;
        // -10 has no case in Close, so closing an unlock notice triggers nothing further.
        talkID = -10;
        window.SetActive(true);

        myIMG.enabled = true;
        myTXT.text = ToolManager.StringSplicing(
            ManagerBase<TextManager>.Instance.GetTextByTalk(-10),
            ManagerBase<TextManager>.Instance.AddColorForString(
                ManagerBase<TextManager>.Instance.GetTextByItems(charaID), ConstData.color_Huang));
        waitTim = 25;
        // Item IDs 131 to 141 map to achievements 1 to 11, so 135 gives 5, and 142 maps to 16;
        // each is unlocked only if ReadAchi reports it not yet held.
        if (charaID >= 131 && charaID <= 141)
        {
            if (!ManagerBase<AchievementManager>.Instance.ReadAchi(charaID - 130))
            {
                ManagerBase<AchievementManager>.Instance.UnlockAchievement(charaID - 130);
            }
        }
        else if (charaID == 142)
        {
            if (!ManagerBase<AchievementManager>.Instance.ReadAchi(16))
            {
                ManagerBase<AchievementManager>.Instance.UnlockAchievement(16);
            }
        }
    }

    public void Close()
    {
        // The window is hidden before the switch so that a chained BeOpened below can show it
        // again with a fresh countdown.
        bt.interactable = false;
        myIMG.enabled = false;
        window.SetActive(false);
        // Talks 3, 6, 8, 12, 16, 18 to 20 and -7 to -8 open the next talk, so 18 runs on through
        // 19 and 20 to 21; the last talk of each numbered chain and the single talks add 1 to a
        // CurrentDataHub record, so closing 21 adds to record 13.
        switch (talkID)
        {
            default:
                break;
            //------
            case 1:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(1, 1);
                break;
            //------
            case 2:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(2, 1);
                break;
            //------
            case 3:
                BeOpened(4);
                break;
            //------
            case 4:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(3, 1);
                break;
            //------
            case 5:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(4, 1);
                break;
            //------
            case 6:
                BeOpened(7);
                break;
            //------
            case 7:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(5, 1);
                break;
            //------
            case 8:
                BeOpened(9);
                break;
            //------
            case 9:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(6, 1);
                break;
            //------
            case 10:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(7, 1);
                break;
            //------
            case 11:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(8, 1);
                break;
            //------
            case 12:
                BeOpened(13);
                break;
            //------
            case 13:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(9, 1);
                break;
            //------
            case 14:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(10, 1);
                break;
            //------
            case 15:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(11, 1);
                break;
            //------
            case 16:
                BeOpened(17);
                break;
            //------
            case 17:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(12, 1);
                break;
            //------
            case 18:
                BeOpened(19);
                break;
            //------
            case 19:
                BeOpened(20);
                break;
            //------
            case 20:
                BeOpened(21);
                break;
            //------
            case 21:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(13, 1);
                break;
            //------
            case 22:
                ManagerBase<CurrentDataHub>.Instance.RecordAdd(14, 1);
                break;
            //------
            case -7:
                BeOpened(-8);
                break;
            //------
            case -8:
                BeOpened(-9);
                break;
        }
    }

    #endregion
}
