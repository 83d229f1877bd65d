/*
 * Runs a pooled boss that rises after ResetAll and, once every 51 fixed ticks, runs OneTimeCheck.
 * OneTimeCheck recomputes attack thresholds for the phase and advances four counters that trigger
 * the spark, ball, star and extra attacks as ResourcesHub effects. FixedUpdate also recycles it
 * through Huishou as soon as isMarisa is false, and drives the atkWait countdown, the dizzy
 * sprites and the rise. Attacks need atkWait at 0, no dizzTime and record 10, while the project
 * 432 book drain runs every cycle regardless.
 */
using UnityEngine;

public class Marisa : MonoBehaviour
{
	private SpriteRenderer myDizzSP;
	private SpriteRenderer myDizzFX;

	private Vector3 targetPos = new Vector3(0.3f, 3.5f, 0);
	  
	
	/// <summary>
	/// Fixed ticks before attacks may start; ResetAll sets 50 and FixedUpdate counts it down.
	/// </summary>
	private int atkWait;
	private int oneTime;
	/// <summary>
	/// Qualifying cycles since each attack last fired, compared with the matching threshold below.
	/// </summary>
	private int starCheck;
	private int ballCheck;
	private int masterSparkCheck;
	private int exAttackCheck;

	/// <summary>
	/// Thresholds in cycles, recomputed every cycle from the phase and project 423.
	/// </summary>
	private int sparkTime;
	private int lineTime;
	private int starTime;
	private int exTime;

	/// <summary>
	/// ResetAll sets 50 ticks of 0.09 each, raising the boss 4.5 units from y -1 to 3.5.
	/// </summary>
	private int moveTime;
	
	
	

	private void Awake()
	{
		myDizzSP = transform.GetChild(0).GetComponent<SpriteRenderer>();
		myDizzFX = transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>();
	}

	private void FixedUpdate()
	{
		if (!ManagerBase<CurrentDataHub>.Instance.isMarisa)
		{
			Huishou();
		}

		if (oneTime < 50)
		{
			oneTime++;
		}
		else
		{
			oneTime = 0;
			OneTimeCheck();
		}

		if (atkWait > 0)
		{
			atkWait--;
		}

		if (ManagerBase<CurrentDataHub>.Instance.isMarisa)
		{
			DizzShow();
		}


		if (moveTime > 0)
		{
			transform.position += new Vector3(0, 0.09f, 0);
			moveTime--;
		}
		
		
	}

	private void OneTimeCheck()
	{
		bool attacksUnlocked = true;
		if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(10) <= 0)
		{
			attacksUnlocked = false;
		}

		sparkTime = 20;
		lineTime = 10;
		starTime = 1;
		exTime = 8;

