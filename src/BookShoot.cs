/*
 * Pooled particle burst: Shoot positions it and sets its emission rate and particle alpha, and
 * FixedUpdate returns it to the pool after 110 physics steps.
 */
using UnityEngine;

public class BookShoot : MonoBehaviour
{
    ParticleSystem partcSys;
    int tim;

    private void Awake()
    {
        partcSys = transform.GetComponent<ParticleSystem>();
    }

    private void FixedUpdate()
    {
        if(tim > 0)
        {
            tim--;
        }
        if(tim <= 0)
        {
            Rec();
        }
    }

    public void Shoot(int count, Vector3 pos)
    {
        tim = 110;
        transform.position = pos;

        ParticleSystem.EmissionModule pEM = partcSys.emission;

        // Counts above 500 use 500; otherwise the rate is count + 1, so 0 still emits 1 per second
        // and 10 emits 11.
        if(count > 500)
        {
            pEM.rateOverTime = 500;
        }
        else
        {
            pEM.rateOverTime = count + 1;
        }

        ParticleSystem.MainModule pM = partcSys.main;
        Color co = pM.startColor.color;
        // Setting 13 scaled by a tenth becomes the alpha, e.g. a value of 7 gives 0.7.
        co.a = ManagerBase<GameManager>.Instance.settingDic[13] * 0.1f;
        pM.startColor = new ParticleSystem.MinMaxGradient(co);
    }

    private void Rec()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
