/*
 * Opens a settings sub-panel, the first child of this object, when the pointer enters this entry,
 * and keeps that panel from timing out while the pointer stays. The type field picks which panel
 * component is driven. The panel counts its own tim down and hides itself at zero, so this class
 * only refills that countdown and activates the panel.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class SettingControl : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Selects the child's component: 1 is SettingAudio, 2 SettingSet and 3 SettingScreen; any
    /// other value makes FixedUpdate and OpenTheEXMessageWindow do nothing.
    /// </summary>
    public int type;
    bool isKeep;

    private void Awake()
    {
        isKeep = false;
    }

    private void FixedUpdate()
    {
        // While the pointer is over this entry, the child's countdown is refilled every fixed
        // step, so the panel cannot time out even if the pointer never reaches the panel itself.
        if (isKeep)
        {
            switch (type)
            {
                case 1:
                    transform.GetChild(0).GetComponent<SettingAudio>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                    break;
                case 2:
                    transform.GetChild(0).GetComponent<SettingSet>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                    break;
                case 3:
                    transform.GetChild(0).GetComponent<SettingScreen>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                    break;
            }
        }
    }

    /// <summary>
    /// 开启设置子界面
    /// </summary>
    public void OpenTheEXMessageWindow()
    {
        switch (type)
        {
            case 1:
                // The countdown is refilled before activation so the panel's first FixedUpdate
                // does not find tim at zero and hide it at once. Opened runs only when the panel
                // was hidden; hovering again while it is open just refills the timer.
                transform.GetChild(0).GetComponent<SettingAudio>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                if (!transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(true);
                    transform.GetChild(0).GetComponent<SettingAudio>().Opened();
                }
                break;
            case 2:
                transform.GetChild(0).GetComponent<SettingSet>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                if (!transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(true);
                    transform.GetChild(0).GetComponent<SettingSet>().Opened();
                }
                break;
            case 3:
                transform.GetChild(0).GetComponent<SettingScreen>().tim = ManagerBase<GameManager>.Instance.settingWaitTime;
                if (!transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(true);
                    transform.GetChild(0).GetComponent<SettingScreen>().Opened();
                }
                break;
        }
    }

    #region 清除UI遮挡判定
    /// <summary>
    /// 进入UI时开启并保持设置子界面
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        isKeep = true;
        OpenTheEXMessageWindow();//开启设置子界面
    }
    /// <summary>
    /// 离开UI时取消保持
    /// </summary>
    void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
    {
        isKeep = false;
    }
    #endregion

}
