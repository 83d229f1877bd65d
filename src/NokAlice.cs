/*
 * Shows or hides a character sprite together with its shadow child and animator. Show also starts
 * a short countdown that, while the sprite is visible, queues three delayed effects and one talk
 * line a single time.
 */
using UnityEngine;

public class NokAlice : MonoBehaviour
{
    private SpriteRenderer mySP,shadowSP;
    private Animator myAni;

    private int waitTime;

    private void Awake()
    {
        mySP = transform.GetComponent<SpriteRenderer>();
        shadowSP = transform.GetChild(0).GetComponent<SpriteRenderer>();
        myAni = transform.GetComponent<Animator>();
    }


    private void FixedUpdate()
    {
        if (mySP.enabled != false)
        {
            // The check runs before the decrement, so starting from 5 the effects fire on the
            // fifth fixed step after Show. waitTime then stays at 0 until Show runs again, and
            // Hide pauses the countdown.
            if (waitTime == 1)
            {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.2f, 5058, gameObject, 0, 0,0.3f, 0, false, false, transform.position + new Vector3(0.4f, 0, 0), Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.4f, 5058, gameObject, 0, 0,0.3f, 0, false, false, transform.position + new Vector3(0.4f, 0, 0), Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2.6f, 5058, gameObject, 0, 0,0.3f, 0, false, false, transform.position + new Vector3(0.4f, 0, 0), Vector3.up);
                ManagerBase<TalkManager>.Instance.TalkWait(3, -111, 0);
            }
            if (waitTime > 0)
            {
                waitTime--;
            }
        }
    }

    public void Show()
    {
        mySP.enabled = true;
        shadowSP.enabled = true;
        myAni.enabled = true;
        waitTime = 5;
    }

    public void Hide()
    {
        mySP.enabled =false;
        shadowSP.enabled = false;
        myAni.enabled = false;
    }
}
