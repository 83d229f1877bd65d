/*
 * Draws a custom cursor that follows the mouse and swaps it for the system cursor based on setting
 * 9. Update moves the object to the pointer, keeps the system cursor's visibility in step with
 * that setting, and fires a click animation on one of two children. FixedUpdate counts down a
 * short delay, then chooses the cursor mode once. From then on it resizes both children from
 * setting 8 on every physics step.
 */
using UnityEngine;

public class Mouse : ManagerBase<Mouse>
{

    /// <summary>
    /// Physics steps left before the cursor mode is applied. Starting at 20, it reaches 1 on the
    /// 19th FixedUpdate, and sizing starts on the 20th.
    /// </summary>
    private int unlockTime;
    private Animator myAni;
    private Animator myAni2;

    protected override void Awake()
    {
        base.Awake();       
        unlockTime = 20;
        // Child 0 holds its animator on a grandchild, while child 1 carries its animator directly.
        myAni = transform.GetChild(0).GetChild(0).GetComponent<Animator>();
        myAni2 = transform.GetChild(1).GetComponent<Animator>();
    }

    private void Update()
    {

        if(Input.GetMouseButtonDown(0))
        {
            // Project level 429 above zero sends the click animation to child 1's animator,
            // otherwise to child 0's, whichever child is active.
            if (CurrentDataHub.Instance.CheckProjectLevel(429) > 0)
            {
                myAni2.SetTrigger("click");
            }
            else
            {
                myAni.SetTrigger("click");
            }
        }
        
        Refresh();
    }

    private void FixedUpdate()
    {
        if(unlockTime > 0)
        {
            unlockTime--;
        }
        // Equality with 1 makes this branch run only once, because the counter keeps falling to 0
        // and then stops.
        if (unlockTime == 1)
        {
            if(GameManager.Instance.settingDic[9] > 0)
            {
                ChangeMouse(1);
            }
            else
            {
                ChangeMouse(0);
            }
        }
        if (unlockTime <= 0)
        {
            ChangeSize();
        }
    }

    /// <summary>
    /// Mode 0 shows only the system cursor, mode 1 only child 0, and mode 2 only child 1. Any other
    /// value changes nothing.
    /// </summary>
    public void ChangeMouse(int cursorType)
    {
        switch (cursorType)
        {
            case 0:
                Cursor.visible = true;
                if(transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(false);
                }
                if (transform.GetChild(1).gameObject.activeSelf)
                {
                    transform.GetChild(1).gameObject.SetActive(false);
                }
                break;
            case 1:
                Cursor.visible = false;
                if (!transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(true);
                }
                if (transform.GetChild(1).gameObject.activeSelf)
                {
                    transform.GetChild(1).gameObject.SetActive(false);
                }
                break;
            case 2:
                Cursor.visible = false;
                if (transform.GetChild(0).gameObject.activeSelf)
                {
                    transform.GetChild(0).gameObject.SetActive(false);
                }
                if (!transform.GetChild(1).gameObject.activeSelf)
                {
                    transform.GetChild(1).gameObject.SetActive(true);
                }
                break;
        }
    }

    public void ChangeSize()
    {
        // Setting 8 is read in tenths, so 10 gives scale 1 and 15 gives 1.5. The z scale is always
        // 0.
        transform.GetChild(0).localScale = new Vector3(GameManager.Instance.settingDic[8] * 0.1f, GameManager.Instance.settingDic[8] * 0.1f, 0);
        transform.GetChild(1).localScale = new Vector3(GameManager.Instance.settingDic[8] * 0.1f, GameManager.Instance.settingDic[8] * 0.1f, 0);
    }

    private void Refresh()
    {
        // Input.mousePosition is in screen pixels, so the object must sit in a screen-space
        // overlay for this to line up.
        transform.position = Input.mousePosition;
        // This runs every frame, so it overrides whatever visibility ChangeMouse set.
        if (GameManager.Instance.settingDic[9] > 0)
        {
            Cursor.visible = false;           
        }
        else
        {
            Cursor.visible = true; 
        }
    }

}
