/*
 * Boots the game and holds its global state: on Start it adds the data, audio and text managers to
 * GM, loads the save files through JsonManager and the data hubs, applies the stored window mode,
 * then resets the start window and starts music. Other code reads pause, battle and mouse state
 * from here and pauses or resumes play through it. InitializeData reads settingDic right after the
 * DataHub calls, so settingDic must be filled by then.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : ManagerBase<GameManager>
{
    #region Fields

    /// <summary>Slots of settingDic: 0 master volume, 1 music volume, 2 sound effect volume.</summary>
    public enum SETTING
    {
        Main_Vol,
        BGM_Vol,
        FX_Vol
    }

    public Texture2D HandleIcon;

    public GameObject GM;

    public GameObject CanvasFX;

    public GameObject CanvasUI;

    public GameObject CanvasSystem;

    public Vector3 mousePosWorld;

    public Vector3 mouseVec;

    public bool canESC;

    public bool isSettle;

    private bool isPause;

    private bool isBattle;

    public bool isOver;

    public int settingWaitTime;

    /// <summary>
    /// Settings by slot number; the code here reads slot 4 on focus loss, 7 for camera drag speed,
    /// 14 for Language and 15 for full screen, where a value above 0 means on.
    /// </summary>
    [HideInInspector] public Dictionary<int, int> settingDic;

    #endregion

    #region UnityMessages

    protected override void Awake()
    {
        base.Awake();
        Application.runInBackground = true;
    }

    private void Start()
    {
        InitializeData();
    }

    private void Update()
    {
        // Recomputed each frame from the mouse position with z set to 0; Update still runs while
        // the time scale is 0, so this stays current during pause.
        mousePosWorld =
            Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
    }
    #endregion

    #region GeneralMethod

    public bool IsPause()
    {
        return isPause;
    }

    public bool IsBattle()
    {
        return isBattle;
    }

    public void ChangeBattle(bool inBattle)
    {
        isBattle = inBattle;
    }

    public int Language()
    {
        return settingDic[14];
    }

    public void WindowChange(bool isFull)
    {
        if (isFull)
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        else
        {
            // The windowed size steps down with the screen: 2560x1440 gives 1920x1080, 1600x900
            // gives 1024x768, and 1280x720, whose height is not above 768, gives 70% by 60%, which
            // is 896x432.
            if (Screen.currentResolution.width > 1920 && Screen.currentResolution.height > 1080)

                Screen.SetResolution(1920, 1080, false);
            else
            {
                if (Screen.currentResolution.width > 1024 && Screen.currentResolution.height > 768)
                    Screen.SetResolution(1024, 768, false);
                else
                    Screen.SetResolution(
                        ToolManager.FloatToInt_ByUp(Screen.currentResolution.width * 0.7f),
                        ToolManager.FloatToInt_ByUp(Screen.currentResolution.height * 0.6f), false);
            }
        }
    }

    private void InitializeData()
    {
        // CreateManager runs first to add the components called below; the save files are read
        // before the DataHub calls, and settingDic is used only after both.
        CreateManager();
        ManagerBase<JsonManager>.Instance.DataInitialize();
        ManagerBase<ResourcesHub>.Instance.LoadData();
        ManagerBase<DataHub>.Instance.GetFixedData();
        ManagerBase<DataHub>.Instance.GetFileData();
        if (settingDic[15] > 0)
            WindowChange(true);
        else
            WindowChange(false);
     
        Application.runInBackground = true;
        ManagerBase<CurrentDataHub>.Instance.LoadCurrentData();
        ManagerBase<DebugController>.Instance.CloseTheDebugContent();
        ManagerBase<StartWindow>.Instance.ResetAll();
        ManagerBase<CameraFollow>.Instance.dragSpd = settingDic[7];
        ManagerBase<AudioManager>.Instance.PlayBGM(0);
    }

    private void CreateManager()
    {
        GM.AddComponent<JsonManager>();
        GM.AddComponent<ResourcesHub>();
        GM.AddComponent<DataHub>();
        GM.AddComponent<CurrentDataHub>();
        GM.AddComponent<AudioManager>();
        GM.AddComponent<TextManager>();
        GM.GetComponent<TextManager>().GetData();
    }

    public void GamePauseByESC()
    {
        isPause = true;
        // A time scale of 0 stops FixedUpdate and time-scaled motion but not Update, so input
        // polling still works while paused.
        Time.timeScale = 0;
    }

    public void GameResumeByESC()
    {
        isPause = false;
        Time.timeScale = 1f;
    }

    private void OnApplicationFocus(bool focus)
    {
        if (focus)
        {
            AudioListener.pause = false;
        }
        else
        {
            // Slot 4 above 0 silences all audio while the window is out of focus; regaining focus
            // unpauses it whatever the slot holds.
            if (ManagerBase<GameManager>.Instance.settingDic[4] > 0)
                AudioListener.pause = true;
            else
                AudioListener.pause = false;
            ManagerBase<BaseMessageShow>.Instance.BeClosed();
        }
    }
    #endregion
}
