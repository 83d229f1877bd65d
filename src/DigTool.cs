/*
 * Pickable dig-tool sprite: clicking it during battle sets CurrentDataHub.holdDigTool, which
 * ClickArea needs for two FX ids, and the sprite stays hidden while that flag is true.
 */
using UnityEngine;

public class DigTool : MonoBehaviour
{
    SpriteRenderer mySP;

    int warmUpTime;

    private void Awake()
    {
        mySP = transform.GetComponent<SpriteRenderer>();
        warmUpTime = 0;
    }
    private void FixedUpdate()
    {
        // After 25 physics steps, visibility follows holdDigTool on every step, so the sprite
        // reappears whenever the flag is cleared elsewhere.
        if(warmUpTime >= 25)
        {
            Refresh();
        }
        else
        {
            warmUpTime++;
        }
    }

    private void OnMouseDown()
    {
        if(ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<CurrentDataHub>.Instance.holdDigTool)
        {
            ManagerBase<CurrentDataHub>.Instance.holdDigTool = true;
            Refresh();
            ManagerBase<GuideManager>.Instance.BeOpened(-11);
        }
    }

    private void Refresh()
    {
        if (ManagerBase<CurrentDataHub>.Instance.holdDigTool)
        {
            mySP.enabled = false;
        }
        else
        {
            mySP.enabled = true;
        }
    }
}
