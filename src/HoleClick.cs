/*
 * Hides a sprite until it is clicked enough times outside battle, then shows it and reports -14 to
 * GuideManager. Each accepted click costs one of 10 hp and starts a 12-tick cooldown that
 * FixedUpdate counts down. ResetAll restores the hidden state with a 20-tick initial wait, and
 * QuickOpen shows the sprite without the guide call.
 */
using UnityEngine;

public class HoleClick : ManagerBase<HoleClick>
{
	private SpriteRenderer mySP;

	private int hp;

	private int waitTime;

	private bool isOpen;

	public bool CheckOpen()
	{
		return isOpen;
	}
	
	
	
	
	
	

	protected override void Awake()
	{
		base.Awake();
		mySP = transform.GetComponent<SpriteRenderer>();
	}

	private void Start()
	{
		ResetAll();
	}

	private void FixedUpdate()
	{
		if (waitTime > 0)
		{
			waitTime--;
		}
	}

	private void OnMouseDown()
	{
		if (!ManagerBase<CurrentDataHub>.Instance.isBattle && waitTime <= 0 && !isOpen)
		{
			hp--;
			ManagerBase<ResourcesHub>.Instance.CreateFX(5243, gameObject, 0, 0, 1, 0, false, false, transform.position + new Vector3(0, 0.2f, 0));
			waitTime = 12;
			if (hp <= 0)
			{
				Open();
			}
		}
	}

	public void QuickOpen()
	{
		mySP.enabled = true;
		isOpen = true;
	}


	private void Open()
	{
		mySP.enabled = true;
		isOpen = true;

		ManagerBase<GuideManager>.Instance.BeOpened(-14);
	}

	public void ResetAll()
	{
		mySP.enabled = false;
		isOpen = false;
		hp = 10;
		waitTime = 20;
	}
}
