/*
 * F2-toggled help text whose wording depends on whether kkkrControl is set: talk texts -8 and -9
 * are spliced together when it is, and -7 is used otherwise. It starts hidden, and Show also
 * rebuilds the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintControl : ManagerBase<HintControl>
{
    private Text myTXT;
    protected override void Awake()
    {
        base.Awake();
        myTXT = transform.GetComponent<Text>();
        Hide();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.F2))
        {
            // The text is rebuilt only when it turns on, so a change to kkkrControl while it is
            // visible is not reflected until Refresh is called again.
            myTXT.enabled = !myTXT.enabled;
            if (myTXT.enabled)
            {
                Refresh();
            }
        }
    }

    public void Refresh()
    {
        if (ManagerBase<CurrentDataHub>.Instance.kkkrControl)
        {
            myTXT.text = ToolManager.StringSplicing
                (ManagerBase<TextManager>.Instance.GetTextByTalk(-8), ManagerBase<TextManager>.Instance.GetTextByTalk(-9));
        }
        else
        {
            myTXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(-7);
        }
    }

    public void Show()
    {
        myTXT.enabled = true;
        Refresh();
    }

    public void Hide()
    {
        myTXT.enabled = false;
    }
}
