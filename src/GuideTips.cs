/*
 * Shows a battle checklist in a Text, built from the counters in DataHub's recordDataDic. While in
 * battle it rebuilds every 21st fixed step; outside battle, or once record 14 is positive, it is
 * hidden. Each item line appears once its own record is positive. It is marked with a coloured ★
 * when the next record in the chain is also positive, and a plain ☆ otherwise. Show and Hide only
 * toggle the Text's enabled flag, so the last built string stays in place while hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideTips : ManagerBase<GuideTips>
{
    /// <summary>
    /// The Text on this same object. It is assigned in Awake, so Show, Hide and Refresh must not be
    /// called before Awake has run.
    /// </summary>
    Text myTXT;
    /// <summary>
    /// Counts fixed steps since the last rebuild. It is not reset when battle ends, so the count
    /// picks up where it stopped.
    /// </summary>
    int freshTim = 0;
    protected override void Awake()
    {
        base.Awake();
        myTXT = transform.GetComponent<Text>();
        // Starts hidden. Nothing is shown until the first rebuild in battle, 21 fixed steps in.
        Hide();
    }

    private void FixedUpdate()
    {
        // Outside battle this hides the text on every fixed step, so text left by a direct Refresh
        // call does not survive into menus.
        if (ManagerBase<CurrentDataHub>.Instance.isBattle)
        {
            // From 0 the counter climbs to 20 over 20 steps, and the 21st step rebuilds and resets
            // it. At Unity's default 0.02 s fixed step that is about every 0.42 s.
            if(freshTim >= 20)
            {
                freshTim = 0;
                Refresh();
            }
            else
            {
                freshTim += 1;
            }
        }
        else
        {
            Hide();
        }
    }

    public void Refresh()
    {
        // Record 14 positive means the checklist is finished. It hides and returns before any text
        // is built, so the old string stays assigned but unseen.
        if(ManagerBase<DataHub>.Instance.recordDataDic[14] > 0)
        {
            Hide();
            return;
        }

        Show();

        // Talk text -110 is the heading, and every item line is spliced after it in chain order.
        string str = ManagerBase<TextManager>.Instance.GetTextByTalk(-110);

        // Each block below follows the same rule: record N adds its line, and record N+1 decides ★
        // with color_Gay or ☆. For example, with records 3 and 4 at 1 and record 5 at 0, line -100
        // gets a coloured ★, line -101 gets a plain ☆, and no later lines appear.
        if (ManagerBase<DataHub>.Instance.recordDataDic[3] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[4] > 0)
            {
                // The marker, the coloured text and a newline are passed in that order, so each
                // item ends its own line.
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-100), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-100), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[4] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[5] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-101), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-101), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[5] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[6] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-102), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-102), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[6] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[7] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-103), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-103), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[7] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[8] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-104), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-104), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[8] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[9] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-105), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-105), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[9] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[10] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-106), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-106), "\n");
            }
        }

        // The chain skips index 11 here: the done-check for line -107 reads record 12, which also
        // gates the next line.
        if (ManagerBase<DataHub>.Instance.recordDataDic[10] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[12] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-107), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-107), "\n");
            }
        }

        if (ManagerBase<DataHub>.Instance.recordDataDic[12] > 0)
        {
            if (ManagerBase<DataHub>.Instance.recordDataDic[13] > 0)
            {
                str = ToolManager.StringSplicing(str, "★",
                    ManagerBase<TextManager>.Instance.AddColorForString
                    (ManagerBase<TextManager>.Instance.GetTextByTalk(-108), ConstData.color_Gay),
                    "\n");
            }
            else
            {
                str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-108), "\n");
            }
        }

        // The last item, -109, has no later record to compare, so it is always ☆. No trailing
        // newline is passed, so the string ends here.
        if (ManagerBase<DataHub>.Instance.recordDataDic[13] > 0)
        {
            str = ToolManager.StringSplicing(str, "☆", ManagerBase<TextManager>.Instance.GetTextByTalk(-109));
        }

        // The string is assigned once, after all blocks, so a partly built list is never shown.
        myTXT.text = str;
    }

    /// <summary>
    /// Writes enabled only when it changes, which keeps the frequent Hide calls from FixedUpdate
    /// cheap.
    /// </summary>
    public void Show()
    {
        if (!myTXT.enabled)
        {
            myTXT.enabled = true;
        }
    }

    public void Hide()
    {
        if (myTXT.enabled)
        {
            myTXT.enabled = false;
        }
    }
}
