/*
 * Pooled one-shot click probe: ResetAll places it, and in the few physics steps before it
 * recycles, the first collider it enters that yields a click uses it up. Hits go to clickable FX,
 * food, the house and bottle-tagged children. House hits also drive a click-count unlock, a
 * project-based bonus hit and book rewards.
 */
using UnityEngine;

public class ClickArea : MonoBehaviour
{
    /// <summary>
    /// keepTime 2 means recycling on the third physics step after ResetAll: 2→1, 1→0, then Huishou.
    /// </summary>
    int keepTime;
    /// <summary>
    /// Set once something is clicked, so later trigger entries in the same lifetime do nothing.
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
        // One collider can carry several of the components below, and every matching handler runs
        // in the same call.
        if(ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<GameManager>.Instance.isOver && !isOK)
        {
            bool nothingClicked = true;
            if (collision.GetComponent<FXControl>() && ManagerBase<DataHub>.Instance.clickFX.Contains(collision.GetComponent<FXControl>().id))
            {
                // These two ids click only while the dig tool is held, CheckClick passes and hp
                // remains; every other listed id clicks without conditions.
                if (collision.GetComponent<FXControl>().id == 5257 || collision.GetComponent<FXControl>().id == 5258)
                {
                    if (ManagerBase<CurrentDataHub>.Instance.holdDigTool && collision.GetComponent<FXControl>().CheckClick() && collision.GetComponent<FXControl>().hp > 0)
                    {
                        nothingClicked = false;
                        collision.GetComponent<FXControl>().OnClick();
                    }
                }
                else
                {
                    nothingClicked = false;
                    collision.GetComponent<FXControl>().OnClick();
                }
            }

            if (collision.GetComponent<FoodMeta>())
            {
                nothingClicked = false;
                collision.GetComponent<FoodMeta>().OnClick();
            }

            if (collision.GetComponent<House>())
            {
                bool houseHit = true;
                // House clicks stay disabled until record 3 is set.
                if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(3) <= 0)
                {
                    houseHit = false;
                }
                if(houseHit)
                {
                    // The hit goes to TerrainManager's house, not to the collided component.
                    if (ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().CheckClickOK())
                    {
                        nothingClicked = false;
                        ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHit(1);
                        ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().ToClick();
                        // Counts house clicks up to 500 until character 36 is unlocked; the 500th
                        // click unlocks building child 36, opens guide 136 and sets record 136
                        // once.
                        if(ManagerBase<CurrentDataHub>.Instance.houseClickCount < 500 && !ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(36))
                        {
                            ManagerBase<CurrentDataHub>.Instance.houseClickCount++;
                            if(ManagerBase<CurrentDataHub>.Instance.houseClickCount >= 500)
                            {
                                ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(36).GetComponent<BuildingControl>().Unlock();
                                ManagerBase<GuideManager>.Instance.BeOpened_Unlock(136);
                                if(ManagerBase<CurrentDataHub>.Instance.CheckRecord(136) <= 0)
                                {
                                    ManagerBase<CurrentDataHub>.Instance.RecordAdd(136, 1);
                                }
                            }
                        }
                        if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(4) <= 0)
                        {
                            ManagerBase<GuideManager>.Instance.BeOpened(5);
                        }
                        if(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(424) > 0)
                        {
                            // With project 424 at level L, L*10 is passed to Lottery, and on
                            // success the house takes a further BeHit of L*10 with effect 5238;
                            // e.g. level 3 gives 30 for both.
                            if(ToolManager.Lottery(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(424) * 10))
                            {
                                ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHit(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(424) * 10);
                                ManagerBase<ResourcesHub>.Instance.CreateFX(5238, gameObject, 0, 0, 1f, 0f, false, false, transform.position, Vector3.up, 0);
                            }
                        }

                        // Project 429's level sets both the number of books credited and the
                        // number of foodFly pickups spawned, each offset up to ±2 in x and ±1 in y
                        // and delayed 0.2 more than the one before.
                        int bookCt = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(429);
                        ManagerBase<CurrentDataHub>.Instance.AddBook(bookCt);
                        for(int i = 0; i < bookCt; i++)
                        {
                            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().
                                ResetAll(4, transform.position + new Vector3(Random.Range(-2f, 2f), Random.Range(-1f, 1f), 0), i * 0.2f);
                        }
                    }
                }
            }

            // Bottle hits click the parent's FXControl but leave nothingClicked true, so they do
            // not use up the probe.
            if(collision.gameObject.tag == ConstData.tag_bottle)
            {
                collision.transform.parent.GetComponent<FXControl>().OnClick();
            }

            if (!nothingClicked)
            {
                isOK = true;
            }
        }
    }

    public void ResetAll(Vector3 ps)
    {
        // Must run after each pool fetch; it restarts the lifetime and clears isOK.
        keepTime = 2;
        transform.position = ps;
        // Forces z = 0 whatever z the caller passed.
        transform.position = new Vector3(transform.position.x, transform.position.y, 0);
        isOK = false;
    }

    private void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
