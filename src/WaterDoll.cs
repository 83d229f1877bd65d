/*
 * Grows a flower through levels 0 to 7 by clicks on this object. Each accepted click starts a
 * 75-step cooldown and plays the run animation, and every third click raises flwLevel. RefreshFlw
 * then shows the matching child of the flower object. Level 7 is the state CheckUnlock reports,
 * reached by clicks or set directly by LoadCheck.
 */
using UnityEngine;


public class WaterDoll:ManagerBase<WaterDoll>
{
    private GameObject flw;
    private Animator myAni;

    /// <summary>
    /// cooldown is the click cooldown in fixed steps; waterCount counts clicks within the current level.
    /// </summary>
    private int cooldown, waterCount;
    public int flwLevel;


    public bool CheckUnlock()
    {
        if (flwLevel >= 7)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void LoadCheck()//在dataLoad时候用
    {
        // At level 7, RefreshFlw also creates a letter and an AyaReport talk, so these run on load
        // too.
        if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(40))//恶魔神山神奈子是否解锁的检索
        {
            flwLevel = 7;
        }

        RefreshFlw();
    }


    protected override void Awake()
    {
        base.Awake();
        myAni = transform.GetComponent<Animator>();
        // The flower is the parent's child at index 3, and it needs at least 8 children for
        // RefreshFlw.
        flw = transform.parent.transform.GetChild(3).gameObject;
        ResetAll();
    }


    private void OnMouseDown()
    {
        bool ok = true;

        // OnMouseDown needs a collider on this object. Clicks count only in battle, with no talk,
        // menu or guide open.
        if ((ManagerBase<TalkManager>.Instance.CheckOpen()) || (ManagerBase<StartWindow>.Instance.CheckMenu())|| (ManagerBase<GuideManager>.Instance.CheckOpen()) || (ManagerBase<CurrentDataHub>.Instance.isBattle==false))
        {
            ok = false;
        }

        // The current phase caps the level: at flwLevel 2, a click needs nowPhase of at least 2.
        if (ManagerBase<CurrentDataHub>.Instance.nowPhase < flwLevel)
        {
            ok = false;
        }

        // Reaching 7 takes 21 accepted clicks, each at least 75 fixed steps apart.
        if (cooldown <= 0 && flwLevel < 7 && ok)
        {
            cooldown = 75;
            Click();
        }
    }

    private void FixedUpdate()
    {
        if (cooldown > 0)
        {
            cooldown--;
        }
    }

    private void RefreshFlw()
    {
        for (int i = 0; i < 8; i++)
        {
            flw.transform.GetChild(i).gameObject.SetActive(false);
        }

        // Levels 1 to 6 show child level − 1, and level 0 shows nothing.
        switch (flwLevel)
        {
            case 1:
                flw.transform.GetChild(0).gameObject.SetActive(true);
                break;

            case 2:
                flw.transform.GetChild(1).gameObject.SetActive(true);
                break;

            case 3:
                flw.transform.GetChild(2).gameObject.SetActive(true);
                break;

            case 4:
                flw.transform.GetChild(3).gameObject.SetActive(true);
                break;

            case 5:
                flw.transform.GetChild(4).gameObject.SetActive(true);
                break;

            case 6:
                flw.transform.GetChild(5).gameObject.SetActive(true);
                break;

            case 7:
                flw.transform.GetChild(6).gameObject.SetActive(true);
                flw.transform.GetChild(7).gameObject.SetActive(true);
                ManagerBase<ResourcesHub>.Instance.CreateLetter(40, 0, ManagerBase<CurrentDataHub>.Instance.GetCharaPos(40));
                ManagerBase<AyaReport>.Instance.Talk(-13);
                break;
        }
    }


    private void Click()
    {
        myAni.SetTrigger("toRun");
        waterCount++;

        if (waterCount >= 3)
        {
            waterCount = 0;
            flwLevel++;
            RefreshFlw();
        }
    }

    public void ResetAll()
    {
        cooldown = 0;
        waterCount = 0;
        flwLevel = 0;
        RefreshFlw();
    }
}
