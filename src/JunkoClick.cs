/*
 * Shows a clickable sprite that works once per ResetAll: a click hides it, calls JunkoControl's
 * PlayVD and unlocks achievement 13 if not yet read. isOK starts false, so clicks do nothing
 * before ResetAll.
 */
using UnityEngine;

public class JunkoClick : ManagerBase<JunkoClick>
{
	private SpriteRenderer mySP;

	private bool isOK;
	
	
	
	
	

	protected override void Awake()
	{
		base.Awake();
		mySP = transform.GetComponent<SpriteRenderer>();
	}

	private void OnMouseDown()
	{
		if (isOK)
		{
			isOK = false;
			PlayVD();
		}
	}

	public void ResetAll()
	{
		mySP.enabled = true;
		isOK = true;
	}

	private void PlayVD()
	{
		mySP.enabled = false;
		ManagerBase<JunkoControl>.Instance.PlayVD();

		if (!ManagerBase<AchievementManager>.Instance.ReadAchi(13))
		{
			ManagerBase<AchievementManager>.Instance.UnlockAchievement(13);
		}
	}
}
