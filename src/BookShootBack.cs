/*
 * Works like BookShoot but runs in reverse: Shoot pauses the effect at 0.5 s, and each physics
 * step rewinds it by 0.02 s until the 110-step timer returns it to the pool.
 */
using UnityEngine;

public class BookShootBack : MonoBehaviour
{
    ParticleSystem partcSys;
    int tim;

    private void Awake()
    {
        partcSys = transform.GetComponent<ParticleSystem>();
    }

    private void FixedUpdate()
    {
        if (tim > 0)
        {
            tim--;
        }
        if (tim <= 0)
        {
            Rec();
        }
        partcSys.time -= 0.02f;
    }

    public void Shoot(int count, Vector3 pos)
    {
        tim = 110;
        transform.position = pos;

        ParticleSystem.EmissionModule pEM = partcSys.emission;

        // Unlike BookShoot, the rate here has no 500 ceiling.
        pEM.rateOverTime = count + 1;
        partcSys.Play();
        partcSys.time = 0.5f;
        partcSys.Pause();
    }

    private void Rec()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