		// Phase 0 uses 30, 18 and 15, phase 1 uses 25, 15 and 12, and later phases 20, 10 and 8;
		// project 423 then doubles every threshold.
		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 2)
		{
			sparkTime = 25;
		}

		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 2)
		{
			lineTime = 15;
		}

		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 2)
		{
			exTime = 12;
		}
		
		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 1)
		{
			sparkTime = 30;
		}

		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 1)
		{
			lineTime = 18;
		}

		if (ManagerBase<CurrentDataHub>.Instance.nowPhase < 1)
		{
			exTime = 15;
		}

		if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(423) > 0)
		{
			sparkTime *= 2;
			lineTime *= 2;
			starTime *= 2;
			exTime *= 2;
		}

		if (atkWait <= 0 && !(ManagerBase<CurrentDataHub>.Instance.dizzTime > 0) && attacksUnlocked)
		{
			// The counter is reset before the increment at the end, so with sparkTime 20 the spark
			// fires on the 21st qualifying cycle and then every 20th.
			if (masterSparkCheck >= sparkTime)
			{
				masterSparkCheck = 0;

				// Integer Random.Range excludes its upper bound, so the fallback direction uses
				// offsets of -1, 0 or 1; a random doll replaces it when any exist.
				Vector3 atkDir = (transform.position + new Vector3(Random.Range(-1, 2), Random.Range(-1, 2), 0) -
				                  transform.position).normalized;

				if (ManagerBase<TerrainManager>.Instance.charaList_doll.transform.childCount > 0)
				{
					atkDir = (ManagerBase<TerrainManager>.Instance.charaList_doll.transform.GetChild(Random.Range(0,
						          ManagerBase<TerrainManager>.Instance.charaList_doll.transform.childCount)).transform
						          .position - transform.position).normalized;
				}


				ManagerBase<ResourcesHub>.Instance.CreateFX(5225, gameObject, 2, 100, 3, 0, false, false,
					transform.position + atkDir * 0.6f, atkDir);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5230, gameObject, 0, 0, 2.5f, 0, false, false,
					transform.position);
				if (ManagerBase<GameManager>.Instance.settingDic[11] > 0 &&
				    ManagerBase<CurrentDataHub>.Instance.isBattle &&
				    !ManagerBase<GameManager>.Instance.isOver &&
				    !ManagerBase<Rocket>.Instance.CheckRocket())
				{
					ManagerBase<CameraFollow>.Instance.Shake(3f);
				}
			}

			if (ballCheck >= lineTime)
			{
				ballCheck = 0;
				ManagerBase<ResourcesHub>.Instance.CreateFX(5213, gameObject, 2, 0, 1.5f, 0, false, false,
					transform.position + new Vector3(0, 1.5f, 0), Vector3.up);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5214, gameObject, 2, 0, 1.5f, 0, false, false,
					transform.position + new Vector3(0, -1.5f, 0), Vector3.up);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5215, gameObject, 2, 0, 1.5f, 0, false, false,
					transform.position + new Vector3(1.5f, 0, 0), Vector3.up);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5216, gameObject, 2, 0, 1.5f, 0, false, false,
					transform.position + new Vector3(-1.5f, 0, 0), Vector3.up);
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.5f, 5226, gameObject, 2, 0, 5f, 0, false, false,
					transform.position);
			}

			if (starCheck >= starTime)
			{
				starCheck = 0;
				// Example: phase 3 gives 11 waves of four effects each, 44 in all, spread 0.05 s
				// apart.
				int waveCount = (8 + ManagerBase<CurrentDataHub>.Instance.nowPhase);
				for (int j = 0; j < waveCount; j++)
				{
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.05f, 5221, gameObject, 2, 1, 2f,
						Random.Range(2f, 4f), true, false, transform.position, Vector3.up, Random.Range(0, 360));
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.05f, 5222, gameObject, 2, 1, 2f,
						Random.Range(2f, 4f), true, false, transform.position, Vector3.up, Random.Range(0, 360));
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.05f, 5223, gameObject, 2, 1, 2f,
						Random.Range(2f, 4f), true, false, transform.position, Vector3.up, Random.Range(0, 360));
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.05f, 5224, gameObject, 2, 1, 2f,
						Random.Range(2f, 4f), true, false, transform.position, Vector3.up, Random.Range(0, 360));
				}
			}

			// Only from phase 7 on; the first time it triggers, record 15 is set and guide -86
			// opens.
			if (exAttackCheck >= exTime && ManagerBase<CurrentDataHub>.Instance.nowPhase >= 7)
			{
				exAttackCheck = 0;
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(15) <= 0)
				{
					ManagerBase<GuideManager>.Instance.BeOpened(-86);
					ManagerBase<CurrentDataHub>.Instance.RecordAdd(15, 1);
				}

				if (ToolManager.Lottery(50))
				{
					// The count grows with the phase up to 10; the other branch sends 1, 2 from
					// phase 9 or 3 from phase 12 at the house.
					int exNumA = ManagerBase<CurrentDataHub>.Instance.nowPhase;
					if (exNumA > 10)
					{
						exNumA = 10;
					}

					for (int j = 0; j < exNumA; j++)
					{
						ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.1f, 5290, gameObject, 0, 0, 1.8f, 2f,
							false, false, transform.position);
					}
				}
				else
				{
					int exNum = 1;
					if (ManagerBase<CurrentDataHub>.Instance.nowPhase >= 9)
					{
						exNum = 2;
					}
					if (ManagerBase<CurrentDataHub>.Instance.nowPhase >= 12)
					{
						exNum = 3;
					}

					for (int j = 0; j < exNum; j++)
					{
						ManagerBase<ResourcesHub>.Instance.WaitCreateFX(j * 0.1f, 5293, gameObject, 0, 0, 20f, 1.5f,
							false, false, ManagerBase<TerrainManager>.Instance.house.transform.position);
					}
				}
			}


			starCheck++;
			ballCheck++;
			masterSparkCheck++;
			exAttackCheck++;
		}

		if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(432) > 0)
		{
			// Drains 100 books per project level each cycle, even when attacks are blocked.
			ManagerBase<CurrentDataHub>.Instance.DownBook(ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(432)*100);
		}
	}


	public void ResetAll()
	{
		transform.position = new Vector3(0.3f, -1f, 0f);
		oneTime = 0;
		atkWait = 50;
		sparkTime = 20;
		lineTime = 10;
		starTime = 1;
		exTime = 13;
		ballCheck = 0;
		masterSparkCheck = 0;
		exAttackCheck = 0;
		moveTime = 50;
	}

	private void DizzShow()
	{
		if (ManagerBase<CurrentDataHub>.Instance.dizzTime > 0)
		{
			myDizzSP.enabled = true;
			myDizzFX.enabled = true;
		}
		else
		{
			myDizzSP.enabled = false;
			myDizzFX.enabled = false;
		}
	}

	public void Huishou()
	{
		ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);

		// With project 418 during a live battle, recycling the boss also calls Shikieiki's
		// ResetAll.
		if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(418) > 0 && !ManagerBase<GameManager>.Instance.isOver &&
		    ManagerBase<CurrentDataHub>.Instance.isBattle)
		{
			ManagerBase<Shikieiki>.Instance.ResetAll();
		}
	}
}
