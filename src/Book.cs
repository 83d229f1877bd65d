/*
 * Book record; New sets type, count and an x-y position at z = 0, leaving maxCount untouched.
 */
using UnityEngine;

public class Book
{
    public int type;
    public int count;
    public int maxCount;
    public Vector3 pos;
    public void New(int tp, int ct, float posX, float posY)
    {
        type = tp;
        count = ct;
        pos = new Vector3(posX, posY, 0);
    }
}
