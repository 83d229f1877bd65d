/*
 * Runs a confirm panel for focusing on one character. WantToObs offers a candidate and moves the
 * panel on screen. The confirm button (Obs) deactivates every child of TerrainManager's two
 * character lists and then reactivates only the chosen object; F3 (Clear) reactivates them all.
 * The panel is hidden by moving it far off screen, not by disabling it.
 */
using UnityEngine;
using UnityEngine.UI;


public class ObsManager : ManagerBase<ObsManager>
{
    private RectTransform myRec;
    private GameObject obsTarget, tempObs;
    private Text myTXT;
    private Vector3 hidePos = new Vector3(99999, 99999, 0);

    protected override void Awake()
    {
        base.Awake();
        obsTarget = null;
        tempObs = null;
        myRec = transform.GetComponent<RectTransform>();
        myTXT = transform.GetChild(0).GetComponent<Text>();
        transform.GetChild(1).GetComponent<Button>().onClick.AddListener(delegate { Obs(); });
        transform.GetChild(2).GetComponent<Button>().onClick.AddListener(delegate { NO(); });
        // The panel starts hidden, with no candidate.
        NO();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.F3))
        {
            // F3 does nothing until a target has been confirmed.
            if (obsTarget != null)
            {
                Clear();
            }
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            NO();
        }
    }

    public void WantToObs(GameObject tgt)
    {
        // While a target is being observed, new offers are ignored until Clear runs.
        if (obsTarget == null)
        {
            tempObs = tgt;
            myRec.anchoredPosition3D = Vector3.zero;
        }
    }

    public void Obs()
    {

        if (tempObs != null)
        {
            // If the target belongs to one of the lists, the loops below deactivate it too; it is
            // reactivated last, so this order matters.
            obsTarget = tempObs;

            for (int j = 0; j < ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount; j++)
            {
                ManagerBase<TerrainManager>.Instance.charaList_base.transform.GetChild(j).gameObject.SetActive(false);
            }

            for (int k = 0; k < ManagerBase<TerrainManager>.Instance.charaList_doll.transform.childCount; k++)
            {
                ManagerBase<TerrainManager>.Instance.charaList_doll.transform.GetChild(k).gameObject.SetActive(false);
            }

            //烤红薯手动复原
            if (obsTarget != ManagerBase<CurrentDataHub>.Instance.kkr)
            {
                ManagerBase<CurrentDataHub>.Instance.kkkrControl = false;
            }

            obsTarget.gameObject.SetActive(true);
        }

        // This runs even when no candidate was pending, so the panel always closes.
        NO();
    }


    public void NO()
    {
        tempObs = null;
        myRec.anchoredPosition3D = hidePos;
    }


    public void Clear()
    {
        obsTarget = null;
        tempObs = null;
        myRec.anchoredPosition3D = hidePos;
        for (int i = 0; i < ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount; i++)
        {
            ManagerBase<TerrainManager>.Instance.charaList_base.transform.GetChild(i).gameObject.SetActive(true);
        }

        for (int j = 0; j < ManagerBase<TerrainManager>.Instance.charaList_doll.transform.childCount; j++)
        {
            ManagerBase<TerrainManager>.Instance.charaList_doll.transform.GetChild(j).gameObject.SetActive(true);
        }
    }


}
