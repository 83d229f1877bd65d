/*
 * Pooled, clickable food item with a 500-step lifetime counted down in FixedUpdate. ResetAll picks
 * one of four types by showing its child sprites. Type 0 drifts sideways, types 2 and 3 swap
 * through three sprite stages, and each type becomes collectable (isOK) at a set point in the
 * countdown. OnClick, from outside or automatically on the last step when a project level is set,
 * plays effects, may grant food and launch foodFly pickups, and recycles the item. In the last 50
 * steps the sprites fade, and at zero the item is returned to the pool.
 */
using UnityEngine;

public class FoodMeta : MonoBehaviour
{
    /// <summary>
    /// keepTime counts physics steps left (500 on reset); isOK gates OnClick; getCount, set once in
    /// Awake to 12, is both the amount passed to GetFoodMeta and the number of foodFly pickups
    /// launched.
    /// </summary>
    bool isOK;int foodType;int keepTime;bool isLeft;int getCount;

    /// <summary>
    /// Types 2 and 3 use three renderers per set, A, B and C, one per stage; type 3 has three such
    /// sets (negi, negi22, negi33) shown together.
    /// </summary>
    SpriteRenderer bird_IMG;SpriteRenderer yatsumeunagi_IMG;SpriteRenderer mushroomA_IMG;SpriteRenderer mushroomB_IMG;SpriteRenderer mushroomC_IMG;SpriteRenderer negiA_IMG;
    SpriteRenderer negiB_IMG;SpriteRenderer negiC_IMG;SpriteRenderer negi22A_IMG;SpriteRenderer negi22B_IMG;SpriteRenderer negi22C_IMG;SpriteRenderer negi33A_IMG;
    SpriteRenderer negi33B_IMG;SpriteRenderer negi33C_IMG;
    /// <summary>
    /// Renderers are found by child order: child 0 bird, 1 yatsumeunagi, 2 to 5 the stage-A sprites
    /// with stages B and C as their first two children, so the prefab hierarchy must keep this
    /// order.
    /// </summary>
    private void Awake()
    {
        getCount = 12;
        bird_IMG = transform.GetChild(0).GetComponent<SpriteRenderer>();
        yatsumeunagi_IMG = transform.GetChild(1).GetComponent<SpriteRenderer>();
        mushroomA_IMG = transform.GetChild(2).GetComponent<SpriteRenderer>();
        mushroomB_IMG = transform.GetChild(2).GetChild(0).GetComponent<SpriteRenderer>();
        mushroomC_IMG = transform.GetChild(2).GetChild(1).GetComponent<SpriteRenderer>();
        negiA_IMG = transform.GetChild(3).GetComponent<SpriteRenderer>();
        negiB_IMG = transform.GetChild(3).GetChild(0).GetComponent<SpriteRenderer>();
        negiC_IMG = transform.GetChild(3).GetChild(1).GetComponent<SpriteRenderer>();
        negi22A_IMG = transform.GetChild(4).GetComponent<SpriteRenderer>();
        negi22B_IMG = transform.GetChild(4).GetChild(0).GetComponent<SpriteRenderer>();
        negi22C_IMG = transform.GetChild(4).GetChild(1).GetComponent<SpriteRenderer>();
        negi33A_IMG = transform.GetChild(5).GetComponent<SpriteRenderer>();
        negi33B_IMG = transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>();
        negi33C_IMG = transform.GetChild(5).GetChild(1).GetComponent<SpriteRenderer>();
        
    }
    /// <summary>
    /// Each check reads keepTime before the decrement at the end, so the first step after ResetAll
    /// sees 500. Example for type 2: step 101 sees 400 and shows stage B, step 201 sees 300, shows
    /// stage C and allows collection.
    /// </summary>
    private void FixedUpdate()
    {
        // Recycling does not end this call; the rest of the method still runs in this step.
        if (keepTime <= 0) { Huishou(); }
        // Types 0 and 1 have no stages and become collectable on the eleventh step.
        if (keepTime == 490 && foodType < 2) { isOK = true; }
        // Any type from 2 up goes through these stages; only 2 uses the mushroom renderers, every
        // other value uses the three negi sets.
        if(keepTime == 400 && foodType >= 2)
        {
            if (foodType == 2)
            {
                mushroomA_IMG.GetComponent<SpriteRenderer>().enabled = false;
                mushroomB_IMG.GetComponent<SpriteRenderer>().enabled = true;
                mushroomC_IMG.GetComponent<SpriteRenderer>().enabled = false;
            }
            else
            {
                negiA_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negiB_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negiC_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22A_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22B_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi22C_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33A_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33B_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi33C_IMG.GetComponent<SpriteRenderer>().enabled = false;
            }
        }
        else if (keepTime == 300 && foodType >= 2)
        {
            if (foodType == 2)
            {
                mushroomA_IMG.GetComponent<SpriteRenderer>().enabled = false;
                mushroomB_IMG.GetComponent<SpriteRenderer>().enabled = false;
                mushroomC_IMG.GetComponent<SpriteRenderer>().enabled = true;
                isOK = true;
            }
            else
            {
                negiA_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negiB_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negiC_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi22A_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22B_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22C_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi33A_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33B_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33C_IMG.GetComponent<SpriteRenderer>().enabled = true;
                isOK = true;
            }
        }

        // Alpha drops 0.02 per step from keepTime 50 down to 1, fifty steps, taking a white sprite
        // from 1 to 0 by the last step.
        if(keepTime <= 50)
        {
            switch (foodType)
            {
                case 0:
                    bird_IMG.color -= new Color(0f,0f,0f,0.02f);
                    break;
                case 1:
                    yatsumeunagi_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    break;
                case 2:
                    mushroomA_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    mushroomB_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    mushroomC_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    break;
                case 3:
                    negiA_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negiB_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negiC_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi22A_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi22B_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi22C_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi33A_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi33B_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    negi33C_IMG.color -= new Color(0f, 0f, 0f, 0.02f);
                    break;
            }
            // On the final step a nonzero project level 444 collects the item automatically;
            // OnClick still requires isOK, which every type sets at 490 or 300.
            if (keepTime == 1 && CurrentDataHub.Instance.CheckProjectLevel(444) > 0)
            {
                OnClick();
            }
        }
        // Only the bird moves; the other types stay where ResetAll put them, which keeps the
        // sorting order from PosImage matching their position.
        if (foodType == 0)
        {
            Fly();
        }
        // Stops at 0; from then on every step that runs calls Huishou at the top.
        if (keepTime > 0) 
        { 
            keepTime--; 
        }
    }

