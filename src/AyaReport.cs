/*
 * Drives a collapsible news panel with a portrait that switches between a sleeping image and a
 * speaking image. FixedUpdate animates the panel width between 0 and 600 in steps of 40. It counts
 * keepTime down to collapse the panel after a line has been shown. While the panel sits collapsed,
 * it counts stackTime up to 500 steps and then calls Talk with a random line. Talk types the line
 * out through the ShowTheText coroutine, and each typed character rearms the collapse countdown.
 * isAct says whether the feature is on at all, isStack whether the panel is collapsed, and
 * ChangeAya toggles isAct only during battle.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AyaReport : ManagerBase<AyaReport>
{
    Image aya_nemui_IMG;
    Image aya_shaberi_IMG;
    Image aya_newsTitle_IMG;
    RectTransform myRec;
    Text myTXT;
    Button showBT;
    Image buttonIMG;
    bool isAct;
    bool isStack;
    string allTxt;
    string typedTxt;
    float readSpeed;

    int id;
    int talkID;
    int keepTime;
    int stackTime;

    protected override void Awake()
    {
        base.Awake();

        // The child order is fixed. Child 0 is the panel, with the text as its first child. Child
        // 1 is the title image, children 2 and 3 are the two portraits, and child 4 is the toggle
        // button. Reordering the hierarchy breaks these lookups.
        myRec = this.transform.GetChild(0).GetComponent<RectTransform>();
        myTXT = this.transform.GetChild(0).GetChild(0).GetComponent<Text>();
        aya_newsTitle_IMG = this.transform.GetChild(1).GetComponent<Image>();
        aya_nemui_IMG = this.transform.GetChild(2).GetComponent<Image>();
        aya_shaberi_IMG = this.transform.GetChild(3).GetComponent<Image>();
        showBT = this.transform.GetChild(4).GetComponent<Button>();
        buttonIMG = this.showBT.transform.GetComponent<Image>();

        showBT.onClick.AddListener(delegate () { this.ChangeAya(); });
        // HideAya followed by StackAya leaves the feature off, collapsed, at zero width and with a
        // gray button.
        HideAya();
        StackAya();
    }
    private void FixedUpdate()
    {
        if (keepTime > 0)
        {
            keepTime--;
        }
        // keepTime is decremented before this check, so StackAya fires on the step where it drops
        // from 2 to 1; at 0 nothing is triggered.
        if (keepTime == 1)
        {
            StackAya();
        }

        if (isAct)
        {
            if (isStack)        //收缩状态，看不见
            {
                // 600 is a multiple of 40, so the width lands exactly on 0 after 15 shrinking
                // steps and exactly on 600 when growing.
                if (myRec.sizeDelta.x > 0)
                {
                    myRec.sizeDelta = myRec.sizeDelta - new Vector2(40, 0);
                }

                // Idle timer: 500 fixed steps while active and collapsed trigger a random line. It
                // resets whenever the panel is expanded, so it counts only time spent collapsed.
                stackTime++;
                if (stackTime>=500)
                {
                    stackTime = 0;
                    // Phase 7 and later draw from the ayaTalkHigh pool instead of ayaTalk.
                    if (ManagerBase<CurrentDataHub>.Instance.nowPhase>=7)
                    {
                        Talk(ToolManager.GetSingleRandomCount(ManagerBase<DataHub>.Instance.ayaTalkHigh));
                    }
                    else
                    {
                        Talk(ToolManager.GetSingleRandomCount(ManagerBase<DataHub>.Instance.ayaTalk));
                    }    
                }
                
            }
            else
            {
                if (myRec.sizeDelta.x <600)
                {
                    myRec.sizeDelta = myRec.sizeDelta + new Vector2(40, 0);
                }
                stackTime = 0;
            }
        }
    }

    public void Talk(int tkID)
    {
        // Cancels any typing still in progress, so a new line does not interleave with the
        // previous one in typedTxt.
        this.StopAllCoroutines();
        talkID = tkID;
        this.allTxt = ManagerBase<TextManager>.Instance.GetTextByTalk(talkID);
        this.typedTxt = "";
        this.myTXT.text = "";
        switch (ManagerBase<GameManager>.Instance.Language())
        {
            case 0:
            case 2:
            case 4:             //中日韩需要较慢的文本显示速度
                readSpeed = 0.08f;
                break;
            default:            //拼音文字显示速度较快
                readSpeed = 0.04f;
                break;
        }
        // When the feature is off, the line is loaded but not shown: both portraits and the text
        // are hidden and no typing starts.
        if (isAct)
        {
            aya_nemui_IMG.enabled = false;
            aya_shaberi_IMG.enabled = true;
            myTXT.enabled = true;
            // Clearing isStack makes FixedUpdate grow the panel back to 600 and keep stackTime at
            // zero.
            isStack = false;
            StartCoroutine(ShowTheText(allTxt.Length));     //开启短时间的动态读取
            keepTime = 500;
        }
        else
        {
            aya_nemui_IMG.enabled = false;
            aya_shaberi_IMG.enabled = false;
            myTXT.enabled = false;
            isStack = false;
        }
    }
    /// <summary>
    /// Appends one character of allTxt every readSpeed seconds of real time, so a Time.timeScale
    /// pause does not slow it. len is fixed when the coroutine starts. At 0.08 s per character, a
    /// 25-character line takes 2 s. Each step sets keepTime back to 500, so the collapse countdown
    /// only really runs after the last character.
    /// </summary>
    private IEnumerator ShowTheText(int len)
    {
        for (int i = 0; i < len; i++)
        {
            yield return new WaitForSecondsRealtime(readSpeed);
            this.typedTxt = this.typedTxt + this.allTxt[i].ToString();
            this.myTXT.text = typedTxt;
            keepTime = 500;
        }
        this.StopAllCoroutines();
        yield break;
    }

    private void Refresh()
    {
        // Syncs the panel object, title, portraits and button color to isAct and isStack. It
        // leaves myTXT.enabled alone; Talk, StackAya and HideAya set that themselves.
        if (isAct)
        {
            myRec.transform.gameObject.SetActive(true);
            aya_newsTitle_IMG.enabled = true;
            if (isStack)
            {
                aya_nemui_IMG.enabled = true;
                aya_shaberi_IMG.enabled = false;
            }
            else
            {
                aya_nemui_IMG.enabled = false;
                aya_shaberi_IMG.enabled = true;
            }
            buttonIMG.color = Color.white;
        }
        else
        {
            myRec.transform.gameObject.SetActive(false);
            aya_newsTitle_IMG.enabled = false;
            aya_nemui_IMG.enabled = false;
            aya_shaberi_IMG.enabled = false;
            buttonIMG.color = Color.gray;
        }
        
    }
    /// <summary>
    /// Turns the feature on in the collapsed state, so the first line comes from the idle timer
    /// after 500 steps.
    /// </summary>
    public void ShowAya()
    {
        isAct = true;
        isStack = true;
        Refresh();
    }
    /// <summary>
    /// Collapses without touching isAct; the width then shrinks gradually in FixedUpdate.
    /// </summary>
    public void StackAya()
    {
        isStack = true;
        aya_nemui_IMG.enabled = true;
        aya_shaberi_IMG.enabled = false;
        myTXT.enabled = false;
        Refresh();
    }
    public void HideAya()
    {
        isAct = false;
        Refresh();
        // Clearing keepTime cancels a pending collapse, and the width is zeroed at once rather
        // than animated.
        keepTime = 0;
        isStack = true;
        this.myRec.sizeDelta = new Vector2(0, 0);
        myTXT.enabled = false;
    }

    private void ChangeAya()
    {
        // Outside battle the button does nothing. The Refresh right after the toggle is repeated
        // inside HideAya or ShowAya.
        if (ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            isAct = !isAct;
            Refresh();
            if (!isAct)
            {
                HideAya();
            }
            else
            {
                ShowAya();
            }
        }
    }
}
