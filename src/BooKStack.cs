/*
 * Shows a pile of books whose sprite depends on the count stored in CurrentDataHub.bookStackList
 * at index id. Awake caches the renderer on child 0 and sets its draw order from the object's
 * position. FixedUpdate redraws the pile once every 11 physics ticks. LostBook takes books from
 * that same shared count through DelBook_Stack, so the sprite catches up on the next redraw.
 */
using UnityEngine;

public class BooKStack : MonoBehaviour
{
    public int id;

    private SpriteRenderer mySp;

    private int tim; // refresh throttle (ticks in FixedUpdate)
    private void Awake()
    {
        // The pile sprite sits on the first child, not on this object; Awake fills this field
        // before PosReset uses it.
        mySp = transform.GetChild(0).GetComponent<SpriteRenderer>();
        PosReset();
    }
    private void FixedUpdate()
    {
        if (tim > 0)
        {
            tim -= 1;
        }
        else
        {
            // tim starts at 0, so the first tick redraws at once; after that it counts 10 down to
            // 0, so every 11th tick redraws.
            tim = 10;
            RefreshStackImage();
        }
    }
    /// <summary>
    /// Removes up to count books and returns how many were actually taken: with 7 stored, asking for
    /// 10 takes 7 and leaves 0.
    /// </summary>
    public int LostBook(int count)
    {
        int taken = 0;
        // If the shared count is 0, this takes the else branch, returns 0 and still calls
        // DelBook_Stack with 0.
        if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] >= count)
        {
            taken = count;
            ManagerBase<CurrentDataHub>.Instance.DelBook_Stack(id, count);
        }
        else
        {
            taken = ManagerBase<CurrentDataHub>.Instance.bookStackList[id];
            ManagerBase<CurrentDataHub>.Instance.DelBook_Stack(id, taken);
        }
        return taken;
    }
    public void RefreshStackImage()
    {
        // Picks one of ten sprites by count band: 1–2, 3–5, 6–9, 10–49, 50–99, 100–199, 200–399,
        // 400–799, 800–1599, then 1600 and up; zero or fewer hides the pile. Each id owns its own
        // block of 100 keys, so id 2 with 7 books gives 9103 + 200 = 9303.
        if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] <= 0)
        {
            if (mySp.enabled) { mySp.enabled = false; }
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 3)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9101 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 6)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9102 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 10)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9103 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 50)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9104 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 100)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9105 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 200)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9106 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 400)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9107 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 800)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9108 + id * 100];
        }
        else if (ManagerBase<CurrentDataHub>.Instance.bookStackList[id] < 1600)
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9109 + id * 100];
        }
        else
        {
            if (!mySp.enabled) { mySp.enabled = true; }
            mySp.sprite = ManagerBase<ResourcesHub>.Instance.imageDic[9110 + id * 100];
        }
        // Alpha is only set during battle, as settingDic[13] tenths, so a value of 7 gives 0.7;
        // outside battle the last colour stays.
        if (ManagerBase<CurrentDataHub>.Instance.isBattle) 
        { 
            mySp.color = new Color(1f, 1f, 1f, ManagerBase<GameManager>.Instance.settingDic[13] * 0.1f);
        }
    }

    private void PosReset()
    {
        // Smaller y draws in front, with x as a tie-break: y = -2, x = 3 gives 203, while y = 1, x
        // = 3 gives -97. The cast truncates toward zero.
        mySp.sortingOrder = (int)(transform.position.y * -100 + transform.position.x);
    }







}
