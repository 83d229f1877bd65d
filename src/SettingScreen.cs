/*
 * Settings sub-panel that binds its child widgets to keys of the shared GameManager.settingDic,
 * saves through DataHub after every change, and hides itself when its tim countdown runs out.
 * Awake wires each button and toggle once. Opened copies the stored toggle states into the UI and
 * then calls Refresh, which redraws labels, the stepper value and the language icons.
 * SettingControl refills tim and calls Opened, and hovering the panel itself also keeps it open.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingScreen : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Fixed steps left before the panel hides; refilled from settingWaitTime by SettingControl and
    /// by hovering.
    /// </summary>
    public int tim;
    bool isKeep;

    private void Awake()
    {
        isKeep = false;
        //按钮监听>0向上 0向下
        transform.GetChild(5).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(false); });
        transform.GetChild(5).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(true); });
        // The bool argument is ignored; SwitchToggle reads isOn from the same toggle, which
        // already holds the new value when the event fires.
        transform.GetChild(6).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool choose) { SwitchToggle(11, 6); });
        transform.GetChild(7).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool choose) { SwitchToggle(12, 7); });
        transform.GetChild(8).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool choose) { SwitchToggle(15, 8); });
        transform.GetChild(9).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(0); });
        transform.GetChild(10).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(1); });
        transform.GetChild(11).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(2); });
        transform.GetChild(12).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(3); });
        transform.GetChild(13).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(4); });
        transform.GetChild(14).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(5); });
        transform.GetChild(15).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(6); });
        transform.GetChild(16).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(7); });
        transform.GetChild(17).GetComponent<Button>().onClick.AddListener(delegate () { ChangeLanguage(8); });

    }

    private void FixedUpdate()
    {
        // Order matters: tim is decremented and checked before isKeep refills it. With
        // settingWaitTime 100, a hovered panel dips to 99 and is refilled each step; left alone,
        // it hides 100 steps after the last refill. If settingWaitTime is 1 or less, even a
        // hovered panel closes.
        if (tim > 0)//超时关闭
        {
            tim--;
        }
        if (tim <= 0)
        {
            Closed();
        }
        if (isKeep)
        {
            tim = ManagerBase<GameManager>.Instance.settingWaitTime;
        }
    }

    /// <summary>
    /// 界面开启时的刷新
    /// </summary>
    public void Opened()
    {
        // Assigning isOn raises onValueChanged when the value actually changes, so opening can
        // call SwitchToggle, which writes the same 0 or 1 back, saves, and for key 15 calls
        // WindowChange again.
        if (ManagerBase<GameManager>.Instance.settingDic[11] > 0)
        {
            transform.GetChild(6).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(6).GetComponent<Toggle>().isOn = false;
        }
        if (ManagerBase<GameManager>.Instance.settingDic[12] > 0)
        {
            transform.GetChild(7).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(7).GetComponent<Toggle>().isOn = false;
        }
        if (ManagerBase<GameManager>.Instance.settingDic[15] > 0)
        {
            transform.GetChild(8).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(8).GetComponent<Toggle>().isOn = false;
        }
        Refresh();
    }

    /// <summary>
    /// 刷新显示
    /// </summary>
    private void Refresh()
    {
        transform.GetChild(0).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(12);
        transform.GetChild(1).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(13);
        transform.GetChild(2).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(14);
        transform.GetChild(3).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(16);
        transform.GetChild(4).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(15);

        // UpDownChange keeps settingDic[13] within 0 to 10, and the value is passed to
        // ToolManager.StringSplicing together with the "0%" suffix.
        transform.GetChild(5).GetChild(0).GetComponent<Text>().text = ToolManager.StringSplicing(ManagerBase<GameManager>.Instance.settingDic[13].ToString(), "0%");

        //初始化语言按钮图标
        transform.GetChild(9).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[10];
        transform.GetChild(10).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[11];
        transform.GetChild(11).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[12];
        transform.GetChild(12).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[13];
        transform.GetChild(13).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[14];
        transform.GetChild(14).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[15];
        transform.GetChild(15).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[16];
        transform.GetChild(16).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[17];
        transform.GetChild(17).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[18];
        switch (ManagerBase<GameManager>.Instance.settingDic[14])//当前语言
        {
            case 0:
                transform.GetChild(9).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[1];//中文简体
                break;
            case 1:
                transform.GetChild(10).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[2];//中文繁体
                break;
            case 2:
                transform.GetChild(11).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[3];//英文
                break;
            case 3:
                transform.GetChild(12).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[4];//日文
                break;
            case 4:
                transform.GetChild(13).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[5];//韩文
                break;
            case 5:
                transform.GetChild(14).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[6];//法语
                break;
            case 6:
                transform.GetChild(15).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[7];//德语
                break;
            case 7:
                transform.GetChild(16).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[8];//意大利语
                break;
            case 8:
                transform.GetChild(17).GetComponent<Image>().sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9];//西班牙语
                break;
        }
    }

    /// <summary>
    /// 数值的加减
    /// </summary>
    private void UpDownChange(bool up)
    {
        if (up)
        {
            // Steps by one and clamps to 0 to 10. At a limit the value is unchanged, but the
            // setting is still saved and the panel redrawn.
            if (ManagerBase<GameManager>.Instance.settingDic[13] < 10)
            {
                ManagerBase<GameManager>.Instance.settingDic[13]++;
            }
        }
        else
        {
            if (ManagerBase<GameManager>.Instance.settingDic[13] > 0)
            {
                ManagerBase<GameManager>.Instance.settingDic[13]--;
            }
        }
        ManagerBase<DataHub>.Instance.SaveSetting();
        Refresh();
    }

    #region 切换受击全屏效果
    private void SwitchToggle(int savePos, int tgPos)
    {
        // Stores 1 or 0 rather than the bool, matching the > 0 checks in Opened.
        ManagerBase<GameManager>.Instance.settingDic[savePos] = transform.GetChild(tgPos).GetComponent<Toggle>().isOn ? 1 : 0;
        // Only key 15 has an immediate side effect here; keys 11 and 12 are only stored and saved.
        if (savePos == 15)//修改窗口模式
        {
            if (ManagerBase<GameManager>.Instance.settingDic[savePos] > 0)
            {
                ManagerBase<GameManager>.Instance.WindowChange(true);//切换全屏模式
            }
            else
            {
                ManagerBase<GameManager>.Instance.WindowChange(false);//切换窗口模式
            }
        }
        ManagerBase<DataHub>.Instance.SaveSetting();
    }
    #endregion


    #region 切换语言
    private void ChangeLanguage(int tarID)
    {
        // Stored before Refresh because the icon switch there reads settingDic[14].
        ManagerBase<GameManager>.Instance.settingDic[14] = tarID;
        ManagerBase<DataHub>.Instance.SaveSetting();
        Refresh();
        // The start menu is refreshed only while it is showing. The F2 help texts are always
        // refreshed so their text follows the new language.
        if (ManagerBase<StartWindow>.Instance.CheckMenu())
        {
            ManagerBase<StartWindow>.Instance.Refresh();
        }
        ManagerBase<HintTips>.Instance.Refresh();
        ManagerBase<HintControl>.Instance.Refresh();
    }
    #endregion

    /// <summary>
    /// 关闭设置弹窗
    /// </summary>
    private void Closed()
    {
        // Called on every fixed step while tim is at or below zero. The active check makes a
        // repeat call do nothing, and once the object is inactive it gets no further FixedUpdate
        // calls.
        if (gameObject.activeSelf)
        {
            gameObject.SetActive(false);
        }
    }

    #region 清除UI遮挡判定
    /// <summary>
    /// 进入UI时保持界面开启
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        isKeep = true;
        // Refills at once rather than waiting for the next FixedUpdate; isKeep then keeps
        // refilling until the pointer leaves.
        tim = ManagerBase<GameManager>.Instance.settingWaitTime;
    }
    /// <summary>
    /// 离开UI时取消保持
    /// </summary>
    void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
    {
        // As an explicit interface implementation, this is reachable only through
        // IPointerExitHandler, which is how the event system calls it. The countdown then runs
        // from the value of the last refill.
        isKeep = false;
    }
    #endregion

}
