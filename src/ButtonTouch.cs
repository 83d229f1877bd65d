/*
 * Shows child 1 of this object while the pointer hovers over it and hides it on exit. This happens
 * only once StartWindow's waitTim is zero or below, so hover changes during the wait are ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class ButtonTouch : MonoBehaviour,IPointerEnterHandler,IPointerExitHandler
{
    void Start()
    {
    }

    void Update()
    {
        
    }
    void IPointerEnterHandler.OnPointerEnter(PointerEventData eventData)
    {
        if (ManagerBase<StartWindow>.Instance.waitTim <= 0)
        this.transform.GetChild(1).gameObject.SetActive(true);
    }
    void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
    {
        if (ManagerBase<StartWindow>.Instance.waitTim <= 0)
        this.transform.GetChild(1).gameObject.SetActive(false);
    }
}
