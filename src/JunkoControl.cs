/*
 * Times a full-screen sequence of about 220 fixed steps, started by PlayVD and counted down by
 * FixedUpdate. Each check uses keepTime before it is decremented. The portrait fades in during
 * 207..203 and out during 199..150. Children 0 and 1 switch on at 125, child 0 switches off at 80
 * and child 1 at 26, and the black backdrop fades during 25..0. At 0, PlayOver stops the run and
 * hides both children.
 */
using UnityEngine;
using UnityEngine.UI;

public class JunkoControl : ManagerBase<JunkoControl>
{
    Image myIMG;
    Image junkoIMG;
    private int keepTime;
    private bool isRun;

    protected override void Awake()
    {
        base.Awake();
        myIMG = transform.GetComponent<Image>();
        junkoIMG = transform.GetChild(2).GetComponent<Image>();
        PlayOver();
    }

    private void FixedUpdate()
    {
        if (isRun)
        {
            if(keepTime <= 0)
            {
                PlayOver();
            }
            if(keepTime <= 25)
            {
                // Runs for keepTime 25 down to 0, which is 26 steps of 0.04 (1.04 in all), enough
                // to take the backdrop from opaque to transparent.
                myIMG.color -= new Color(0, 0, 0, 0.04f);
            }
            if(keepTime >= 203 && keepTime < 208)
            {
                // Five steps of 0.1 raise the portrait's alpha from 0 to 0.5.
                junkoIMG.color += new Color(0,0,0,0.1f);
            }
            if(keepTime >= 150 && keepTime < 200)
            {
                // Fifty steps of 0.02 remove 1.0 of alpha, more than enough to take the 0.5 back
                // below zero.
                junkoIMG.color -= new Color(0,0,0,0.02f);
            }
            if(keepTime == 125)
            {
                transform.GetChild(0).gameObject.SetActive(true);
                transform.GetChild(1).gameObject.SetActive(true);
            }
            if(keepTime == 80)
            {
                transform.GetChild(0).gameObject.SetActive(false);
            }
            if (keepTime == 26)
            {
                transform.GetChild(1).gameObject.SetActive(false);
            }
            if(keepTime > 0)
            {
                keepTime -= 1;
            }
        }
    }


    public void PlayVD()
    {
        myIMG.color = new Color(0, 0, 0, 1);
        // The portrait starts white but transparent, so only the fade-in reveals it.
        junkoIMG.color = new Color(1, 1, 1, 0);
        keepTime = 220;
        isRun = true;
    }

    private void PlayOver()
    {
        isRun = false;
        transform.GetChild(0).gameObject.SetActive(false);
        transform.GetChild(1).gameObject.SetActive(false);
    }
}
