/*
 * Clickable object that shows its DoorGod children on Awake, with ShowAlice and HideAlice toggling
 * them. A click opens MeetingWindow only when no other window or state blocks it, and then may
 * open guide steps.
 */
using UnityEngine;

public class MeetingControl : MonoBehaviour
{
    private void Awake()
    {
        ShowAlice();
    }

    private void OnMouseDown()
    {
        bool canShow = true;
        // Clicks do nothing until record 1 is set.
        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(1) <= 0)
        {
            canShow = false;
        }

        // The click is refused while the start menu, MeetingWindow, EAWarning, TsukanManager,
        // GuideManager, TalkManager or QuitWindow is open, while MeetingWindow.CheckClick fails,
        // while the rocket is active, or while a retreat display is counting down.
        if (!ManagerBase<StartWindow>.Instance.CheckMenu() && !ManagerBase<MeetingWindow>.Instance.CheckOpen() && ManagerBase<MeetingWindow>.Instance.CheckClick()
            && !ManagerBase<EAWarning>.Instance.CheckOpen() && !ManagerBase<TsukanManager>.Instance.CheckOpen() && !ManagerBase<GuideManager>.Instance.CheckOpen() && !ManagerBase<TalkManager>.Instance.CheckOpen()
            && !ManagerBase<Rocket>.Instance.CheckRocket() && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0 && !ManagerBase<QuitWindow>.Instance.CheckOpen()
            && canShow == true)
        {
            MeetingTreeOpen();
            // Guide 2 opens on every accepted click until record 2 is set.
            if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(2) <= 0)
            {
                ManagerBase<GuideManager>.Instance.BeOpened(2);
            }

            // Guide 22 opens only after record 13 is set and before record 14 is.
            if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(13) > 0 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(14) <= 0)
            {
                ManagerBase<GuideManager>.Instance.BeOpened(22);
            }
        }
    }

    public void ShowAlice()
    {
		for(int i = 0; i < transform.childCount; i++)
        {
            if(transform.GetChild(i).GetComponent<DoorGod>())
            {
                transform.GetChild(i).GetComponent<DoorGod>().BeOpened();
            }
        }
    }

    public void HideAlice()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            if (transform.GetChild(i).GetComponent<DoorGod>())
            {
                transform.GetChild(i).GetComponent<DoorGod>().BeClosed();
            }
        }
    }

    private void MeetingTreeOpen()
    {
        ManagerBase<MeetingWindow>.Instance.BeOpened();
    }
}
