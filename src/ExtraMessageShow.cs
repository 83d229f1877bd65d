using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Hover trigger that opens the shared BaseMessageShow panel with myID on pointer enter and closes
/// it on exit. Only myType 0 acts; every other type does nothing. Both fields come from the
/// Inspector or from ResetData.
/// </summary>
public class ExtraMessageShow : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    [SerializeField]
    private int myID;
    [SerializeField]
    private int myType;

    public void ResetData(int newID, int newType)
    {
        myID = newID;
        myType = newType;
    }

    public void OpenTheEXMessageWindow()
    {
        if (myType == 0)
        {
            ManagerBase<BaseMessageShow>.Instance.BeOpened(myID);
        }
    }
    public void CloseTheEXMessageWindow()
    {
        if (myType == 0)
        {
            ManagerBase<BaseMessageShow>.Instance.BeClosed();
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        OpenTheEXMessageWindow();
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        CloseTheEXMessageWindow();
    }
}
