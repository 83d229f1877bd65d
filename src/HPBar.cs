/*
 * Keeps a screen-space health bar under the kkr object during battle while kkkrControl is set,
 * filling it with pointB out of 100. In any other state the bar is parked at a far off-screen
 * position rather than disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPBar : MonoBehaviour
{
    RectTransform myRec;
    Image hp;
    float max = 100;
    /// <summary>
    /// World-space shift applied before projecting to the screen, so the bar sits 0.6 units below
    /// the object.
    /// </summary>
    Vector3 offset = new Vector3(0, -0.6f, 0);
    Vector3 hidePos = new Vector3(-999, -999, 0);
    private void Awake()
    {
        myRec = transform.GetComponent<RectTransform>();
        // The first child is the fill Image whose fillAmount shows health.
        hp = transform.GetChild(0).GetComponent<Image>();
    }

    private void Update()
    {
        Refresh();
    }

    private void Refresh()
    {
        if (ManagerBase<CurrentDataHub>.Instance.isBattle && 
            ManagerBase<CurrentDataHub>.Instance.kkr != null && 
            ManagerBase<CurrentDataHub>.Instance.kkkrControl)
        {
            myRec.transform.position = Camera.main.WorldToScreenPoint(ManagerBase<CurrentDataHub>.Instance.kkr.transform.position + offset);
            // For example, a pointB of 75 gives a fillAmount of 0.75. Unity clamps fillAmount to
            // 0..1, so values outside 0..100 show as empty or full.
            hp.fillAmount = ManagerBase<CurrentDataHub>.Instance.pointB / max;
        }
        else
        {
            myRec.transform.position = hidePos;
        }
    }
}
