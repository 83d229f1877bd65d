/*
 * Pooled two-step trigger that sets addSpd to 550 on the first Player-tagged CharaControl of model
 * 501 entering it, then recycles itself.
 */
using UnityEngine;

public class DashArea : MonoBehaviour
{
    int keepTime;

    /// <summary>
    /// Set after the first boost, so one placement boosts at most one character.
    /// </summary>
    bool isOK;

    private void FixedUpdate()
    {
        if (keepTime > 0)
        {
            keepTime--;
        }
        else
        {
            Huishou();
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(!isOK)
        {
            if(collision.tag == ConstData.tag_Player)
            {
                if(collision.GetComponent<CharaControl>())
                {
                    if(collision.GetComponent<CharaControl>().modelID == 501)
                    {
                        isOK = true;
                        collision.GetComponent<CharaControl>().addSpd = 550;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Call after each pool fetch; it restarts the lifetime and allows a new boost.
    /// </summary>
    public void ResetAll(Vector3 ps)
    {
        keepTime = 2;
        transform.position = ps;
        isOK = false;
    }

    private void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
