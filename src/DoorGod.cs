/*
 * Shows or hides the sprite on this object and on its direct children; MeetingControl calls these
 * on its DoorGod children.
 */
using UnityEngine;

public class DoorGod : MonoBehaviour
{
    public void BeOpened()
    {
        // Objects without a SpriteRenderer are skipped rather than causing an error.
        if(transform.GetComponent<SpriteRenderer>())
        {
            transform.GetComponent<SpriteRenderer>().enabled = true;
        }
        if (transform.childCount > 0)
        {
            // Only direct children are visited, so sprites on grandchildren keep their state.
            for (int i = 0; i < transform.childCount; i++)
            {
                if (transform.GetChild(i).GetComponent<SpriteRenderer>())
                {
                    transform.GetChild(i).GetComponent<SpriteRenderer>().enabled = true;
                }
            }
        }
    }

    public void BeClosed()
    {
        if (transform.GetComponent<SpriteRenderer>())
        {
            transform.GetComponent<SpriteRenderer>().enabled = false;
        }
        if (transform.childCount > 0)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                if (transform.GetChild(i).GetComponent<SpriteRenderer>())
                {
                    transform.GetChild(i).GetComponent<SpriteRenderer>().enabled = false;
                }
            }
        }
    }
}
