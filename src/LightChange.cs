/*
 * Fades a 2D light toward a red tint while buff 4 is active and setting 12 is on, and back toward
 * white otherwise, one step per fixed tick.
 */
using UnityEngine;
using UnityEngine.Rendering.Universal;

public class LightChange : ManagerBase<LightChange>
{
	private Light2D myLight;
	
	
	
	
	
	
	protected override void Awake()
	{
		base.Awake();
		myLight = transform.GetComponent<Light2D>();
	}

	private void Start()
	{
		myLight.color = Color.white;
	}

	private void FixedUpdate()
	{
		RedMistCheck();
	}

	private void RedMistCheck()
	{
		if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(4) && ManagerBase<GameManager>.Instance.settingDic[12] > 0)
		{
			if (myLight.color.r > 0.4f)
			{
				// From white it takes about 50 ticks to reach red 0.4, with green and blue near 0.
				myLight.color -= new Color(0.012f, 0.02f, 0.02f);
			}
		}
		else
		{
			if (myLight.color.r < 1f)
			{
				myLight.color += new Color(0.012f, 0.02f, 0.02f);
			}
		}
	}
}
