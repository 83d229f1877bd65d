/*
 * Clickable object that opens RankControl for itself during battle and, while hovered, calls
 * RankControl.ResetKeepTime on each physics step that the panel is open.
 */
using UnityEngine;

public class QControl : MonoBehaviour
{
    SpriteRenderer mySp;

    bool isKeep;

    private void Awake()
    {
        mySp = transform.GetComponent<SpriteRenderer>();
        ReStart();
    }

    private void FixedUpdate()
    {
        if (isKeep)
        {
            if (ManagerBase<RankControl>.Instance.CheckOpen())
            {
                ManagerBase<RankControl>.Instance.ResetKeepTime();
            }
        }
    }
    private void OnMouseDown()
    {
        // Clicks are ignored while the project panel is open, while the rocket is active or once
        // the game is over.
        if (ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<ProjectControl>.Instance.CheckOpen() && !ManagerBase<Rocket>.Instance.CheckRocket()
            && !ManagerBase<GameManager>.Instance.isOver)
        {
            OnClick();
        }
    }

    private void OnMouseEnter()
    {
        isKeep = true;
    }

    private void OnMouseExit()
    {
        isKeep = false;
    }

    public void ReStart()
    {
        PosReset();
    }

    public void OnClick()
    {
        ManagerBase<RankControl>.Instance.BeOpened(gameObject);
        // Guide 18 opens only after record 12 is set and before record 13 is.
        if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(12) > 0 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(13) <= 0)
        {
            ManagerBase<GuideManager>.Instance.BeOpened(18);
        }
    }

    private void PosReset()
    {
        // Lower objects draw on top: (2, 3) gives -300 + 2 = -298 and (2, 1) gives -98; the order
        // is recomputed only by ReStart.
        mySp.sortingOrder = (int)(transform.position.y * (-100) + transform.position.x);
    }
}
