// Stand-in for the Steam client (Steamworks.NET and its SteamManager): a running client that keeps achievements in memory and prints what it is asked; no purchases, no ownership.
using System;
using System.Collections.Generic;

public static class SteamManager
{
    // The client is running; the host may switch it off.
    public static bool Initialized { get; set; } = true;
}

namespace Steamworks
{
    public struct AppId_t
    {
        public uint m_AppId;
        public AppId_t(uint value) => m_AppId = value;
        public static explicit operator AppId_t(uint value) => new AppId_t(value);
        public override string ToString() => m_AppId.ToString();
    }

    public enum EOverlayToStoreFlag { k_EOverlayToStoreFlag_None = 0 }

    public static class SteamUserStats
    {
        static readonly SortedSet<string> achieved = new SortedSet<string>(StringComparer.Ordinal);

        // The achievements set so far, for tests.
        public static IReadOnlyCollection<string> Achievements => achieved;

        public static bool RequestCurrentStats() => true;

        public static bool GetAchievement(string pchName, out bool pbAchieved)
        {
            pbAchieved = achieved.Contains(pchName);
            return true;
        }

        public static bool SetAchievement(string pchName)
        {
            achieved.Add(pchName);
            return true;
        }

        public static bool StoreStats()
        {
            Console.WriteLine("Steam: StoreStats, achievements: " + string.Join(", ", achieved));
            return true;
        }

        public static bool ResetAllStats(bool bAchievementsToo)
        {
            if (bAchievementsToo) achieved.Clear();
            Console.WriteLine("Steam: ResetAllStats(achievements too: " + bAchievementsToo + ")");
            return true;
        }
    }

    public static class SteamFriends
    {
        public static void ActivateGameOverlayToStore(AppId_t nAppID, EOverlayToStoreFlag eFlag) =>
            Console.WriteLine("Steam overlay: store page of app " + nAppID + " (" + eFlag + ")");
    }
}
