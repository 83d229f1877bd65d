using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Object pool: recycled objects are deactivated and kept per prefab, and handed out again before a new copy is made.
/// </summary>
public class ObjectPoolManager : ManagerBase<ObjectPoolManager>
{
    private Dictionary<string, Queue<GameObject>> poolDic = new Dictionary<string, Queue<GameObject>>();

    public GameObject InstantiateGameObject(GameObject prefab)
    {
        string key = prefab.name + "(Clone)";
        if (poolDic.ContainsKey(key))
        {
            while (poolDic[key].Count > 0)
            {
                GameObject kept = poolDic[key].Dequeue();
                if (kept)
                {
                    kept.SetActive(true);
                    return kept;
                }
            }
        }
        return Instantiate(prefab);
    }

    public void RecycleGameObject(GameObject obj)
    {
        if (!obj.activeSelf)
            return;
        obj.SetActive(false);
        // Leaves its list (a doll leaves charaList_base, so the base-doll count drops).
        obj.transform.SetParent(null);
        if (!poolDic.ContainsKey(obj.name))
            poolDic.Add(obj.name, new Queue<GameObject>());
        poolDic[obj.name].Enqueue(obj);
    }
}
