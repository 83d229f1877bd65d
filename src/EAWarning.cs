/*
 * A closable notice panel built from three children. Child 0 holds a talk text, child 1 is a close
 * button, and child 2 is a button that opens the Steam store overlay and also carries a label and
 * the value of GetTotalTime. Open refills all three texts each time it is shown, and Close hides
 * every child plus the background image. Awake wires both buttons and leaves the panel closed.
 */
using UnityEngine;
using UnityEngine.UI;
using Steamworks;
public class EAWarning : ManagerBase<EAWarning>
{
    private const uint APP_ID_PLACEHOLDER = 0u;

    private Image myIMG;

    Text myTXT;
    Text wishListTXT;
    Text recordTimeTXT;

    /// <summary>
    /// Reports open state from child 0 alone, which Open and Close toggle together with the other
    /// children.
    /// </summary>
    public bool CheckOpen()
    {
        if (transform.GetChild(0).gameObject.activeSelf)
        {
            return true;
        }
        return false;
    }

    protected override void Awake()
    {
        base.Awake();
        myIMG = this.transform.GetComponent<Image>();
        myTXT = this.transform.GetChild(0).GetChild(0).GetComponent<Text>();
        wishListTXT = this.transform.GetChild(2).GetChild(0).GetComponent<Text>();
        recordTimeTXT = this.transform.GetChild(2).GetChild(2).GetComponent<Text>();
        this.transform.GetChild(1).GetComponent<Button>().onClick.AddListener(delegate ()
        {
            this.Close();
        });
        this.transform.GetChild(2).GetComponent<Button>().onClick.AddListener(delegate ()
        {
            this.OpenWish();
        });
        Close();
    }

    public void Open()
    {
        this.myIMG.enabled = true;
        this.transform.GetChild(0).gameObject.SetActive(true);
        this.transform.GetChild(1).gameObject.SetActive(true);
        this.transform.GetChild(2).gameObject.SetActive(true);
        this.myTXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(0);
        wishListTXT.text = ManagerBase<TextManager>.Instance.GetTextBySystem(-117);
        // The parts returned by GetTotalTime are formatted by TimeShowString; for example, 1, 5,
        // 30 becomes "1 : 05 : 30".
        recordTimeTXT.text = ManagerBase<ToolManager>.Instance.TimeShowString(ManagerBase<CurrentDataHub>.Instance.GetTotalTime());
    }
    public void Close()
    {
        this.myIMG.enabled = false;
        this.transform.GetChild(0).gameObject.SetActive(false);
        this.transform.GetChild(1).gameObject.SetActive(false);
        this.transform.GetChild(2).gameObject.SetActive(false);
    }
    public void OpenWish()
    {
        AppId_t appId = (AppId_t)APP_ID_PLACEHOLDER;
        // The store overlay needs an initialised Steam client; otherwise only an error is logged.
        if (SteamManager.Initialized)
        {
            SteamFriends.ActivateGameOverlayToStore(appId, EOverlayToStoreFlag.k_EOverlayToStoreFlag_None);
        }
        else
        {
            Debug.LogError("Steam 未初始化，无法打开商店页面");
        }
    }
}
