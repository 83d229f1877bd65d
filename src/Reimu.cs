/*
 * Plays a timed scene driven by aniTime, which counts fixed steps from ResetAll. The object slides
 * down, swaps between its own sprite and two child sprites, and plays talk and effects. It then
 * fires volleys of effect 5127 and returns itself to the pool at step 600.
 */
using UnityEngine;


public class Reimu : MonoBehaviour
{
    private Vector3 originPos = new Vector3(0.3f, 10, 0), endPos = new Vector3(0.3f, 2, 0);


    private int aniTime;

    private void Awake()
    {

    }



    private void FixedUpdate()
    {
        if (aniTime < 100)
        {
            // Moving 0.08 per step for 100 steps covers 8 units, from y = 10 at originPos down to
            // y = 2.
            transform.position = transform.position + new Vector3(0, -0.08f, 0);
        }

        if (aniTime == 100)
        {
            transform.GetComponent<SpriteRenderer>().enabled = false;
            transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
            ManagerBase<CurrentDataHub>.Instance.TalkMessage(-116, 3.5f, gameObject);
            ManagerBase<ResourcesHub>.Instance.CreateFX(5210, gameObject, 0, 0, 0.83f, 0, false, false,transform.position, Vector3.up);
        }

        if (aniTime == 200)
        {
            transform.GetComponent<SpriteRenderer>().enabled = false;
            transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
            transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
            ManagerBase<ResourcesHub>.Instance.CreateFX(5211, gameObject, 2, 1, 8, 1, false, false,transform.position, Vector3.right);
            ManagerBase<ResourcesHub>.Instance.CreateFX(5212, gameObject, 2, 1, 8, 1, false, false, transform.position, Vector3.left);
        }

        if (aniTime == 600)
        {
            // aniTime stops at 600, so while the object stays active this recycle is requested
            // every later step.
            Huishou();
        }

        // Eight volleys, 20 steps apart, from step 250 to step 390.
        if (aniTime == 250 || aniTime == 270 || aniTime == 290 || aniTime == 310 || aniTime == 330|| aniTime == 350 || aniTime == 370 || aniTime == 390)
        {
            for (int i = 0; i < 30; i++)
            {
                // Each volley is two loops of 30. The last argument runs 0, 4, …, 116 in one loop
                // and 0, −4, …, −116 in the other, giving 60 effects, with 0 used in both loops.
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2, 1, 3, 4, true, false,transform.position, Vector3.down,i*4);
            }
            for (int i = 0; i < 30; i++)
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2, 1, 3, 4, true, false, transform.position, Vector3.down, i * -4);
            }
        }

        if (aniTime == 420)
        {
            for (int i = 0; i < 30; i++)
            {
                // Step 420 fires 120 upward and 120 downward effects, with 100 as the fourth
                // argument instead of 1.
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2,100, 3, 4, true, false, transform.position, Vector3.up, i * 4);
            }
            for (int i = 0; i < 30; i++)
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2,100, 3, 4, true, false, transform.position, Vector3.up, i * -4);
            }

            for (int i = 0; i < 30; i++)
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2, 100, 3, 4, true, false, transform.position, Vector3.down, i * 4);
            }
            for (int i = 0; i < 30; i++)
            {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5127, gameObject, 2, 100, 3, 4, true, false, transform.position, Vector3.down, i * -4);
            }
        }

        // The checks above see the value before this increment, so the first step after ResetAll
        // has aniTime 0.
        if (aniTime < 600)
        {
            aniTime++;
        }
    }

    public void ResetAll()
    {
        // This restarts the whole sequence. A pooled object that isn't reset keeps aniTime at 600
        // and is recycled at once.
        transform.position = originPos;
        aniTime = 0;
        transform.GetComponent<SpriteRenderer>().enabled = true;
        transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
        transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
        ManagerBase<MeetingWindow>.Instance.BeClosed();
    }

    public void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }

}
