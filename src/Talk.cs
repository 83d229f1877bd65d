using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pooled talk bubble (Prefabs/UI/talk): shows a talk text above its speaker for a while, then returns to the pool.
/// </summary>
public class Talk : MonoBehaviour
{
    private GameObject master;
    private int duration;

    public void InputString(int talkID, float waitTime, GameObject master)
    {
        this.master = master;
        duration = (int)(waitTime / Time.fixedDeltaTime);
        transform.parent = ManagerBase<GameManager>.Instance.CanvasFX.transform;
        GetComponent<Text>().text = ManagerBase<TextManager>.Instance.GetTextByTalk(talkID);
        FollowTheMaster();
    }

    private void FixedUpdate()
    {
        if (master)
            FollowTheMaster();
        duration--;
        if (duration <= 0)
            ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }

    private void FollowTheMaster()
    {
        transform.position = Camera.main.WorldToScreenPoint(master.transform.position + new Vector3(0, 1f, 0));
    }
}
