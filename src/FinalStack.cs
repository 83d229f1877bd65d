/*
 * Shows a book-stack sprite whose image grows with CurrentDataHub.Instance.nowBook. Awake caches
 * the first child's SpriteRenderer and sorts it once by position. After that, FixedUpdate
 * refreshes the image every eleventh fixed step.
 */
using UnityEngine;

public class FinalStack : MonoBehaviour
{
    /// <summary>
    /// Cached in Awake and used by every later call, so child(0) must carry a SpriteRenderer.
    /// </summary>
    private SpriteRenderer mySp;

    private void Awake()
    {
        this.mySp = transform.GetChild(0).GetComponent<SpriteRenderer>();

        // Sorting is set only here, using the same y*-100+x rule as characters, so later moves of
        // the stack do not re-sort it.
        this.PosReset();
    }

    private int tim = 0;
    private void FixedUpdate()
    {
        // The counter starts at 0, so the first step refreshes and sets it to 10. The next ten
        // steps only count down, which gives one refresh per eleven fixed steps.
        if (this.tim > 0)
        {
            this.tim--;
            return;
        }
        this.tim = 10;
        RefreshStackImage();
    }

    public void RefreshStackImage()
    {
        if (CurrentDataHub.Instance.nowBook > 0)
        {
            if (!this.mySp.enabled)
            {
                this.mySp.enabled = true;
            }


            // The thresholds run 2, 10, 50, and then grow fivefold up to 19531250; for example 300
            // falls below 1250 and picks image 9905. At 19531250 or more no branch matches and the
            // sprite stays as it was.
            if (CurrentDataHub.Instance.nowBook < 2)
            {
                // 1
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9901];

            }
            else if (CurrentDataHub.Instance.nowBook < 10)
            {
                // 12
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9902];

            }
            else if (CurrentDataHub.Instance.nowBook < 50) // 50
            {
                // 123
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9903];
            }
            else if (CurrentDataHub.Instance.nowBook < 250) // 250
            {
                // 1234
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9904];
            }
            else if (CurrentDataHub.Instance.nowBook < 1250) // 1250
            {
                // 12345
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9905];
            }
            else if (CurrentDataHub.Instance.nowBook < 6250) // 6250
            {
                // 123456
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9906];
            }
            else if (CurrentDataHub.Instance.nowBook < 31250) // 31250
            {
                // 1234567
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9907];
            }
            else if (CurrentDataHub.Instance.nowBook < 156250) // 156250
            {
                // 12345678
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9908];
            }
            else if (CurrentDataHub.Instance.nowBook < 781250) // 781250
            {
                // 123456789
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9909];
            }
            else if (CurrentDataHub.Instance.nowBook < 3906250) // 3906250
            {
                // 12345678910
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9910];
            }
            else if (CurrentDataHub.Instance.nowBook < 19531250) // 19531250
            {
                this.mySp.sprite = ResourcesHub.Instance.imageDic[9911];
            }
        }
        else
        {
            // A count of zero or below hides the stack but leaves its last sprite assigned.
            if (this.mySp.enabled)
            {
                this.mySp.enabled = false;
            }
        }
    }

    private void PosReset()
    {
        this.mySp.sortingOrder = (int)(this.transform.position.y * -100 + this.transform.position.x);
    }
}
