/*
 * Singleton that plays a flying-star animation and credits one star 78 physics steps after
 * PlayAni, but only if, at that moment, battle is on, the game is not over and the rocket is not
 * active.
 */
using UnityEngine;

public class StarFlyControl : ManagerBase<StarFlyControl>
{
    Animator myAni;
    int starDelay;

    protected override void Awake()
    {
        base.Awake();
        myAni = transform.GetChild(0).GetComponent<Animator>();
    }

    private void FixedUpdate()
    {
        // starDelay counts physics steps; the star is granted on the step it reaches zero, not while it
        // stays there.
        if(starDelay > 0)
        {
            starDelay--;
            if(starDelay == 0)
            {
                if(ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<GameManager>.Instance.isOver && !ManagerBase<Rocket>.Instance.CheckRocket())
                {
                    GetStar();
                }
            }
        }
    }

    public void ResetAll()
    {
        myAni.Play("Idle");
        // Also cancels a pending star, since the countdown grants only when it reaches zero from
        // above.
        starDelay = 0;
    }

    public void PlayAni()
    {
        myAni.SetTrigger("isFly");
        starDelay = 78;
    }

    private void GetStar()
    {
        ManagerBase<CurrentDataHub>.Instance.AddStar(1);
    }
}
