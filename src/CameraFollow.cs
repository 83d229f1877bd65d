/*
 * Singleton camera controller. Update handles scroll zoom and right-button dragging during battle,
 * clamped by LockPos. FixedUpdate moves the camera, in priority order, onto a child of the rocket,
 * toward a target set by GoToMarisaHome or GoToAliceHome, or after kkr while kkkrControl is set,
 * and then layers a shake offset on top. Dragging is disabled while a scripted move runs, and both
 * methods do nothing while StartWindow.CheckMenu returns true. Positions are kept at z = -10.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraFollow : ManagerBase<CameraFollow>
{
    Vector3 marisaHome = new Vector3(0, 0, 0f);
    Vector3 aliceHome = new Vector3(0, -22, 0f);

    /// <summary>
    /// Drag bounds: LockPos keeps x in [-16, 16] and y in [-25, 8], but scripted moves and
    /// following are not clamped.
    /// </summary>
    float maxY = 8f;
    float minY = (-25f);

    float maxX = 16f;
    float minX = (-16);

    Camera myCamera;

    /// <summary>
    /// Units per physics step for scripted moves; at 0.5, a trip from (0, 0) to (0, -22) takes 44
    /// steps.
    /// </summary>
    public float moveSpeed = 0.5f;

    /// <summary>
    /// Awake overwrites any inspector value with 5.
    /// </summary>
    public float dragSpd;
    bool isDrag;
    Vector3 mouseDelta;
    Vector3 lastMousePos;

    //是否在移动中
    bool isMoving;
    //目标位置
    Vector3 targetPos;

    protected override void Awake()
    {
        base.Awake();
        myCamera = transform.GetComponent<Camera>();
        targetPos = Vector3.zero;
        dragSpd = 5;
    }

    void Update()
    {
        if(!ManagerBase<StartWindow>.Instance.CheckMenu())
        {
            // Each wheel tick changes the size by 0.2 only while it is above 5 or below 9, so it
            // can overshoot a bound by less than one step; e.g. 5.1 zooms to 4.9 and then stops.
            if (Input.GetAxis("Mouse ScrollWheel") > 0 && myCamera.orthographicSize > 5f)
            {
                myCamera.orthographicSize -= 0.2f;
            }

            if (Input.GetAxis("Mouse ScrollWheel") < 0 && myCamera.orthographicSize < 9f)
            {
                myCamera.orthographicSize += 0.2f;
            }

            // While kkr is being followed, any drag is cancelled so the two never fight over the
            // position.
            if (!ManagerBase<CurrentDataHub>.Instance.kkkrControl)
            {
                if (!isMoving)
                {
                    // A drag starts only on a right-button press during battle with no retreat
                    // display, no rocket and no game over.
                    if (Input.GetMouseButtonDown(1) && ManagerBase<CurrentDataHub>.Instance.isBattle && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0 && !ManagerBase<Rocket>.Instance.CheckRocket()
                        && !ManagerBase<GameManager>.Instance.isOver)
                    {
                        isDrag = true;
                        lastMousePos = Input.mousePosition;
                    }

                    if (Input.GetMouseButtonUp(1))
                    {
                        isDrag = false;
                    }

                    if (isDrag)
                    {

                        // The camera moves against the mouse delta so the scene follows the
                        // cursor: 10 px right with dragSpd 5 and deltaTime 0.02 moves it 1 unit
                        // left.
                        mouseDelta = Input.mousePosition - lastMousePos;
                        transform.Translate(-mouseDelta.x * dragSpd * Time.deltaTime, -mouseDelta.y * dragSpd * Time.deltaTime, 0f, Space.Self);
                        lastMousePos = Input.mousePosition;

                        LockPos();
                    }
                }
            }
            else
            {
                isDrag = false;
            }

            // Cancels a drag already in progress as soon as any of its start conditions stops
            // holding.
            if (!ManagerBase<CurrentDataHub>.Instance.isBattle || ManagerBase<Rocket>.Instance.CheckRocket() || ManagerBase<GameManager>.Instance.isOver || ManagerBase<CurrentDataHub>.Instance.retreatShowTime > 0)
            {
                isDrag = false;
            }
        }
    }


    private void FixedUpdate()
    {
        if (!ManagerBase<StartWindow>.Instance.CheckMenu())
        {
            // Riding the rocket overrides every other move and drops the shake offset; the early
            // return also skips the shake countdown.
            if (ManagerBase<Rocket>.Instance.CheckRocket())
            {
                transform.position = new Vector3(ManagerBase<TerrainManager>.Instance.rocket.transform.GetChild(1).position.x,
                    ManagerBase<TerrainManager>.Instance.rocket.transform.GetChild(1).position.y, -10);
                shakeOffset = Vector3.zero;
                return;
            }
            if (isMoving)
            {
                // 移动摄像头
                if (Vector2.Distance(transform.position, targetPos) > 0.02f)
                {
                    // Distance is measured in x and y only, so the z of -10 in targetPos does not
                    // stop the camera from arriving.
                    transform.position = Vector3.MoveTowards(transform.position, targetPos, moveSpeed);
                }
                else
                {
                    isMoving = false;
                }
            }
            else if(ManagerBase<CurrentDataHub>.Instance.kkkrControl && ManagerBase<CurrentDataHub>.Instance.kkr != null && Vector2.Distance(new Vector2(transform.position.x, transform.position.y), new Vector2(ManagerBase<CurrentDataHub>.Instance.kkr.transform.position.x, ManagerBase<CurrentDataHub>.Instance.kkr.transform.position.y)) > 0.02f)
            {
                // The lerp factor is distance / 5, so each step shrinks the gap d to d - d²/5: a
                // gap of 1 becomes 0.8, and at 5 or more Vector2.Lerp clamps to 1 and snaps onto
                // kkr.
                transform.position = new Vector3(
                    Vector2.Lerp(transform.position, ManagerBase<CurrentDataHub>.Instance.kkr.transform.position, Vector2.Distance(ManagerBase<CurrentDataHub>.Instance.kkr.transform.position, transform.position) / 5).x,
                    Vector2.Lerp(transform.position, ManagerBase<CurrentDataHub>.Instance.kkr.transform.position, Vector2.Distance(ManagerBase<CurrentDataHub>.Instance.kkr.transform.position, transform.position) / 5).y,
                    -10
                 );
            }

            // Shake offsets the position from where it stood without the previous shake offset,
            // and the offset is removed once the shake ends.
            if (shakeDuration > 0)
            {
                // Each axis offset is drawn from a separate sample and lies within ±shakeAmount.
                Vector3 nextShake = new Vector3(Random.insideUnitSphere.x, Random.insideUnitSphere.y, 0f) * shakeAmount;
                transform.localPosition = new Vector3(transform.position.x, transform.position.y, -10) - shakeOffset + nextShake;
                shakeOffset = nextShake;
                // e.g. Shake(0.5) with the default decreaseFactor lasts 25 steps at a 0.02 s fixed
                // step.
                shakeDuration -= Time.deltaTime * decreaseFactor;
            }
            else if (shakeOffset != Vector3.zero)
            {
                transform.position -= shakeOffset;
                shakeOffset = Vector3.zero;
            }
        }
    }

    // 设置移动到Marisa之家
    public void GoToMarisaHome()
    {
        // Ignored while a move is running, so the first target wins until the camera arrives.
        if (!isMoving)
        {
            targetPos = new Vector3(0, 0, -10);
            isMoving = true;
        }
    }

    // 设置移动到Alice之家
    public void GoToAliceHome()
    {
        if (!isMoving)
        {
            targetPos = new Vector3(0f, -22f, -10f);
            isMoving = true;
        }
    }

    public float shakeAmount = 0.7f;
    public float decreaseFactor = 1f;

    public float shakeDuration;

    Vector3 shakeOffset;

    /// <summary>
    /// shakeTime is a duration in seconds, divided by decreaseFactor.
    /// </summary>
    public void Shake(float shakeTime)
    {
        // Replaces any remaining duration rather than adding to it.
        shakeDuration = shakeTime;
    }

    private void LockPos()
    {
        // An out-of-range x is clamped together with y; e.g. (20, 10) becomes (16, 8, -10) and (0,
        // -30) becomes (0, -25, -10).
        if(transform.position.x > maxX)
        {
            if(transform.position.y > maxY)
            {
                transform.position = new Vector3(maxX, maxY, -10);
            }
            else if(transform.position.y < minY)
            {
                transform.position = new Vector3(maxX, minY, -10);
            }
            else
            {
                transform.position = new Vector3(maxX, transform.position.y, -10);
            }
        }
        else if(transform.position.x < minX)
        {
            if (transform.position.y > maxY)
            {
                transform.position = new Vector3(minX, maxY, -10);
            }
            else if (transform.position.y < minY)
            {
                transform.position = new Vector3(minX, minY, -10);
            }
            else
            {
                transform.position = new Vector3(minX, transform.position.y, -10);
            }
        }
        else
        {
            if(transform.position.y > maxY)
            {
                if(transform.position.x > maxX)
                {
                    transform.position = new Vector3(maxX, maxY, -10);
                }
                else if(transform.position.x < minX)
                {
                    transform.position = new Vector3(minY, maxY, -10);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x, maxY, -10);
                }
            }
            else if(transform.position.y <minY)
            {
                if (transform.position.x > maxX)
                {
                    transform.position = new Vector3(maxX, minY, -10);
                }
                else if (transform.position.x < minX)
                {
                    transform.position = new Vector3(minY, minY, -10);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x, minY, -10);
                }
            }
        }
    }
}
