/*
 * Pooled pickup that ResetAll places at a start point, shows the child chosen by kind and aims at
 * a target; mode, read by ResetAll and set from outside, picks one of two behaviours. In mode 0,
 * Update waits waitTime frames, then moves it straight from start to target over flyTime seconds
 * and recycles it on arrival. In mode 1, FixedUpdate lifts it 0.04 units per step and fades its
 * first three children, recycling it when waitTime runs out.
 */
using UnityEngine;

public class foodFly : MonoBehaviour
{
    int kind; public int mode;
    private Vector3 startPos;
    private Vector3 targetPos;
    /// <summary>
    /// elapsedTime counts seconds of travel since the wait ended; isMoving stops the motion once
    /// the target is reached.
    /// </summary>
    private float flyTime; float elapsedTime; bool isMoving;
    private int waitTime;

    void Update()
    {
        if (mode == 0)
        {
            if (isMoving && waitTime <= 0)
            {
                // Kind 6 follows kkr, so its target is read again every frame.
                if (kind == 6)
                {
                    targetPos = CurrentDataHub.Instance.kkr.transform.position;
                }
                elapsedTime += Time.deltaTime;
                float t = Mathf.Clamp01(elapsedTime / flyTime);
                transform.position = Vector3.Lerp(startPos, targetPos, t);
                // t is clamped to 1 and flyTime is 1, so this holds once elapsedTime reaches one
                // second.
                if (t >= flyTime)
                {
                    isMoving = false;
                    transform.position = targetPos;
                    Huishou();
                }
            }
            // waitTime was set at 50 per second but counts down once per Update frame here, so the
            // delay in seconds depends on frame rate.
            if (waitTime > 0)
            {
                waitTime--;
            }
        }
    }

    private void FixedUpdate()
    {
        if (mode == 1)
        {
            transform.position += new Vector3(0f, 0.04f, 0f);
            if (waitTime <= 0) { Huishou(); }
            // Fades 0.05 per step once fewer than 25 steps remain, reaching zero alpha after 20
            // steps.
            if(waitTime < 25)
            {
                transform.GetChild(0).GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.05f);
                transform.GetChild(1).GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.05f);
                transform.GetChild(2).GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.05f);
            }
            if (waitTime > 0)
            {
                waitTime--;
            }
        }
    }

    public void ResetAll(int kind, Vector3 start, float waitSeconds)
    {
        this.kind = kind;
        this.startPos = start;
        transform.position = startPos;
        elapsedTime = 0f;
        flyTime = 1f;
        isMoving = true;
        // Default target is character 31; kinds 4, 5 and 6 replace it.
        targetPos = CurrentDataHub.Instance.GetCharaPos(31);
        if (kind == 4) { targetPos = CurrentDataHub.Instance.GetCharaPos(36); }
        if (kind == 5) { targetPos = TerrainManager.Instance.house.transform.position + new Vector3(0f, 3f, 0f); }
        if (kind == 6) { targetPos = CurrentDataHub.Instance.kkr.transform.position; }
        // The delay becomes a step count at 50 per second: 1 second gives 50.
        waitTime = ToolManager.FloatToInt_ByUp(waitSeconds * 50f);
        for(int i = 0;i< transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
        // kind selects which child is shown, so it must be below childCount.
        transform.GetChild(kind).gameObject.SetActive(true);
        if (mode == 1)
        {
            // Only mode 1 fades, so only then are the three fading children restored to full
            // alpha.
            transform.GetChild(0).GetComponent<SpriteRenderer>().color = Color.white;
            transform.GetChild(1).GetComponent<SpriteRenderer>().color = Color.white;
            transform.GetChild(2).GetComponent<SpriteRenderer>().color = Color.white;
        }
    }
    void Huishou()
    {
        ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
    }
}