    /// <summary>
    /// Moves along the local right or left axis at 1.6 * 3 = 4.8 units per second; TransformVector
    /// also applies this object's rotation and scale, so a scale of 0.5 halves the speed.
    /// </summary>
    private void Fly()
    {
        if (isLeft)
        {
            transform.position += transform.TransformVector(Vector3.right) * Time.deltaTime * 1.6f * 3f;
        }
        else
        {
            transform.position += transform.TransformVector(Vector3.left) * Time.deltaTime * 1.6f * 3f;
        }
    }

    /// <summary>
    /// Does nothing until isOK. Each type plays its own effect; for bird and yatsumeunagi the
    /// effect takes the sprite's rotation. If character 31 is unlocked, GetFoodMeta gets foodType +
    /// 2 (type 0 gives 2, type 3 gives 5) with getCount, and getCount foodFly pickups are launched.
    /// The item is recycled whether or not food was granted.
    /// </summary>
    public void OnClick()
    {
        if (isOK)
        {
            switch (foodType)
            {
                case 0:
                    ResourcesHub.Instance.CreateFX(5234, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position, Vector3.up, 0).transform.rotation = bird_IMG.GetComponent<Transform>().rotation;
                    if (CurrentDataHub.Instance.CheckCharaUnlock(31)) 
                    {
                        CurrentDataHub.Instance.GetFoodMeta(2, getCount);
                        for (int i = 0; i < getCount; i++)
                        {
                            // Each pickup starts within 0.6 units of the item on each axis, uses
                            // foodType as its kind (the child it shows) and waits i * 0.2 seconds,
                            // so 12 pickups leave at 0, 0.2, up to 2.2 seconds.
                            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().ResetAll(foodType, this.transform.position + new Vector3(Random.Range(-0.6f, 0.6f), Random.Range(-0.6f, 0.6f), 0f), i * 0.2f);
                        }
                    }
                    break;
                case 1:
                    ResourcesHub.Instance.CreateFX(5235, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position, Vector3.up, 0).transform.rotation = yatsumeunagi_IMG.GetComponent<Transform>().rotation;
                    if (CurrentDataHub.Instance.CheckCharaUnlock(31))
                    {
                        CurrentDataHub.Instance.GetFoodMeta(3, getCount);
                        for(int i = 0; i < getCount; i++)
                        {
                            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().ResetAll(foodType, this.transform.position + new Vector3(Random.Range(-0.6f, 0.6f), Random.Range(-0.6f, 0.6f), 0f), i * 0.2f);
                        }
                    }
                    break;
                case 2:
                    ResourcesHub.Instance.CreateFX(5236, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position, Vector3.up, 0);
                    if (CurrentDataHub.Instance.CheckCharaUnlock(31))
                    {
                        CurrentDataHub.Instance.GetFoodMeta(4, getCount);
                        for (int i = 0; i < getCount; i++)
                        {
                            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().ResetAll(foodType, this.transform.position + new Vector3(Random.Range(-0.6f, 0.6f), Random.Range(-0.6f, 0.6f), 0f), i * 0.2f);
                        }
                    }
                    break;
                case 3:
                    // Type 3 plays its effect three times: at the centre and 0.2 units down-left
                    // and down-right.
                    ResourcesHub.Instance.CreateFX(5237, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position, Vector3.up, 0);
                    ResourcesHub.Instance.CreateFX(5237, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position + new Vector3(-0.2f, -0.2f, 0f), Vector3.up, 0);
                    ResourcesHub.Instance.CreateFX(5237, this.gameObject, 0, 0, 0.74f, 0f, false, false, transform.position + new Vector3(0.2f, -0.2f, 0f), Vector3.up, 0);
                    if (CurrentDataHub.Instance.CheckCharaUnlock(31))
                    {
                        CurrentDataHub.Instance.GetFoodMeta(5, getCount);
                        for (int i = 0; i < getCount; i++)
                        {
                            ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().ResetAll(foodType, this.transform.position + new Vector3(Random.Range(-0.6f, 0.6f), Random.Range(-0.6f, 0.6f), 0f), i * 0.2f);
                        }
                    }
                    break;
            }
            Huishou();
        }
    }

