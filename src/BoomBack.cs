/*
 * Pooled trigger that calls BackOut on any CharaControl entering it, then returns itself to the
 * pool 50 physics steps after ResetAll moves it to the origin.
 */
using UnityEngine;

public class BoomBack : MonoBehaviour
{
    int tim;
    /// <summary>
    /// Runs once per entering collider, so a character that stays inside is not hit again.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.GetComponent<CharaControl>())
        {
            collision.GetComponent<CharaControl>().BackOut();
        }
    }
    private void FixedUpdate()
    {
        if(tim > 0)
        {
            tim--;
        }
        if(tim <= 0)
        {
            Huishou();
        }
    }

    public void ResetAll()
    {
        tim = 50;
        transform.position = Vector3.zero;
    }

    private void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
