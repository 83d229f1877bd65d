/*
 * F2-toggled help text that always shows talk text -2, starting hidden. Show also rebuilds the
 * text.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintTips : ManagerBase<HintTips>
{
    /// <summary>
    /// Public, but overwritten in Awake with the Text on this object.
    /// </summary>
    public Text myTXT;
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
            // HintControl toggles on the same key, so both help texts flip together as long as
            // neither has been shown or hidden directly.
            myTXT.enabled = !myTXT.enabled;
            if (myTXT.enabled)
            {
                Refresh();
            }
        }
    }

    public void Refresh()
    {
        myTXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(-2);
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
