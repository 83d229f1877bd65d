/*
 * Runs the title menu. Awake caches the two buttons, places them and the logo, and hides each
 * button's extra child objects; Refresh sets the texts and shows Continue only when a saved battle
 * exists. A click loads the chosen game, plays that button's confirm animation and starts a
 * 50-tick exit slide in FixedUpdate. The window hides one second later, then opens the first guide
 * when record 1 is zero or below.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
public class StartWindow : ManagerBase<StartWindow>
{
    Image bgIMG;
    Image logoIMG;
    Button continueGame_BT;
    Button newGame_BT;

    public int waitTim;
    public bool CheckMenu()
    {
        if(gameObject.activeSelf)
        return true;
        else return false;
    }
    /// <summary>
    /// The language chooser is child 3, so its active state shows whether it is open.
    /// </summary>
    public bool CheckLanguage()
    {
        return transform.GetChild(3).gameObject.activeSelf;
    }
    protected override void Awake()
    {
        base.Awake();
        bgIMG = transform.GetComponent<Image>();
        logoIMG = transform.GetChild(2).GetComponent<Image>();
        continueGame_BT = transform.GetChild(0).GetComponent<Button>();
        newGame_BT = transform.GetChild(1).GetComponent<Button>();
        continueGame_BT.onClick.AddListener(() => {
            ContinueGame();
          
        });
        newGame_BT.onClick.AddListener(() => {
            NewGame();
          
        });

        // Zero means no exit animation is running, so both buttons accept clicks right away.
        waitTim = 0;

        bgIMG.gameObject.SetActive(true);
        logoIMG.gameObject.SetActive(true);
        logoIMG.transform.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, 100, 0);
        transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, 170, 0);
        transform.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, 70, 0);

        transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
        transform.GetChild(0).GetChild(2).gameObject.SetActive(false);
        transform.GetChild(1).GetChild(1).gameObject.SetActive(false);
        transform.GetChild(1).GetChild(2).gameObject.SetActive(false);
    }

    private void FixedUpdate()
    {

        // Each physics tick moves the logo up 20, and the buttons drop 20 only while waitTim is 11
        // or less. Starting from 50, the logo rises 1000 and each button falls 220 in total.
        if(waitTim>0)
        {
            logoIMG.transform.GetComponent<RectTransform>().anchoredPosition3D += new Vector3(0, 20, 0);
            if(waitTim<12)
            {
                transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition3D+= new Vector3(0, -20, 0);
                transform.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D += new Vector3(0, -20, 0);
            }
            waitTim--;
        }
    }

    public void Refresh()
    {
        transform.GetChild(0).GetChild(0).GetComponent<Text>().text = TextManager.Instance.GetTextBySystem(1);
        transform.GetChild(1).GetChild(0).GetComponent<Text>().text = TextManager.Instance.GetTextBySystem(0);
        transform.GetChild(4).GetComponent<Text>().text = TextManager.Instance.GetTextByTalk(-6);
        // Continue needs both the saved battle flag and record 14 above zero; otherwise only New
        // Game is shown.
        if(CurrentDataHub.Instance.saveIsBattle&&CurrentDataHub.Instance.CheckRecord(14)>0)
        {
            continueGame_BT.gameObject.SetActive(true);
        }
        else
            continueGame_BT.gameObject.SetActive(false);
    }
    public void ResetAll()
    {
        Refresh();
    }

    void ContinueGame()
    {
        // A waitTim above zero means an exit is already running, so repeat clicks during the slide
        // are ignored.
        if(waitTim<=0)
        {
            CurrentDataHub.Instance.ContinueGameLoad();
            transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(1).GetComponent<Animator>().SetTrigger("isOK");
            transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
            WantToClosed();
            transform.GetChild(3).GetComponent<LanguageChoice>().Close();
        }
      
    }
    void NewGame()
    {
        if(waitTim<=0)
        {
            CurrentDataHub.Instance.NewGameLoad();
            transform.GetChild(1).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(1).GetChild(1).GetComponent<Animator>().SetTrigger("isOK");
            transform.GetChild(1).GetChild(2).gameObject.SetActive(true);
            WantToClosed();
            transform.GetChild(3).GetComponent<LanguageChoice>().Close();
        }
    
    }

    void WantToClosed()
    {
        // Setting 50 starts the FixedUpdate slide and blocks further clicks until it counts down.
        // The coroutine hides the window after one second, whatever the tick count.
        waitTim = 50;
      StartCoroutine(WaitClose());
       
    }
    IEnumerator WaitClose()
    {
        yield return new WaitForSeconds(1);
        Closed();
    }

    void Closed()
    {
        gameObject.SetActive(false);
        if(CurrentDataHub.Instance.CheckRecord(1)<=0)
        {
            GuideManager.Instance.BeOpened(1);
        }
    }
}
