/*
 * Controls the quit confirmation dialog. Escape closes the dialog when it is open, or opens it
 * when none of the guide, talk, meeting or Tsukan windows are open. The OK button closes it, saves
 * under certain battle conditions, and quits the application.
 */
using UnityEngine;
using UnityEngine.UI;


public class QuitWindow : ManagerBase<QuitWindow>
{
    private Image myIMG;
    private Text myTXT;
    private GameObject window;


    /// <summary>
    /// window is assigned in Awake, so this can't be used before Awake has run.
    /// </summary>
    public bool CheckOpen()
    {
        return window.activeSelf; 
    }

    protected override void Awake()
    {
        base.Awake();
        myIMG = transform.GetComponent<Image>();
        window = transform.GetChild(0).gameObject;
        myTXT = window.transform.GetChild(0).GetComponent<Text>();
        window.transform.GetChild(1).GetComponent<Button>().onClick.AddListener(delegate { OK(); });
        window.transform.GetChild(2).GetComponent<Button>().onClick.AddListener(delegate { NO(); });
        // The dialog starts closed, with the backdrop image disabled as well.
        Close();
    }

    private void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            //退出界面打开时，按一次关闭
            if (CheckOpen())
            {
                Close();
            }
            else if ((!ManagerBase<GuideManager>.Instance.CheckOpen()) && (!ManagerBase<TalkManager>.Instance.CheckOpen()) && (!ManagerBase<MeetingWindow>.Instance.CheckOpen()) && (!ManagerBase<TsukanManager>.Instance.CheckOpen()))
            {
                Open();
            }
        }
    }


    public void Open()
    {
        // Open is public, so it checks the talk, guide and Tsukan windows again itself. When it
        // opens, it closes the Tsukan and meeting windows behind the dialog.
        if (!ManagerBase<TalkManager>.Instance.CheckOpen() && !ManagerBase<GuideManager>.Instance.CheckOpen()&& !ManagerBase<TsukanManager>.Instance.CheckOpen())
        {
            myIMG.enabled = true;
            window.gameObject.SetActive(true);
            myTXT.text = ManagerBase<TextManager>.Instance.GetTextBySystem(19);
            ManagerBase<TsukanManager>.Instance.BeClosed();
            ManagerBase<MeetingWindow>.Instance.BeClosed();
        }
    }

    public void Close()
    {
        myIMG.enabled = false;
        window.gameObject.SetActive(false);
    }

    private void OK()
    {
        Close();
        //若淦明战斗提前退出，则算一个完整的
        if (ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<CurrentDataHub>.Instance.isMarisa && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0 && ManagerBase<Rocket>.Instance.CheckRocket() == false && ManagerBase<GameManager>.Instance.isOver == false && ManagerBase<CurrentDataHub>.Instance.CheckRecord(14) > 0)
        {
            ManagerBase<DataHub>.Instance.SaveFile();
        }

        Application.Quit();
    }

    private void NO()
    {
        Close();
    }


}
