/*
 * Controls a pooled object tied to child id of TerrainManager's child 4, recycled whenever battle
 * ends, the game is over or a rocket is active. While it is clickable, each fixed tick recycles it
 * if that building is already unlocked. A click, which for ids 1 and 2 also needs record 6 or 7,
 * plays isT and starts a 100-tick countdown. At tick 50 UnlockChara unlocks the building, and at
 * 100 the object is recycled. ResetAll must set the id, position and animation on each reuse.
 */
using UnityEngine;

public class Letter : MonoBehaviour
{
	public int id;

	public int specialID;

	private Animator myAni;

	private bool isOK;

	private int overTime;
	
	
	
	
	
	

	private void Awake()
	{
		myAni = transform.GetChild(0).GetComponent<Animator>();
	}

	private void FixedUpdate()
	{
		if (!ManagerBase<CurrentDataHub>.Instance.isBattle || ManagerBase<GameManager>.Instance.isOver ||
		    ManagerBase<Rocket>.Instance.CheckRocket())
		{
			Recycle();
		}

		if (!isOK)
		{
			if (overTime >= 100)
			{
				overTime = 0;
				Recycle();
				return;
			}

			// overTime passes 50 only once per countdown, so the unlock runs exactly once.
			if (overTime == 50)
			{
				UnlockChara();
			}

			overTime++;
		}
		else
		{
			Check();
		}
	}

	private void OnMouseDown()
	{
		if (isOK && !ManagerBase<TalkManager>.Instance.CheckOpen())
		{
			if (id == 1)
			{
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(6) > 0)
				{
					OnClick();
				}
			}
			else if (id == 2)
			{
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(7) > 0)
				{
					OnClick();
				}
			}
			else
			{
				OnClick();
			}
		}
	}

	private void OnClick()
	{
		isOK = false;
		myAni.SetTrigger("isT");
	}

	private void Check()
	{
		// id doubles as the child index under TerrainManager's child 4, so it has to be a valid
		// index there.
		if (ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(id).GetComponent<BuildingControl>()
		    .CheckUnLock())
		{
			Recycle();
		}
	}

	public void ResetAll(int letterID, int spID, Vector3 pos)
	{
		id = letterID;
		specialID = spID;
		overTime = 0;

		transform.position = pos;
		isOK = true;
		myAni.Play("Down");
	}

	private void UnlockChara()
	{
		ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(id).GetComponent<BuildingControl>()
			.Unlock();

		if (id == 23)
		{
			// Id 23 also activates the last child of that same holder.
			ManagerBase<TerrainManager>.Instance.transform.GetChild(4)
				.GetChild(ManagerBase<TerrainManager>.Instance.transform.GetChild(4).childCount - 1).gameObject
				.SetActive(true);
		}

		// Guide steps 10 and 11 open only while records 7 and 8 are still unset.
		if (id == 1 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(7) <= 0)
		{
			ManagerBase<GuideManager>.Instance.BeOpened(10);
		}

		if (id == 2 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(8) <= 0)
		{
			ManagerBase<GuideManager>.Instance.BeOpened(11);
		}
	}

	private void Recycle()
	{
		ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
	}
}
