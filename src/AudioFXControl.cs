/*
 * Plays one pooled sound. BeStart loads a clip from ResourcesHub by id, sets loop and volume from
 * the settings, and starts a fixed-step countdown as long as the clip. When the countdown ends,
 * FixedUpdate returns the object to the pool, unless IsBGM marked it as music; music keeps playing
 * and its volume follows AudioManager's target.
 */
using UnityEngine;

public class AudioFXControl : MonoBehaviour
{
    private AudioSource audioPlayer_Audio;
    private int tim;
    private bool isAudioFX;
    private int id;
    private bool isBGM;

    private void Awake()
    {
        audioPlayer_Audio = transform.GetComponent<AudioSource>();
    }

    private void FixedUpdate()
    {
        if (tim > 0)
        {
            tim--;
        }
        else if (!isBGM)
        {
            TimeOver();
        }

        // The music's volume moves toward the manager's target by addSpd each step and can
        // overshoot and alternate if the gap is smaller than addSpd.
        if (isBGM && audioPlayer_Audio.volume < ManagerBase<AudioManager>.Instance.targetVol)
        {
            audioPlayer_Audio.volume += ManagerBase<AudioManager>.Instance.addSpd;
        }
        else if (isBGM && audioPlayer_Audio.volume > ManagerBase<AudioManager>.Instance.targetVol)
        {
            audioPlayer_Audio.volume -= ManagerBase<AudioManager>.Instance.addSpd;
        }
    }

    /// <summary>
    /// Call this after BeStart, because BeStart sets isBGM back to false.
    /// </summary>
    public void IsBGM()
    {
        isBGM = true;
    }

    public void BeStart(int adID,bool isAFX,bool isLoop)
    {
        id = adID;
        // tim counts fixed steps as the clip length in seconds times 50, so a 2 s clip gives 100
        // steps, which matches the clip when the fixed timestep is 0.02 s. A looping sound that
        // isn't music is still recycled after this count.
        tim = ToolManager.FloatToInt_ByUp(ManagerBase<ResourcesHub>.Instance.audioClipDic[adID].length * 50);
        isAudioFX = isAFX;
        audioPlayer_Audio.clip = ManagerBase<ResourcesHub>.Instance.audioClipDic[adID];
        audioPlayer_Audio.loop = isLoop;
        isBGM = false;

        if (isAudioFX)
        {
            // Volume is the product of two settings each scaled by 0.1; for example, settings 8
            // and 5 give 0.8 × 0.5 = 0.4.
            audioPlayer_Audio.volume = (ManagerBase<GameManager>.Instance.settingDic[3] * 0.1f) * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f);
        }
        else
        {
            audioPlayer_Audio.volume = (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.FX_Vol] * 0.1f) * (ManagerBase<GameManager>.Instance.settingDic[(int)GameManager.SETTING.Main_Vol] * 0.1f);
        }

        audioPlayer_Audio.Play();
    }

    private void TimeOver()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
