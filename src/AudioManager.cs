/*
 * Plays background music and sound effects through Unity AudioSource components. Awake builds a
 * dedicated BGM object and fetches the effect prefab. PlayBGM then switches, resumes or stops the
 * looping track and sets targetVol, which Volume_BGM also updates when the setting changes.
 * Effects come from the object pool, are started through AudioFXControl and are set to 2D or 3D
 * spatial blend, and PlayAudio is a delayed variant that runs as a coroutine. Volume settings are
 * stored in GameManager's setting dictionary and saved through DataHub.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 音频管理者
/// </summary>
public class AudioManager : ManagerBase<AudioManager>
{
    #region 成员变量
    
    public AudioSource audioPlayer_BGM;
    public GameObject audioPlauer_FX_PFB;

    /// <summary>
    /// Zero means no track is set. Track 4 is kept at half volume in both PlayBGM and Volume_BGM.
    /// </summary>
    public int nowMuisc = 0;

    public float targetVol;//目标音量
    public float addSpd;//渐变速度
    #endregion


    #region Unity method

    protected override void Awake()
    {
        base.Awake();
        // The BGM source lives on its own runtime GameObject, so this manager keeps no AudioSource
        // of its own.
        GameObject _BGMplayer = new GameObject();
        _BGMplayer.name = "BGMPlayer";
        audioPlayer_BGM = _BGMplayer.AddComponent<AudioSource>();
        _BGMplayer.AddComponent<AudioFXControl>();
        _BGMplayer.GetComponent<AudioFXControl>().IsBGM();
        // ResourcesHub's instance must already be available when this Awake runs, or the effect
        // prefab cannot be read here.
        audioPlauer_FX_PFB = ManagerBase<ResourcesHub>.Instance.prefabs_SoundFX;
        addSpd = 0.004f;
    }
    #endregion


    #region 设置音量

    /// <summary>
    /// 设置BGM音量
    /// </summary>
    /// <param name="volume"></param>
    public void Volume_BGM(int volume)
    {
        // The setting is scaled by 0.1 as in PlayBGM and becomes the fade target as well.
        targetVol = volume * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f) * (nowMuisc == 4 ? 0.5f : 1f);
        // Setting the volume directly lets a slider change take effect at once rather than waiting
        // for a fade.
        audioPlayer_BGM.volume = targetVol;
        //将设置保存到游戏管理器的游戏设置数据里
        ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] = volume;
        ManagerBase<DataHub>.Instance.SaveSetting();
    }

    /// <summary>
    /// 设置游戏中的音量
    /// </summary>
    /// <param name="volume"></param>
    public void Volume_EffectAudio(int volume)
    {
        //将设置保存到游戏管理器的游戏设置数据里
        ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.FX_Vol] = volume;
        ManagerBase<DataHub>.Instance.SaveSetting();
    }

    /// <summary>
    /// 设置UI音量
    /// </summary>
    /// <param name="volume"></param>
    public void Volume_UI(float volume)
    {

    }

    #endregion

    #region 播放音频

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    /// <param name="bgmID"></param>
    public void PlayBGM(int bgmID)
    {

        // Zero stops playback and drops the target to silence without clearing nowMuisc.
        if (bgmID == 0)
        {
            audioPlayer_BGM.Stop();
            targetVol = 0;

        }
        else if (bgmID != nowMuisc)
        {
            audioPlayer_BGM.clip = ManagerBase<ResourcesHub>.Instance.audioClipDic[bgmID];
            audioPlayer_BGM.volume = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f);
            audioPlayer_BGM.loop = true;
            audioPlayer_BGM.Play();
            nowMuisc = bgmID;
            // The new track starts silent and rises toward targetVol. For example, BGM_Vol 8 and
            // Main_Vol 5 give 0.8 * 0.5 = 0.4, and track 4 gives 0.2.
            audioPlayer_BGM.volume = 0;
            if(bgmID == 4)
            {
                targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f) * 0.5f;
            }
            else
            {
                targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f);
            }
        }
        else
        {
            // Replaying the current track does not zero the volume, so it moves toward the target
            // from its present level.
            audioPlayer_BGM.Play();
            if (bgmID == 4)
            {
                targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f) * 0.5f;
            }
            else
            {
                targetVol = ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.BGM_Vol] * 0.1f * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f);
            }
        }

        audioPlayer_BGM.GetComponent<AudioSource>().spatialBlend = 0;

    }

    //播放游戏音效
    public GameObject PlayGameSound(int audioID)
    {
        GameObject _audioPlayer = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(audioPlauer_FX_PFB);
        _audioPlayer.GetComponent<AudioFXControl>().BeStart(audioID, true, false);
        _audioPlayer.GetComponent<AudioSource>().spatialBlend = 1;
        // Effects with IDs 9008 to 9013 are grouped under the GameManager's first child.
        if (audioID >= 9008 && audioID <= 9013)
        {
            _audioPlayer.transform.SetParent(ManagerBase<GameManager>.Instance.transform.GetChild(0));
        }
        // This check runs for every ID. Once that child holds more than 10 players, the oldest
        // (index 0) goes back to the pool, and each call removes only one.
        if (ManagerBase<GameManager>.Instance.transform.GetChild(0).childCount > 10)
        {
            ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(ManagerBase<GameManager>.Instance.transform.GetChild(0).GetChild(0).gameObject);
        }
        return _audioPlayer;
    }
    //播放UI音效
    public void PlayUIAudio(int audioID)
    {
        GameObject _audioPlayer = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(audioPlauer_FX_PFB);
        _audioPlayer.GetComponent<AudioFXControl>().BeStart(audioID, false, false);
        // A spatial blend of 0 makes UI sounds 2D, so they play at full level wherever the
        // listener is.
        _audioPlayer.GetComponent<AudioSource>().spatialBlend = 0;
    }
    public IEnumerator PlayAudio(int audioID, Vector3 pos, float duration)
    {
        // As an iterator, this method does nothing unless it is run with StartCoroutine. The delay
        // is in scaled game time.
        yield return new WaitForSeconds(duration);
        GameObject _audioPlayer = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(audioPlauer_FX_PFB);
        _audioPlayer.GetComponent<AudioFXControl>().BeStart(audioID,true,false);
        _audioPlayer.transform.position = pos;
        _audioPlayer.GetComponent<AudioSource>().spatialBlend = 1;
        // IDs 14102 and 14103 are positioned but still heard in 2D.
        if (audioID == 14102 || audioID == 14103)
        {
            _audioPlayer.GetComponent<AudioSource>().spatialBlend = 0;
        }
    }
    #endregion


}
