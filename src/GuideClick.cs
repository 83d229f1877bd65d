/*
 * Button that opens guide 12 when its id is 9, record 8 is set, record 9 is not, and no guide is
 * open. It then disables itself until ResetAll re-enables it. Buttons with other ids never react.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideClick : MonoBehaviour
{
    public int id;
    private Button myBT;
    private void Awake()
    {
        myBT=this.transform.GetComponent<Button>();
        myBT.onClick.AddListener(delegate ()
        {
            Click();
        });
    }
    private void Click()
    {
        if (id == 9 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(8) > 0 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(9) <= 0 && !ManagerBase<GuideManager>.Instance.CheckOpen())
        {
            ManagerBase<GuideManager>.Instance.BeOpened(12);
            myBT.interactable=false;
        }
    }
    public void ResetAll()
    {
        myBT.interactable = true;
    }
}
