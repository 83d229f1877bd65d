/*
 * Wraps Steam achievements in a singleton manager. UnlockAchievement sets an achievement whose API
 * name is built from "AC" and the id, then only marks the change as pending. FixedUpdate pushes
 * pending changes with StoreStats at most once every 10 fixed steps, and retries each step until a
 * store succeeds. ClearAllAchievement wipes all stats and stores at once; holding Q, R and O and
 * pressing P triggers it.
 */
using UnityEngine;

public class AchievementManager : ManagerBase<AchievementManager>
{

    private int updateTime;
    private bool needToUpdate;

    protected override void Awake()
    {
        base.Awake();
        updateTime = 0;
        needToUpdate = false;
    }

    private void Update()
    {
        // GetKeyDown is true only on the frame P goes down, so the reset runs once per press while
        // Q, R and O are held.
        if ((Input.GetKey(KeyCode.Q)) && (Input.GetKey(KeyCode.R)) && (Input.GetKey(KeyCode.O)) && (Input.GetKeyDown(KeyCode.P)))
        {
            ClearAllAchievement(); 
        }
    }

    private void FixedUpdate()
    {
        // updateTime stops at 10, so from then on every step with a pending change tries to store.
        // The && short-circuit means StoreStats is called only when Steam is initialized.
        if (updateTime >= 10 && needToUpdate)
        {
            if (SteamManager.Initialized && Steamworks.SteamUserStats.StoreStats())
            {
                needToUpdate = false;
                updateTime = 0;
            }
        }
        
        if (updateTime < 10)
        {
            updateTime++;
        }
        
    }


    public void UnlockAchievement(int acID)
    {
        // 确保 Steam 已初始化
        if (SteamManager.Initialized)
        {
            // 检查当前用户的统计数据
            if (Steamworks.SteamUserStats.RequestCurrentStats())
            {
                bool unlocked = false;

                // 获取成就是否已解锁
                if (Steamworks.SteamUserStats.GetAchievement(ToolManager.StringSplicing("AC",acID.ToString()), out unlocked))
                {
                    // An achievement that is already unlocked is not set again and leaves no store
                    // pending.
                    if (!unlocked)
                    {
                        // 成就未解锁，解锁它
                        Steamworks.SteamUserStats.SetAchievement(ToolManager.StringSplicing("AC", acID.ToString()));
                        needToUpdate = true;
                    }
                }
            }
        }
    }

    public bool ReadAchi(int acID)
    {
        bool unlocked = false;

        // 获取成就是否已解锁
        if (Steamworks.SteamUserStats.GetAchievement(ToolManager.StringSplicing("AC", acID.ToString()), out unlocked))
        {
            if (unlocked)
            {
                Debug.Log("成就存在，已解锁");
            }
            else
            {
                Debug.Log("成就存在，没解锁");
            }
        }
        else
        {
            Debug.Log("成就不存在");
        }

        return unlocked;
    }

    public void ClearAllAchievement()
    {
        if (SteamManager.Initialized)
        {
            if (Steamworks.SteamUserStats.RequestCurrentStats())
            {
                // Passing true resets achievements as well as stats.
                Steamworks.SteamUserStats.ResetAllStats(true);
                if (Steamworks.SteamUserStats.StoreStats())
                {
                    Debug.Log("STEAM成就同步传输成功！");
                }
                else
                {
                    Debug.Log("STEAM成就同步传输失败……");
                }
            }
        }
    }


}
