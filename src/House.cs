/*
 * Handles damage dealt to the house in battle and a periodic payout of books. FixedUpdate counts
 * fixed ticks and runs SettlementBuff and BookRec once per 50 ticks, and it syncs the buff icons,
 * sorting order and sprite choice on every tick. Damage reaches BeHit directly, after a delay
 * through BeHitWait, or from SettlementBuff. BeHit scales it by CurrentDataHub's damage rate and
 * passes it to DownBook unless a rocket or a retreat show is active. BookRec derives a reward from
 * the phase and the time spent in it, caps it per phase, reduces it by project levels, then shows
 * it and transfers it six times.
 */
using UnityEngine;
using System.Collections;

public class House : MonoBehaviour
{
	private Animator myAni;

	private GameObject buffList;

	private BoxCollider2D myCLD_BX;

	private CapsuleCollider2D myCLD_CC;

	/// <summary>
	/// Fixed ticks left before CheckClickOK reports true; ToClick sets it to 15 and FixedUpdate
	/// counts it down.
	/// </summary>
	private int clickWait;

	private int oneTime;

	/// <summary>
	/// Set by ResetFirst and cleared by the next BeHit that passes its battle check, so the +100
	/// bonus can only land on that hit.
	/// </summary>
	private bool isFirst;
	
	
	
	

	public void ResetFirst()
	{
		isFirst = true;
	}

	public bool CheckClickOK()
	{
		if (clickWait <= 0)
		{
			return true;
		}

		return false;
	}

	public void ToClick()
	{
		clickWait = 15;
	}

	private void Awake()
	{
		// Child order is relied on throughout: child 0 holds the Animator and main sprite, child 2
		// the buff icons, and child 5 with its own child the alternate sprite pair.
		myAni = transform.GetChild(0).transform.GetComponent<Animator>();
		myCLD_BX = transform.GetComponent<BoxCollider2D>();
		myCLD_CC = transform.GetComponent<CapsuleCollider2D>();
		
		buffList = transform.GetChild(2).gameObject;
		
		clickWait = 0;
		isFirst = false;
	}

	private void FixedUpdate()
	{
		if (clickWait > 0)
		{
			clickWait--;
		}

		// The check runs before the increment, so the first payout fires on tick 51 after enabling
		// and then every 50 ticks: oneTime becomes 0 here and is raised to 1 just below.
		if (oneTime >= 50)
		{
			oneTime = 0;

			SettlementBuff();
			BookRec();
		}

		if (oneTime < 50)
		{
			oneTime++;
		}

		RefreshBuff();
		PosReset();
	}


	public void BeHitWait(float delay, int damage)
	{
		StartCoroutine(WaitHit(delay, damage));
	}

	/// <summary>
	/// Battle state and game over are checked again after the delay, so a hit scheduled just before
	/// a battle ends is dropped.
	/// </summary>
	IEnumerator WaitHit(float delay, int damage)
	{
		yield return new WaitForSeconds(delay);
		if (ManagerBase<CurrentDataHub>.Instance.isBattle && !ManagerBase<GameManager>.Instance.isOver)
		{
			BeHit(damage);
		}
	}
	
	public void BeHit(int damage)
    	{
    		if (!ManagerBase<GameManager>.Instance.isOver && ManagerBase<CurrentDataHub>.Instance.isBattle)
    		{
    			myAni.SetTrigger("beHit");
    			int realDamage = damage;

    			// Needs meeting 201 and nekoClick not yet above 0; setting nekoClick to 1 stops
    			// the bonus from recurring after a later ResetFirst while it stays set.
    			if (isFirst &&  ManagerBase<CurrentDataHub>.Instance.CheckMeeting(201) && ManagerBase<CurrentDataHub>.Instance.nekoClick <= 0)
    			{
    				realDamage += 100;
    				ManagerBase<CurrentDataHub>.Instance.nekoClick = 1;
    			}
    		
    			

    			float damageRate = 1f;

    			damageRate = ManagerBase<CurrentDataHub>.Instance.GetDamageRate();
    			// Example: damage 3 at rate 1.5 gives 4.5, which FloatToInt_ByUp turns into the
    			// integer actually taken.
    			realDamage = ToolManager.FloatToInt_ByUp(realDamage * damageRate);
    			
    			// The damage is computed but never applied while a rocket is active or
    			// retreatShowTime is positive, and isFirst is cleared either way.
    			if (!ManagerBase<Rocket>.Instance.CheckRocket() && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0)
    			{
    				ManagerBase<CurrentDataHub>.Instance.DownBook(realDamage);
    			}
    			isFirst = false;
    		}
    	}

