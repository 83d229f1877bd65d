/*
 * Shows a tooltip-style panel of item or system text that follows the mouse every frame. It closes
 * on Escape or while any mouse button is held. Callers open it with an id through BeOpened and
 * close it through BeClosed. Only child 0 is toggled, so Update keeps running on this object while
 * the panel is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class BaseMessageShow : ManagerBase<BaseMessageShow>
{
    private int myID;

    private Text title_TXT;
    private Text content_TXT;

    protected override void Awake()
    {
        base.Awake();
        title_TXT = this.transform.GetChild(0).GetChild(0).GetComponent<Text>();
        content_TXT = this.transform.GetChild(0).GetChild(1).GetComponent<Text>();
    }

    private void Start()
    {
        this.BeClosed();
    }
    private void Update()
    {
        // The mouse position is taken relative to the canvas's anchored position, then scaled by
        // canvas size over screen size. With a 1920-wide canvas on a 960-pixel screen, an offset
        // of 100 pixels becomes 200 units.
        Vector2 canvasAnchor = ManagerBase<GameManager>.Instance.CanvasUI.GetComponent<RectTransform>().anchoredPosition;
        Vector3 uiResult = Input.mousePosition - new Vector3(canvasAnchor.x, canvasAnchor.y, 0f);
        float scaleX = ManagerBase<GameManager>.Instance.CanvasUI.GetComponent<RectTransform>().sizeDelta.x / Screen.width;
        float scaleY = ManagerBase<GameManager>.Instance.CanvasUI.GetComponent<RectTransform>().sizeDelta.y / Screen.height;
        float resultFinalX = uiResult.x * scaleX;
        float resultFinalY = uiResult.y * scaleY;
        // The pivot corner is chosen by quadrant so the panel grows away from the cursor. Left of
        // the anchor the panel extends to the right, and below it the panel extends upward.
        if (uiResult.x < 0)
        {
            if (uiResult.y < 0)
            {
                this.transform.GetComponent<RectTransform>().pivot =new Vector2(0, 0);
            }
            else
            {
                this.transform.GetComponent<RectTransform>().pivot = new Vector2(0, 1);
            }
        }
        else
        {
            if (uiResult.y < 0)
            {
                this.transform.GetComponent<RectTransform>().pivot = new Vector2(1, 0);
            }
            else
            {
                this.transform.GetComponent<RectTransform>().pivot = new Vector2(1, 1);
            }
        }

        this.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(resultFinalX, resultFinalY);
        // GetMouseButton is true on every frame a button is held, not only on the press frame.
        if (Input.GetKeyUp(KeyCode.Escape)||Input.GetMouseButton(0)||Input.GetMouseButton(1))
        {
            this.BeClosed();
        }
    }

    public void BeOpened(int id)
    {
        myID = id;
        this.transform.GetChild(0).gameObject.SetActive(true);
        // Ids 0 to 10 read the title at id and the body at id + 10000 from the item texts.
        if (myID>=0 && myID < 11)
        {
            title_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(id);
            content_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(id+10000);
            if (myID == 3)
            {//科塔特殊机制
                // For id 3, once meeting 217 is recorded, the body comes from 10004 instead of
                // 10003.
                if(ManagerBase<CurrentDataHub>.Instance.CheckMeeting(217))
                    content_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(id + 1 + 10000);
            }
        }
        // Ids 200 to 299 take the title from system texts and the body from item texts with the
        // same id. Any other id shows the panel with whatever text it last held.
        if (myID >= 200 && myID < 300)
        {
            title_TXT.text = ManagerBase<TextManager>.Instance.GetTextBySystem(id);
            content_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(id);
        }
    }
    public void BeClosed()
    {
        this.transform.GetChild(0).gameObject.SetActive(false);
    }
}
