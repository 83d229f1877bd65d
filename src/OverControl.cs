/*
 * Runs the end-of-battle screen, which scrolls a result text upward and then waits for a key to
 * return. Show fills the text from Rocket's final time, plays background track 3, unlocks
 * achievement 0 and bumps record 19. It also arms the tim counter at 1000. FixedUpdate counts tim
 * down while scrolling, and Update accepts input only once tim reaches 0, then calls GoBack. The
 * Image's enabled flag serves as the open/closed state for both loops.
 */
using UnityEngine;
using UnityEngine.UI;

public class OverControl : ManagerBase<OverControl>
{

    private Image myIMG;
    private GameObject moveContent;
    private RectTransform moveRec;
    private Text continue_TXT;
    private Text content_TXT;

    /// <summary>
    /// Scroll countdown. It is above 0 while scrolling, 0 while waiting for a key, and -1 once
    /// input has been consumed.
    /// </summary>
    private int tim;

    public bool CheckOpen()
    {
        return myIMG.enabled;
    }


    protected override void Awake()
    {
        base.Awake();
        Binding();
        // Starts hidden, so CheckOpen is false until Show runs.
        Close();
    }

    private void Update()
    {
        if (CheckOpen() && Input.anyKeyDown && tim == 0)
        {
            // Setting tim to -1 blocks a second key press from calling GoBack again, because
            // Update only reacts at exactly 0.
            tim = -1;
            GoBack();
        }
    }

    private void FixedUpdate()
    {
        if(CheckOpen() && tim > 0)
        {
            // 1000 steps at 2.5 units each move the content 2500 units up before input is allowed.
            moveRec.anchoredPosition3D += new Vector3(0, 2.5f, 0);
            tim--;
            // The "continue" text shows one step before tim hits 0 and keys are accepted.
            if(tim == 1)
            {
                continue_TXT.enabled = true;
            }
        }
    }

    private void GoBack()
    {       
        Close();
        TerrainManager.Instance.BattleOver();
        if(CurrentDataHub.Instance.CheckRecord(14) > 0)
        {
            // The game only saves when record 14 is above zero.
            DataHub.Instance.SaveFile();
        }
    }

    public void Show()
    {
        myIMG.enabled = true;
        moveContent.gameObject.SetActive(true);
        continue_TXT.enabled = false;
        tim = 1000;
        moveRec.anchoredPosition3D = new Vector3(0, 0, 0);
        content_TXT.text = ToolManager.StringSplicing(TextManager.Instance.GetTextByTalk(-15), ToolManager.Instance.TimeShowString(CurrentDataHub.Instance.TimeSettlement(Rocket.Instance.finalTime)), TextManager.Instance.GetTextByTalk(-16));
        AudioManager.Instance.PlayBGM(3);
        if (!AchievementManager.Instance.ReadAchi(0))
        {
            AchievementManager.Instance.UnlockAchievement(0);
        }
        // Record 19 grows by one on each Show but stops once it reaches 99999999.
        if (CurrentDataHub.Instance.CheckRecord(19) < 99999999)
        {
            CurrentDataHub.Instance.RecordAdd(19, 1);
        }
    }

    private void Close()
    {
        myIMG.enabled = false;
        moveContent.gameObject.SetActive(false);
        continue_TXT.enabled = false;
    }

    private void Binding()
    {
        myIMG = transform.GetComponent<Image>();
        moveContent = transform.GetChild(0).gameObject;
        moveRec = moveContent.transform.GetComponent<RectTransform>();
        continue_TXT = transform.GetChild(1).GetComponent<Text>();
        content_TXT = moveContent.transform.GetChild(1).GetComponent<Text>();
    }

}