	/// <summary>
	/// Buff 0 adds 1 and buff 1 adds 2, so both together deal 3 every 50 ticks; with neither active
	/// BeHit is not called, so the beHit trigger is not fired.
	/// </summary>
	private void SettlementBuff()// 结算 buff 伤害
	{
		int buffDamage = 0;
		if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(0))
		{
			buffDamage++;
		}

		if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(1))
		{
			buffDamage += 2;
		}

		if (buffDamage > 0)
		{
			BeHit(buffDamage);
		}
	}

	private void BookRec()
	{
		// Pays only outside the isMarisa state, after phase 0 and before game over.
		if (!ManagerBase<CurrentDataHub>.Instance.isMarisa &&
		    ManagerBase<CurrentDataHub>.Instance.nowPhase > 0 &&
		    !ManagerBase<GameManager>.Instance.isOver)
		{
			// Time in the phase adds to the reward only after nowPhaseTime passes 350, or 250 from
			// phase 8 on; until then the reward equals the phase number.
			int interval = 350;
			if (ManagerBase<CurrentDataHub>.Instance.nowPhase > 7)
			{
				interval = 250;
			}
			
			int rewardBook = ManagerBase<CurrentDataHub>.Instance.nowPhase;

			if (ManagerBase<CurrentDataHub>.Instance.nowPhaseTime > interval)
			{
				// Later phases divide by smaller numbers, so time turns into books faster; e.g.
				// phase 4 with nowPhaseTime 400 gives 4 plus FloatToInt_ByUp(4.0).
				switch (ManagerBase<CurrentDataHub>.Instance.nowPhase)
				{
					case 0:
					case 1:
						rewardBook += ToolManager.FloatToInt_ByUp(ManagerBase<CurrentDataHub>.Instance.nowPhaseTime / 120f);
						break;
					case 2:
					case 3:
					case 4:
					case 5:
					rewardBook += ToolManager.FloatToInt_ByUp(ManagerBase<CurrentDataHub>.Instance.nowPhaseTime / 100f);
						break;
					case 6:
					case 7:
					case 8:
					case 9:
					rewardBook += ToolManager.FloatToInt_ByUp(ManagerBase<CurrentDataHub>.Instance.nowPhaseTime / 80f);
						break;
					case 10:
					case 11:
					case 12:
					case 13:
					rewardBook += ToolManager.FloatToInt_ByUp(ManagerBase<CurrentDataHub>.Instance.nowPhaseTime / 60f);
						break;
					default:
						rewardBook += ToolManager.FloatToInt_ByUp(ManagerBase<CurrentDataHub>.Instance.nowPhaseTime / 50f);
						break;
				}
			}

			// Caps a single payout by phase; from phase 13 up the cap stays at 21740.
			switch (ManagerBase<CurrentDataHub>.Instance.nowPhase)
			{
				case 1:
					if (rewardBook > 50)
					{
						rewardBook = 50;
					}

					break;
				case 2:
					if (rewardBook > 100)
					{
						rewardBook = 100;
					}

					break;
				case 3:
					if (rewardBook > 500)
					{
						rewardBook = 500;
					}

					break;
				case 4:
					if (rewardBook > 1000)
					{
						rewardBook = 1000;
					}

					break;
				case 5:
					if (rewardBook > 1900)
					{
						rewardBook = 1900;
					}

					break;
				case 6:
					if (rewardBook > 2500)
					{
						rewardBook = 2500;
					}

					break;
				case 7:
					if (rewardBook > 3800)
					{
						rewardBook = 3800;
					}

					break;
				case 8:
					if (rewardBook > 4500)
					{
						rewardBook = 4500;
					}

					break;
				case 9:
					if (rewardBook > 5650)
					{
						rewardBook = 5650;
					}

					break;
				case 10:
					if (rewardBook > 7300)
					{
						rewardBook = 7300;
					}

					break;
				
				case 11:
					if (rewardBook > 9800)
					{
						rewardBook = 9800;
					}

					break;
				case 12:
					if (rewardBook > 14800)
					{
						rewardBook = 14800;
					}

					break;
				case 13:
					if (rewardBook > 21740)
					{
						rewardBook = 21740;
					}

					break;
				case 14:
					if (rewardBook > 21740)
					{
						rewardBook = 21740;
					}

					break;
				case 15:
					if (rewardBook > 21740)
					{
						rewardBook = 21740;
					}

					break;
				default:
					if (rewardBook > 21740)
					{
						rewardBook = 21740;
					}

					break;
			}


			// Each point of reduceRate removes 10%; e.g. project 349 at level 2 plus meeting 210
			// gives 5, so a reward of 100 loses FloatToInt_ByUp(50). At 10 or more the reward
			// falls to zero or below and nothing is paid.
			int reduceRate = 0;

			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(349) > 0)
			{
				reduceRate += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(349);
				if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(210))
				{
					reduceRate += 3;
				}
			}

			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(431) > 0)
			{
				reduceRate += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(431);
			}
			
			rewardBook -= ToolManager.FloatToInt_ByUp(rewardBook * (reduceRate * 0.1f));

			if (rewardBook > 0)
			{
				// The flying-book effect appears only while totalBook is positive and shows six
				// times the per-call amount sent below.
				if (ManagerBase<CurrentDataHub>.Instance.totalBook > 0)
				{
					GameObject newBook = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_BookRec);


					newBook.transform.GetComponent<BookShoot>().Shoot(rewardBook * 6,
						ManagerBase<TerrainManager>.Instance.house.transform.position);
					newBook.transform.rotation = ManagerBase<ResourcesHub>.Instance.prefabs_BookRec.transform.rotation;
				}

				// The reward is transferred and recorded six separate times rather than once at
				// six times the amount.
				for (int i = 0; i < 6; i++)
				{
					ManagerBase<CurrentDataHub>.Instance.TransBook(rewardBook);
                    ManagerBase<CurrentDataHub>.Instance.RecordRecycle(599, rewardBook);
				}
                
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(211) && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(351) > 0)
                {
	                // This bonus is half of the already reduced reward and is added once, not six
	                // times.
	                int addBook = ToolManager.FloatToInt_ByUp(rewardBook * 0.5f);
	                ManagerBase<CurrentDataHub>.Instance.AddBook(addBook);
	                ManagerBase<CurrentDataHub>.Instance.RecordRecycle(533, addBook);
                }
			}
		}
	}
	
	private void RefreshBuff()
		{
			// Child i of buffList mirrors buff i for the first eight buffs, so buffList needs at
			// least eight children; SetActive is called only when the state changes.
			for (int i = 0; i < 8; i++)
			{
				if (ManagerBase<CurrentDataHub>.Instance.CheckBuff(i))
				{
					if (!buffList.transform.GetChild(i).gameObject.activeSelf)
					{
						buffList.transform.GetChild(i).gameObject.SetActive(true);
					}
				}
				else
				{
					if (buffList.transform.GetChild(i).gameObject.activeSelf)
					{
						buffList.transform.GetChild(i).gameObject.SetActive(false);
					}
				}
			}
		}

		private void PosReset()
		{
			// Lower y gives a higher order, with x as a small tiebreak: y 1.5 and x 2 give
			// (int)(-150 + 2) = -148.
			transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder =
				(int)((transform.position.y) * -100 + transform.position.x);
			
			// houseIMG chooses between the child 0 sprite and the child 5 pair; the enabled checks
			// in both methods skip writes that change nothing.
			if (ManagerBase<CurrentDataHub>.Instance.houseIMG)
            		{
            			OpenIMG();
            		}
            		else
            		{
            			CloseIMG();
            		}
		}

	public void OpenIMG()
	{
		if (!transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
		}

		if (transform.GetChild(5).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(5).GetComponent<SpriteRenderer>().enabled = false;
		}

		if (transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
		}
	}

	public void CloseIMG()
	{
		if (transform.GetChild(0).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
		}

		if (!transform.GetChild(5).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(5).GetComponent<SpriteRenderer>().enabled = true;
		}

		if (!transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().enabled)
		{
			transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
		}
	}
}
