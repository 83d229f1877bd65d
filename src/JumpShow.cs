/*
 * Pooled floating label. BeOpened reparents it under CanvasFX, puts it just above a world target
 * and sets its text. Each fixed step counts duration up and, when following, keeps it over the
 * target and raises it by flySpeed per step. It returns to ObjectPoolManager after durationMax
 * steps, or as soon as battle ends.
 */
using UnityEngine;
using UnityEngine.UI;

public class JumpShow : MonoBehaviour
{
    /// <summary>
    /// Lifetime in fixed steps. With durationMax = 30, duration reaches 30 on the 30th step and
    /// Break recycles the object in that same step.
    /// </summary>
    [SerializeField] private int durationMax;
    private int duration;
    /// <summary>
    /// Screen units of rise per fixed step. It only takes effect while following, because BeOpened
    /// places the label with duration 0.
    /// </summary>
    [SerializeField] private float flySpeed;
    GameObject target;
    bool isFollow;
    
    private void Awake()
    {

    }
    private void Update()
    {
        if (!ManagerBase<GameManager>.Instance.IsBattle())
        {
            Break();
        }   
    }
    private void FixedUpdate()
    {
        if (isFollow)
        {
            FollowTheTarget();
        }
        if (duration <= durationMax)
        {
            duration++;
        }
        if(duration >= durationMax)
        {
            Break();
        }
    }

    public void BeOpened(GameObject tgt, bool follow, int color, string content)
    {
        target = tgt;
        isFollow = follow;
        transform.parent = ManagerBase<GameManager>.Instance.CanvasFX.transform;
        // Assigning transform.parent keeps the world scale, so the local scales of this object and
        // its first child are reset to 1 after reparenting.
        transform.localScale = new Vector3(1, 1, 1);
        transform.GetChild(0).localScale = new Vector3(1, 1, 1);
        duration = 0;
        // Projects a point 0.2 units above the target, so a label that does not follow stays at
        // this screen spot for its whole life.
        transform.position = Camera.main.WorldToScreenPoint(target.transform.position + new Vector3(0, 0.2f,0))
            + new Vector3(0, flySpeed*duration, 0);
        GetComponent<Text>().text = content;
    } 


    private void FollowTheTarget()
    {
        // Relies on target still existing; this runs on every fixed step while isFollow is set.
        transform.position = Camera.main.WorldToScreenPoint(target.transform.position + new Vector3(0, 0.2f,0))
            + new Vector3(0, flySpeed * duration, 0);
    }

    private void Break()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(this.gameObject);
    }
}
