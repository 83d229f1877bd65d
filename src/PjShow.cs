/*
 * Shows a project tooltip on pointer hover and closes it on exit, passing this element's id and
 * pos.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class PjShow : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public int id;
    public int pos;

    /// <summary>
    /// Later hovers report the new id.
    /// </summary>
    public void ResetID(int newID)
    {
        this.id = newID;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        ProjectControl.Instance.MessageShow(id, pos);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        ProjectControl.Instance.MessageClose();
    }
}
