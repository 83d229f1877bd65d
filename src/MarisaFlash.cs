/*
 * Plays a 100-step overlay after ResetAll. Child 0 is a white light, children 1 and 2 are black
 * bars, and child 3 is a character with an Animator and a glow material. Each fixed step reads tim
 * before decrementing it. During 99..80 the glow is reduced and, from 99 to 85, the bars move 40
 * units toward each other per step. At 40 the "flash" trigger fires. All other steps push the bars
 * apart and fade the light. At 2, Close hides everything and zeroes tim.
 */
using UnityEngine;
using UnityEngine.UI;

public class MarisaFlash : ManagerBase<MarisaFlash>
{
    GameObject lightt;
    Image lightt_IMG;
    GameObject blackMaku1;
    RectTransform blackMaku1_Rec;
    GameObject blackMaku2;
    RectTransform blackMaku2_Rec;
    GameObject marisa;
    Image marisa_IMG;
    Animator myAni;
    /// <summary>
    /// Material taken from the character Image in Awake, and the glow parameters are set on it by
    /// name.
    /// </summary>
    Material _glowMaterial;
    /// <summary>
    /// Remaining steps. Zero means idle, which makes FixedUpdate skip all work.
    /// </summary>
    int tim;
    float addOffset;
    protected override void Awake()
    {
        base.Awake();
        lightt = transform.GetChild(0).gameObject;
        lightt_IMG = lightt.transform.GetComponent<Image>();
        blackMaku1 = transform.GetChild(1).gameObject;
        blackMaku2 = transform.GetChild(2).gameObject;
        blackMaku1_Rec = blackMaku1.GetComponent<RectTransform>();
        blackMaku2_Rec = blackMaku2.GetComponent<RectTransform>();
        marisa = transform.GetChild(3).gameObject;
        marisa_IMG = marisa.GetComponent<Image>();
        myAni = transform.GetChild(3).GetComponent<Animator>();

        _glowMaterial = marisa_IMG.material;

        Close();
    }

    private void FixedUpdate()
    {
        if (tim > 0)
        {
            if(tim >= 80 && tim < 100)
            {
                // Over 99..80 this is 20 steps of 0.45, a total of 9. Brightness goes from 10 to
                // 1, BlurRadius from 9 to 0, and BlurSamples from 16 to 7.
                addOffset += 0.45f;
                _glowMaterial.SetFloat("_Brightness", 10f-addOffset);
                _glowMaterial.SetFloat("_BlurRadius", 9f - addOffset);
                _glowMaterial.SetFloat("_BlurSamples", 16f - addOffset);
                if (tim >= 85)
                {
                    blackMaku1_Rec.anchoredPosition3D -= new Vector3(0, 40, 0);
                    blackMaku2_Rec.anchoredPosition3D += new Vector3(0, 40, 0);
                }
            }
            else if(tim >= 40 && tim < 80)
            {
                if(tim == 40)
                {
                    myAni.SetTrigger("flash");
                }
            }
            else 
            {
                // The first step after ResetAll has tim = 100, which matches neither range above,
                // so this branch also runs once at the start.
                blackMaku1_Rec.anchoredPosition3D += new Vector3(0, 40, 0);
                blackMaku2_Rec.anchoredPosition3D -= new Vector3(0, 40, 0);
                if (lightt_IMG.color.a > 0)
                {
                    // Steps of 0.05 take the white light's alpha from 1 to 0 over about 20 steps.
                    // The check stops further subtraction once it reaches 0.
                    lightt_IMG.color -= new Color(0, 0, 0, 0.05f);
                }
                if(tim == 2)
                {
                    // Close sets tim to 0, so tim 1 is never processed and the guarded decrement
                    // below is skipped.
                    Close();
                }
            }
            if(tim>0){ 
                tim -= 1;
            }
        }
    }

    public void ResetAll()
    {
        lightt.SetActive(true);
        blackMaku1.SetActive(true);
        blackMaku2.SetActive(true);
        marisa.SetActive(true);
        myAni.Play("Idle");
        tim = 100;
        lightt_IMG.color = Color.white;
        // The bars start 600 units above and below centre. ResetAll must run before tim is set,
        // since it also restores the glow values and addOffset.
        blackMaku1_Rec.anchoredPosition3D = new Vector3(0,600,0);
        blackMaku2_Rec.anchoredPosition3D = new Vector3(0,-600,0);
        _glowMaterial.SetFloat("_Brightness", 10f);
        _glowMaterial.SetFloat("_BlurRadius", 9f);
        _glowMaterial.SetFloat("_BlurSamples", 16f);
        addOffset = 0;
    }
    private void Close()
    {
        lightt.SetActive(false);
        blackMaku1.SetActive(false); 
        blackMaku2.SetActive(false);
        marisa.SetActive(false);
        myAni.Play("Idle");
        tim = 0;
    }
}
