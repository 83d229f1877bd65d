/*
 * Moves a tutorial pointer to the target of the first unfinished guide step, running every fixed
 * step after a 50-step start delay. Steps are the CurrentDataHub records 2 through 9, then 13
 * (which needs 10, 11 and 12 all positive), then 14. The first record that is still at 0 or below
 * picks the target. World objects are projected with WorldToScreenPoint, while UI transforms are
 * copied directly. Whenever there is no target, including while GuideManager reports open, the
 * pointer is parked at noPos.
 */
using UnityEngine;

public class HintGuide : MonoBehaviour
{
    RectTransform myRec;
    /// <summary>
    /// Fixed steps to wait before the first search. It is set only in Awake, so after it reaches 0
    /// the search runs on every fixed step for the object's lifetime.
    /// </summary>
    private int countDown;
    /// <summary>
    /// Parking spot applied as an anchored position, far outside any screen, which is how the
    /// pointer is hidden.
    /// </summary>
    Vector3 noPos = new Vector3(-10000, -10000, 0);
    private void Awake()
    {
        myRec = transform.GetComponent<RectTransform>();
        countDown = 50;
    }
    private void FixedUpdate()
    {
        if(countDown > 0)
        {
            countDown -= 1;
        }
        else
        {
            FindTarget();
        }
    }

    private void FindTarget()
    {
        if (!ManagerBase<GuideManager>.Instance.CheckOpen())
        {
            // Record 2 has three targets. Outside the start menu it points at TerrainManager child
            // 5. Inside the menu it points at the language entry when CheckLanguage is true, and
            // at StartWindow child 1 otherwise.
            if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(2) <= 0)
            {
                if (!ManagerBase<StartWindow>.Instance.CheckMenu())
                {
                    transform.position = Camera.main.WorldToScreenPoint
                    (ManagerBase<TerrainManager>.Instance.transform.GetChild(5).transform.position);
                }
                else if (ManagerBase<StartWindow>.Instance.CheckLanguage())
                {
                    transform.position = 
                        ManagerBase<StartWindow>.Instance.transform.GetChild(3).GetChild(5).transform.position;
                }
                else
                {
                    transform.position = ManagerBase<StartWindow>.Instance.transform.GetChild(1).transform.position;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(3) <= 0)
            {
                if (ManagerBase<MeetingWindow>.Instance.CheckOpen())
                {
                    // Sits 88 units above MeetingWindow's child 0/5. It is parked whenever that
                    // window is closed.
                    transform.position = 
                        ManagerBase<MeetingWindow>.Instance.transform.GetChild(0).GetChild(5).transform.position
                         + new Vector3(0,88,0);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(4) <= 0)
            {
                // Records 4 through 9 only point during battle and park otherwise.
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    transform.position = Camera.main.WorldToScreenPoint(ManagerBase<TerrainManager>.Instance.house.transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(5) <= 0)
            {
                // Records 5 and 6 share the same target, child 0 of TerrainManager child 4.
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    transform.position = Camera.main.WorldToScreenPoint
                        (ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(0).transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(6) <= 0)
            {
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    transform.position = Camera.main.WorldToScreenPoint
                        (ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(0).transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(7) <= 0)
            {
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    transform.position = Camera.main.WorldToScreenPoint
                        (ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(1).transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(8) <= 0)
            {
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    transform.position = Camera.main.WorldToScreenPoint
                        (ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(2).transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(9) <= 0)
            {
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    // The PhaseControl target is a UI transform, so the (-100, -50) offset is
                    // added in screen units without projection.
                    transform.position = 
                        ManagerBase<PhaseControl>.Instance.transform.GetChild(1).transform.position 
                        + new Vector3(-100,-50,0);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(13) <= 0
                &&
                ManagerBase<CurrentDataHub>.Instance.CheckRecord(10) > 0 && 
                ManagerBase<CurrentDataHub>.Instance.CheckRecord(11) > 0 &&
                ManagerBase<CurrentDataHub>.Instance.CheckRecord(12) > 0)
            {
                if (ManagerBase<CurrentDataHub>.Instance.isBattle)
                {
                    // Points at TerrainManager's last child, so this depends on the child order
                    // under that object.
                    transform.position = Camera.main.WorldToScreenPoint
                        (ManagerBase<TerrainManager>.Instance.transform.GetChild
                        (ManagerBase<TerrainManager>.Instance.transform.childCount-1).transform.position);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(13)>0 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(14) <= 0)
            {
                // The last step also waits until retreatShowTime is 0 or below.
                if (ManagerBase<CurrentDataHub>.Instance.isBattle && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0)
                {
                    transform.position =
                        ManagerBase<PhaseControl>.Instance.transform.GetChild(2).transform.position
                        + new Vector3(0, -50, 0);
                }
                else
                {
                    myRec.anchoredPosition3D = noPos;
                }
            }
            else
            {
                // Reached once record 14 is positive, or when step 13's prerequisites are not yet
                // met.
                myRec.anchoredPosition3D = noPos;
            }
        }
        else
        {
            myRec.anchoredPosition3D = noPos;
        }
    }
}
