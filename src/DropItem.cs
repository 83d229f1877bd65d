/*
 * Pooled item that ResetAll places at the house and aims in a random downward arc; FixedUpdate
 * then moves it along its up axis for a random number of physics steps. When the countdown reaches
 * 1, it turns off its collider, takes a Book from the pool, places it at that Book's own pos under
 * the terrain's first child, and returns itself to the pool. Touching a Book-tagged collider while
 * the countdown is 2 or 3 recycles it without a Book.
 */
using UnityEngine;

public class DropItem : MonoBehaviour
{
    CircleCollider2D myCLD; int flyTime; int myType;

    private void Awake()
    {
        myCLD = transform.GetComponent<CircleCollider2D>();
    }

    private void FixedUpdate()
    {
        if (flyTime > 0)
        {
            flyTime--;
            Fly();
            if (flyTime == 1)
            {
                myCLD.enabled = false;
                Stop();
                Clear();
            }
        }
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        Debug.Log("a");
        if (collision.tag == ConstData.tag_Book && flyTime >= 2 && flyTime <= 3)
        {
            Debug.Log("b");
            myCLD.enabled = false;
            
            Clear();
        }
    }

    #region 方法
    private void Fly()
    {
        transform.position += transform.up * 10f * Time.deltaTime;
    }
    private void Stop()
    {
        GameObject book = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_Book);
        book.transform.position = book.GetComponent<Book>().pos;
        book.transform.SetParent(TerrainManager.Instance.transform.GetChild(0).transform);
    }
    private void Clear()
    {
        flyTime = 0;
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(this.gameObject);
    }
    public void ResetAll(int tp)
    {
        myType = tp;
        myCLD.enabled = true;
        // The integer Random.Range excludes its top, giving 17 to 24; a start of 20 gives 19
        // moving steps before the spawn at 1.
        flyTime = Random.Range(17,25);
        transform.position = TerrainManager.Instance.house.transform.position;
        // The parent is aimed down, then turned up to 80 degrees either way, so the item flies off
        // the house in a random downward arc; the child is then set facing up.
        transform.up = Vector3.down;
        transform.Rotate(0f, 0f, Random.Range(-80f, 80f));
        transform.GetChild(0).transform.up = Vector3.up;
    }
    #endregion
}
