/*
 * Settings sub-panel with four steppers and two toggles, each bound to a key of
 * GameManager.settingDic and saved through DataHub on every change. Some changes also act at once:
 * key 7 is copied into CameraFollow.dragSpd, key 5 sets CurrentDataHub.autoSaveSet, and toggle key
 * 9 calls Mouse.ChangeMouse. The panel follows the same lifecycle as SettingScreen: SettingControl
 * refills tim and calls Opened, FixedUpdate counts tim down and hides the panel at zero, and
 * hovering the panel keeps it open.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingSet : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public int tim;
    bool isKeep;

    private void Awake()
    {
        isKeep = false;
        //按钮监听>0向上 0向下
        transform.GetChild(5).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(5, false); });
        transform.GetChild(5).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(5, true); });
        transform.GetChild(6).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(10, false); });
        transform.GetChild(6).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(10, true); });
        transform.GetChild(7).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(7, false); });
        transform.GetChild(7).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(7, true); });
        transform.GetChild(8).GetChild(1).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(8, false); });
        transform.GetChild(8).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate () { UpDownChange(8, true); });
        transform.GetChild(9).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool choose) { SwitchToggle(9, 9); });
        transform.GetChild(12).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool choose) { SwitchToggle(17, 12); });

    }

    private void FixedUpdate()
    {
        // Same countdown order as SettingScreen: decrement, close at zero, then refill while
        // hovered.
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
        // Setting isOn raises onValueChanged when the value changes, so opening may run
        // SwitchToggle and reapply the cursor choice for key 9.
        if (ManagerBase<GameManager>.Instance.settingDic[9] > 0)
        {
            transform.GetChild(9).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(9).GetComponent<Toggle>().isOn = false;
        }
        if (ManagerBase<GameManager>.Instance.settingDic[17] > 0)
        {
            transform.GetChild(12).GetComponent<Toggle>().isOn = true;
        }
        else
        {
            transform.GetChild(12).GetComponent<Toggle>().isOn = false;
        }
        Refresh();
    }

    /// <summary>
    /// 刷新显示
    /// </summary>
    private void Refresh()
    {
        //文字
        transform.GetChild(0).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(7);
        transform.GetChild(1).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(8);
        transform.GetChild(2).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(9);
        transform.GetChild(3).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(10);
        transform.GetChild(4).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(11);
        transform.GetChild(11).GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextBySystem(17);
        //进度
        transform.GetChild(5).GetChild(0).GetComponent<Text>().text = ToolManager.StringSplicing(ManagerBase<GameManager>.Instance.settingDic[5].ToString(),"min");
        transform.GetChild(6).GetChild(0).GetComponent<Text>().text = ToolManager.StringSplicing(ManagerBase<GameManager>.Instance.settingDic[10].ToString(),"0%");
        transform.GetChild(7).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[7].ToString();
        transform.GetChild(8).GetChild(0).GetComponent<Text>().text = ManagerBase<GameManager>.Instance.settingDic[8].ToString();
    }

    /// <summary>
    /// 数值的加减
    /// </summary>
    private void UpDownChange(int savePos, bool up)
    {
        if (up)
        {
            // A shared 0 to 10 clamp comes first, then per-key floors: keys 5 and 7 never go below
            // 1, key 8 never below 2, and key 10 may reach 0. Lowering key 8 from 2 gives 1, which
            // is then reset to 2.
            if (ManagerBase<GameManager>.Instance.settingDic[savePos] < 10)
            {
                ManagerBase<GameManager>.Instance.settingDic[savePos]++;
            }
        }
        else
        {
            if (ManagerBase<GameManager>.Instance.settingDic[savePos] > 0)
            {
                ManagerBase<GameManager>.Instance.settingDic[savePos]--;
            }
        }
        if (savePos == 5 && ManagerBase<GameManager>.Instance.settingDic[5] < 1)
        {
            ManagerBase<GameManager>.Instance.settingDic[5] = 1;
        }
        if (savePos == 7 && ManagerBase<GameManager>.Instance.settingDic[7] < 1)
        {
            ManagerBase<GameManager>.Instance.settingDic[7] = 1;
        }
        if (savePos == 8 && ManagerBase<GameManager>.Instance.settingDic[8] < 2)
        {
            ManagerBase<GameManager>.Instance.settingDic[8] = 2;
        }
        if (savePos == 7)
        {
            // Camera drag speed follows key 7 right after each change to it.
            ManagerBase<CameraFollow>.Instance.dragSpd = ManagerBase<GameManager>.Instance.settingDic[7];
        }

        //自动存档时刻设置变更
        ManagerBase<CurrentDataHub>.Instance.autoSaveSet = ManagerBase<GameManager>.Instance.settingDic[5] * 60 * 50;
        ManagerBase<DataHub>.Instance.SaveSetting();
        Refresh();
    }

    #region 切换开关设置
    private void SwitchToggle(int savePos, int tgPos)
    {
        // The toggle already holds its new value, so isOn is read instead of the event's bool.
        ManagerBase<GameManager>.Instance.settingDic[savePos] = transform.GetChild(tgPos).GetComponent<Toggle>().isOn ? 1 : 0;
        if (savePos == 9)//是否使用特殊指针
        {
            if (ManagerBase<GameManager>.Instance.settingDic[9] > 0)
            {
                // When key 9 is on, the cursor choice depends on CheckProjectLevel(429): above 0
                // selects 2, otherwise 1; turning key 9 off selects 0. Key 17 has no side effect
                // here beyond being saved.
                if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(429) > 0)
                {
                    ManagerBase<Mouse>.Instance.ChangeMouse(2);
                }
                else
                {
                    ManagerBase<Mouse>.Instance.ChangeMouse(1);
                }

            }
            else
            {
                ManagerBase<Mouse>.Instance.ChangeMouse(0);
            }
        }
        ManagerBase<DataHub>.Instance.SaveSetting();
    }
    #endregion

    /// <summary>
    /// 关闭设置弹窗
    /// </summary>
    private void Closed()
    {
        // Once the panel is inactive its FixedUpdate stops, so this runs at most one extra time
        // per closing.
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
        // Refills immediately; isKeep then refills tim on each fixed step until the pointer exits.
        tim = ManagerBase<GameManager>.Instance.settingWaitTime;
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