    /// <summary>
    /// Call after taking the object from the pool: keepTime is otherwise 0 and the item is recycled
    /// on its first step. Hides every direct child, then shows only the chosen type's; stage B and
    /// C renderers are children of the stage-A object, so they are switched by enabling renderers,
    /// not by SetActive.
    /// </summary>
    public void ResetAll(int type, Vector3 pos, bool toLeft)
    {
        isOK = false; foodType = type; this.transform.position = pos;isLeft = toLeft;
        keepTime = 500;
        for(int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
        switch (foodType)
        {
            case 0:
                bird_IMG.gameObject.SetActive(true);
                if (isLeft)
                {
                    // The rotation follows isLeft, the same flag Fly uses to pick its direction.
                    bird_IMG.GetComponent<Transform>().rotation = new Quaternion(0f, 180f, 0f, 0f);
                }
                else
                {
                    bird_IMG.GetComponent<Transform>().rotation = new Quaternion(0f, 0f, 0f, 0f);
                }
                bird_IMG.color = Color.white;
                break;
            case 1:
                yatsumeunagi_IMG.gameObject.SetActive(true);
                // Restarts the Idle state on each reuse.
                yatsumeunagi_IMG.GetComponent<Animator>().Play("Idle");
                if (isLeft)
                {
                    yatsumeunagi_IMG.GetComponent<Transform>().rotation = new Quaternion(0f, 180f, 0f, 0f);
                }
                else
                {
                    yatsumeunagi_IMG.GetComponent<Transform>().rotation = new Quaternion(0f, 0f, 0f, 0f);
                }
                yatsumeunagi_IMG.color = Color.white;
                PosImage();
                break;
            case 2:
                mushroomA_IMG.gameObject.SetActive(true);
                // Back to stage A with full alpha, undoing both the stage swaps and the fade of a
                // previous use.
                mushroomA_IMG.GetComponent<SpriteRenderer>().enabled = true;
                mushroomB_IMG.GetComponent<SpriteRenderer>().enabled = false;
                mushroomC_IMG.GetComponent<SpriteRenderer>().enabled = false;
                mushroomA_IMG.color = Color.white;
                mushroomB_IMG.color = Color.white;
                mushroomC_IMG.color = Color.white;
                PosImage();
                break;
            case 3:
                negiA_IMG.gameObject.SetActive(true);
                negiA_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negiB_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negiC_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negiA_IMG.color = Color.white;
                negiB_IMG.color = Color.white;
                negiC_IMG.color = Color.white;
                // Type 3 shows children 3, 4 and 5 together.
                negi22A_IMG.gameObject.SetActive(true);
                negi33A_IMG.gameObject.SetActive(true);
                negi22A_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi22B_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22C_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33A_IMG.GetComponent<SpriteRenderer>().enabled = true;
                negi33B_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi33C_IMG.GetComponent<SpriteRenderer>().enabled = false;
                negi22A_IMG.color = Color.white;
                negi22B_IMG.color = Color.white;
                negi22C_IMG.color = Color.white;
                negi33A_IMG.color = Color.white;
                negi33B_IMG.color = Color.white;
                negi33C_IMG.color = Color.white;
                PosImage();
                break;
        }
    }

    /// <summary>
    /// Sets sortingOrder once from position as int(y * -100 + x), so lower items draw in front.
    /// Example: position (1.5, 2.0) gives -200 + 1.5 = -198.5, cast toward zero to -198. Type 0 has
    /// no case here.
    /// </summary>
    void PosImage()
    {
        switch (foodType)
        {
            case 1:
                yatsumeunagi_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                break;
            case 2:
                mushroomA_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                mushroomB_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                mushroomC_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                break;
            case 3:
                negiA_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                negiB_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                negiC_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x);
                // negi22 and negi33 sit one order above the base negi so they draw over it.
                negi22A_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                negi22B_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                negi22C_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                negi33A_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                negi33B_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                negi33C_IMG.GetComponent<SpriteRenderer>().sortingOrder = (int)(transform.position.y * -100f + transform.position.x) + 1;
                break;
        }
    }

    /// <summary>
    /// Returns the object to the pool, to be reused through ResetAll.
    /// </summary>
    void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
