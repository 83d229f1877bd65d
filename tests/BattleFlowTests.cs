using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static StartTests;

public class BattleFlowTests
{
    [Fact]
    public void ABattleStartsTheBossIsBeatenAndTheBattleIsLeft()
    {
        // A player who has been through the tutorial: records 1 to 14 are set.
        Battle(PastTutorial());
        CurrentDataHub hub = CurrentDataHub.Instance;
        Assert.True(hub.isBattle);
        Assert.True(GameManager.Instance.IsBattle());
        Assert.Equal(0, hub.nowPhase);
        Run("frames 160");
        for (int i = 0; i < 14; i++)
            Run("press Space", "frames 8");
        Assert.Equal(0, TerrainManager.Instance.showTime);

        // Hits on the house drop books until the stage bar is full: Marisa comes out, and at 0 HP
        // the game goes on to the next phase.
        for (int i = 0; i < 20 && !hub.isMarisa; i++)
        {
            hub.DownBook(1000);
            Run("frames 100");
        }
        Assert.True(hub.isMarisa);
        Run("frames 120");
        hub.DownBook(hub.marisaHP);
        Assert.False(hub.isMarisa);
        Assert.Equal(1, hub.nowPhase);
        Assert.Equal(1, hub.totalPhase);
        Assert.Contains("PhaseControl/1/8: II", Run("frames 2", "screen"));

        // Retreat: the battle is left once the retreat show has run out.
        Run("click PhaseControl/2", "click RetreatConfirm/0", "frames 5");
        Assert.True(hub.isBattle);
        Run("frames 600");
        Assert.False(hub.isBattle);
        Assert.False(GameManager.Instance.IsBattle());
    }
}
