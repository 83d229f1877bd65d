/*
 * Lets the player drag this object with the right mouse button, keeping the grab point under the
 * cursor.
 */
using UnityEngine;

public class TerrainDrag : MonoBehaviour
{

    private bool isDrag;
    private Vector3 nextPos;
    private Vector3 offset;

    private void Update()
    {
        if (Input.GetMouseButtonDown(1))
        {
            isDrag = true;
            // offset stores the gap to the cursor at press time, so the object doesn't jump onto
            // the cursor.
            offset = transform.position - ManagerBase<GameManager>.Instance.mousePosWorld;
        }

        if (Input.GetMouseButtonUp(1))
        {
            isDrag = false;
        }

        if (Input.GetMouseButton(1) && isDrag)
        {
            nextPos = ManagerBase<GameManager>.Instance.mousePosWorld;
            transform.position = nextPos + offset;
        }
    }
}
