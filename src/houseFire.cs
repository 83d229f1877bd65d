/*
 * Shows this sprite only while Rocket's CheckRocket returns true, checking every fixed step and
 * writing enabled only when it changes.
 */
using UnityEngine;

public class houseFire : MonoBehaviour
{
    SpriteRenderer sp;
    private void Awake()
    {
        sp = transform.GetComponent<SpriteRenderer>();
    }

    private void FixedUpdate()
    {
        if (ManagerBase<Rocket>.Instance.CheckRocket())
        {
            if (!sp.enabled)
            {
                sp.enabled = true;
            }
        }
        else
        {
            if (sp.enabled)
            {
                sp.enabled = false;
            }
        }
    }
}
