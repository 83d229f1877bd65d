/*
 * Drives the battle HUD: the phase title and level, a progress or HP bar, character portraits,
 * buff icons and the retreat button. Awake caches children by fixed hierarchy index and hides the
 * panel. Open then sets maxCount and the bar mode for either a Marisa fight or a normal stage.
 * While CurrentDataHub reports a battle, FixedUpdate calls RefreshMessage on each physics step.
 * That method divides the current value by maxCount, so Open has to run before it.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhaseControl : ManagerBase<PhaseControl>
{

    private Text title_TXT;
    private Image bar;
    private Image bar2;
    private Image bar3;
    private Image barWhite;
    private Button retreat_BT;
    private Text level_TXT;
    private Text retreat_TXT;

    private GameObject marisaBack;
    private Image marisaA;
    private Image marisaB;
    private Image marisaC;

    /// <summary>
    /// Denominator for the bar fill. Open sets it, either to Marisa's starting HP or to the stage
    /// maximum. Until then it is 0.
    /// </summary>
    private float maxCount;

    private GameObject buffList;

    protected override void Awake()
    {
        base.Awake();
        title_TXT = transform.GetChild(0).GetComponent<Text>();
        // The bar images, level text, portrait backdrop and portraits all sit under child 1 at
        // these fixed indices. Reordering that hierarchy breaks the bindings.
        bar = transform.GetChild(1).GetChild(5).GetComponent<Image>();
        bar2 = transform.GetChild(1).GetChild(2).GetComponent<Image>();
        bar3 = transform.GetChild(1).GetChild(1).GetComponent<Image>();
        barWhite = transform.GetChild(1).GetChild(4).GetComponent<Image>();
        level_TXT = transform.GetChild(1).GetChild(8).GetComponent<Text>();
        retreat_TXT = transform.GetChild(2).GetChild(0).GetComponent<Text>();
        marisaBack = transform.GetChild(1).GetChild(6).gameObject;
        marisaA = transform.GetChild(1).GetChild(7).GetChild(0).GetComponent<Image>();
        marisaB = transform.GetChild(1).GetChild(7).GetChild(1).GetComponent<Image>();
        marisaC = transform.GetChild(1).GetChild(7).GetChild(2).GetComponent<Image>();
        retreat_BT = transform.GetChild(2).GetComponent<Button>();
        retreat_BT.onClick.AddListener(() =>
        {
            Retreat();
        });
        buffList = transform.GetChild(3).gameObject;
        Close();
    }

    private void Start()
    {
        // This runs only at Start here. Elsewhere, changes to isBattle or retreatShowTime need an
        // explicit ShowRetreat call to update the button.
        ShowRetreat();
    }

    private void FixedUpdate()
    {
        if (CurrentDataHub.Instance.isBattle)
        {
            RefreshMessage();
        }
    }

    public void Retreat()
    {
        // Retreat only acts during a running, unfinished battle once showTime has counted down to
        // 0 or below.
        if (CurrentDataHub.Instance.isBattle && !GameManager.Instance.isOver && TerrainManager.Instance.showTime <= 0)
        {
            // Record 13 decides between the confirmation dialog and the Aya message with talk id
            // -98.
            if (CurrentDataHub.Instance.CheckRecord(13) > 0)
            {
                RetreatConfirm.Instance.BeOpened();
            }
            else
            {
                AyaReport.Instance.ShowAya();
                AyaReport.Instance.Talk(-98);
            }
        }
    }

    public void ShowRetreat()
    {
        if(CurrentDataHub.Instance.isBattle)
        {
            // While retreatShowTime is positive the button stays hidden. Outside battle it is
            // always hidden.
            if(CurrentDataHub.Instance.retreatShowTime > 0)
            {
                if(retreat_BT.gameObject.activeSelf)
                {
                    retreat_BT.gameObject.SetActive(false);
                }
            }
            else
            {
                if (!retreat_BT.gameObject.activeSelf)
                {
                    retreat_BT.gameObject.SetActive(true);
                }
            }
        }
        else
        {
            if (retreat_BT.gameObject.activeSelf)
            {
                retreat_BT.gameObject.SetActive(false);
            }
        }
    }

    private void RefreshMessage()
    {
        // Phase names come from negative system text ids offset by 100, so nowPhase 3 reads id
        // -103.
        level_TXT.text = TextManager.Instance.GetTextBySystem(-(CurrentDataHub.Instance.nowPhase + 100));
        if (CurrentDataHub.Instance.nowPhase == 8)
        {
            // Phase 8 gets its level text tinted light blue, and every other phase is white.
            level_TXT.color = new Color(0.56f, 0.82f, 1, 1);
        }
        else
        {
            level_TXT.color = Color.white;
        }
        retreat_TXT.text = TextManager.Instance.GetTextBySystem(-118);

        if (CurrentDataHub.Instance.isMarisa)
        {
            //魔理沙
            title_TXT.text = TextManager.Instance.GetTextBySystem(-116);
            // The main bar tracks HP directly. bar2 and bar3 trail behind it and close 1/25 and
            // 1/50 of the gap per step. For example, with bar at 0.5 and bar2 at 0.9, bar2 drops
            // by 0.016 to 0.884.
            bar.fillAmount = CurrentDataHub.Instance.marisaHP / maxCount;
            if (bar2.fillAmount > bar.fillAmount)
            {
                bar2.fillAmount -= (bar2.fillAmount - bar.fillAmount) / 25;
            }
            if (bar3.fillAmount > bar.fillAmount)
            {
                bar3.fillAmount -= (bar3.fillAmount - bar.fillAmount) / 50;
            }
            // Under 30% HP, portrait C replaces portrait B.
            if (bar.fillAmount < 0.3f)
            {
                if (marisaA.enabled) { marisaA.enabled = false; }
                if (marisaB.enabled) { marisaB.enabled = false; }
                if (!marisaC.enabled) { marisaC.enabled = true; }
            }
            else
            {
                if (marisaA.enabled) { marisaA.enabled = false; }
                if (!marisaB.enabled) { marisaB.enabled = true; }
                if (marisaC.enabled) { marisaC.enabled = false; }
            }
        }
        else
        {
            title_TXT.text = TextManager.Instance.GetTextBySystem(-(CurrentDataHub.Instance.nowPhase + 100));
            // In normal stages only the white bar is used, filling as totalBook approaches the
            // stage maximum.
            barWhite.fillAmount = CurrentDataHub.Instance.totalBook / maxCount;
            if (!marisaA.enabled) { marisaA.enabled = true; }
            if (marisaB.enabled) { marisaB.enabled = false; }
            if (marisaC.enabled) { marisaC.enabled = false; }
        }

        // Buff ids 0 to 10 map one-to-one to buffList's first 11 children, so buffList needs at
        // least 11 children.
        for (int i = 0; i < 11; i++)
        {
            if (CurrentDataHub.Instance.CheckBuff(i))
            {
                if(!buffList.transform.GetChild(i).gameObject.activeSelf)
                {
                    buffList.transform.GetChild(i).gameObject.SetActive(true);
                }
            }
            else
            {
                if (buffList.transform.GetChild(i).gameObject.activeSelf)
                {
                    buffList.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
    }

    public void Open()
    {
        // The title object stays hidden here too. RefreshMessage still writes its text, but
        // nothing shows until something else activates it.
        title_TXT.gameObject.SetActive(false);
        transform.GetChild(1).gameObject.SetActive(true);

        if (CurrentDataHub.Instance.isMarisa)
        {
            // With record 12 at zero or below, the 30% factor is applied twice, leaving Marisa
            // roughly 9% of the phase's maxStackSys value instead of 30%.
            if (CurrentDataHub.Instance.CheckRecord(12) <= 0)
            {
                CurrentDataHub.Instance.marisaHP = ToolManager.FloatToInt_ByUp(DataHub.Instance.maxStackSys[CurrentDataHub.Instance.nowPhase] * 0.3f);
                CurrentDataHub.Instance.marisaHP = ToolManager.FloatToInt_ByUp(CurrentDataHub.Instance.marisaHP * 0.3f);
            }
            else
            {
                CurrentDataHub.Instance.marisaHP = ToolManager.FloatToInt_ByUp(DataHub.Instance.maxStackSys[CurrentDataHub.Instance.nowPhase] * 0.3f);
            }
            // maxCount is taken from the starting HP, so the first refresh shows a full bar.
            maxCount = CurrentDataHub.Instance.marisaHP;
            bar.fillAmount = 1;
            bar2.fillAmount = 1;
            bar3.fillAmount = 1;
            bar.enabled = true;
            bar2.enabled = true;
            bar3.enabled = true;
            barWhite.enabled = false;
            marisaBack.SetActive(true);
        }
        else
        {
            // All three HP bars are disabled and only the white progress bar is shown, starting
            // empty.
            maxCount = DataHub.Instance.GetMaxStageCount();
            barWhite.fillAmount = 0;
            bar.enabled = false;
            bar2.enabled = false;
            bar3.enabled = false;
            barWhite.enabled = true;
            marisaBack.SetActive(false);
        }
    }

    public void Close()
    {
        title_TXT.gameObject.SetActive(false);
        transform.GetChild(1).gameObject.SetActive(false);
        // Close hides the panel and all 11 buff icons but leaves the retreat button as it is.
        for(int i = 0; i < 11; i++)
        {
            if (buffList.transform.GetChild(i).gameObject.activeSelf)
            {
                buffList.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

}
