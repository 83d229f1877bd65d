/*
 * Keeps the live state of one play session as a singleton manager: book and star counts, timed
 * buffs, food counts, project levels, meeting flags, book stacks and a per-character ranking of
 * damage and recycling. Awake calls Initialize, which builds every collection and then resets it.
 * Initialize must run before the rest, because the other methods index those collections directly.
 * While isBattle is set, FixedUpdate counts timers down each physics step and, every 50 steps,
 * runs OneTimeCheck, which advances the clocks, grants buffs from project levels and rebuilds the
 * rankings. ContinueGameLoad rebuilds a saved battle from DataHub.fileDataDic, and the Record
 * methods read and write DataHub.recordDataDic.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CurrentDataHub : ManagerBase<CurrentDataHub>
{
	/// <summary>
	/// Live doll data keyed by the id that CreateNewDollData gives out, counting up from 10000.
	/// </summary>
	public Dictionary<int, CurrentCharaData> charaDic;

	public Dictionary<int, Book> bookDic;

	public List<int> buffList;

	public List<int> unlockList;

	public List<int> meetingTreeList;

	public List<int> bookStackList;

	/// <summary>
	/// Project levels keyed 1000 to 1199. Public methods take a project id and add 700 to it, so
	/// only ids 300 to 499 map to a key.
	/// </summary>
	public Dictionary<int, int> projectList;

	/// <summary>
	/// Running total for the current 50-step period, keyed by character id 100 to 149. RefreshRank
	/// moves it into damageDPS and sets it back to zero.
	/// </summary>
	public Dictionary<int, int> damageRankList;

	public Dictionary<int, int> recycleRankList;

	/// <summary>
	/// For each character key, the last 20 period totals, oldest at index 0 and newest at index 19.
	/// </summary>
	public Dictionary<int, List<int>> damageDPS;

	public Dictionary<int, List<int>> recycleDPS;

	/// <summary>
	/// Character keys in ranked order, with damageRank_Value holding the value at the same index.
	/// Sort rebuilds both arrays together.
	/// </summary>
	public int[] damageRank_Title;

	public int[] damageRank_Value;

	public int[] recycleRank_Title;

	public int[] recycleRank_Value;

	public List<int> starBulletList;

	/// <summary>
	/// Scale value for the damage ranking: the top ranked value, but never below wishMaxCount.
	/// </summary>
	public float maxCount;

	public float maxCount2;

	/// <summary>
	/// Lowest value that maxCount and maxCount2 can take.
	/// </summary>
	public int wishMaxCount = 100;

	/// <summary>
	/// Number of character keys built by Initialize and cleared by ClearAllBattleData. RefreshRank
	/// uses maxCharaRankCount instead, and both are 50.
	/// </summary>
	private int maxCharaCount = 50;

	private int maxCharaRankCount = 50;

	/// <summary>
	/// Counted down by one on every physics step, in battle or not.
	/// </summary>
	public int saveTime;

	/// <summary>
	/// Steps counted toward the next automatic SaveFile call. The save fires when this reaches
	/// autoSaveSet.
	/// </summary>
	private int autoSaveTime;

	public int autoSaveSet;

	public bool isFirsDown;

	public bool isBattle;

	public bool saveIsBattle;

	public bool isMarisa;

	public int marisaHP;

	public int totalPhase;

	public int nowBook;

	public int nowStar;

	public int nowPhase;

	public int totalBook;

	public int nowPhaseTime;

	public int nowTotalTime;

	public int delDollCount;

	/// <summary>
	/// Buff fields hold remaining physics steps. AddBuff adds 50 steps per unit of count, and
	/// FixedUpdate removes one step each battle step.
	/// </summary>
	private int buff_Fire;

	private int buff_Thunder;

	private int buff_Lan;

	private int buff_Kanako;

	private int buff_RedMist;

	private int buff_Break;

	private int buff_Ghost;

	private int buff_Noroi;

	private int buff_YakiTori;

	private int buff_YakiYatsume;

	private int buff_DragonBall;

	public int yakiTori;

	public int yakiYatsume;

	public int chickenLeg;

	public int yatsumeunagi;

	public int kinoko;

	public int negi;

	public int metamaCount;

	public int specialTime;

	public int deathFrogCount;

	public int suikaBig;

	public int suikaSmall;

	public int kapaBig;

	public int kapaKP03;

	public int franSplit;

	public int dollDrag;

	public bool holdDigTool;

	public int dragonBallPos;

	public int umaTime;

	public int dizzTime;

	public int kaapaFang;

	public int hapaCount;

	public int versionClick;

	public int danmakuCount;

	public int houseClickCount;

	public bool kkkrControl;

	public GameObject kkr;

	public int pointB;

	public int xi;

	public int nu;

	public int ai;

	public int le;

	public bool yanchu;

	public int nekoClick;

	public int retreatShowTime;

	public Vector3 umaPos;

	public Vector2 nowDir;

	public bool houseIMG;

	/// <summary>
	/// Zeroed by ClearAllBattleData and not read anywhere else in this class.
	/// </summary>
	private int returnBookPower;

	/// <summary>
	/// Per-stack capacity used by ReturnBook and DropBook. It is zero until ResetBookStackMax sets
	/// it.
	/// </summary>
	private int maxBookStack;

	public int globalAtk;

	/// <summary>
	/// Step counter that paces OneTimeCheck from FixedUpdate.
	/// </summary>
	private int oneTime;

	/// <summary>
	/// Builds the damage ranking. Each key's score is 0.05 times the sum of its 20 samples, which
	/// is the average, converted to int by ToolManager.FloatToInt_ByUp. Example: samples summing to
	/// 1000 score 50.
	/// </summary>
	private void Sort()
	{
		// Key i maps to array slot i. Slot i and key 100 + i must both exist for every i below
		// damageDPS.Count.
		for (int i = 0; i < damageDPS.Count; i++)
		{
			damageRank_Value[i] = 0;
			for (int j = 0; j < 20; j++)
			{
				damageRank_Value[i] += damageDPS[100 + i][j];
			}
			damageRank_Value[i] = ToolManager.FloatToInt_ByUp(damageRank_Value[i] * 0.05f);
			damageRank_Title[i] = 100 + i;
		}
		// Bubble sort in descending order. Each swap moves the title together with its value, so
		// the two arrays stay paired. Equal values keep their order.
		int count = damageRank_Value.Length;
		for (int k = 0; k < count - 1; k++)
		{
			for (int l = 0; l < count - k - 1; l++)
			{
				if (damageRank_Value[l] < damageRank_Value[l + 1])
				{
					int value = damageRank_Value[l];
					int title = damageRank_Title[l];
					damageRank_Value[l] = damageRank_Value[l + 1];
					damageRank_Value[l + 1] = value;
					damageRank_Title[l] = damageRank_Title[l + 1];
					damageRank_Title[l + 1] = title;
				}
			}
		}
		// Example: a top score of 40 gives maxCount 100, and a top score of 250 gives maxCount
		// 250.
		if (damageRank_Value[0] >= wishMaxCount)
		{
			maxCount = damageRank_Value[0];
		}
		else
		{
			maxCount = wishMaxCount;
		}
	}

	/// <summary>
	/// Same as Sort, but for recycling data. It fills recycleRank_Title and recycleRank_Value and
	/// sets maxCount2.
	/// </summary>
	private void Sort_Rec()
	{
		for (int i = 0; i < recycleDPS.Count; i++)
		{
			recycleRank_Value[i] = 0;
			for (int j = 0; j < 20; j++)
			{
				recycleRank_Value[i] += recycleDPS[100 + i][j];
			}
			recycleRank_Value[i] = ToolManager.FloatToInt_ByUp(recycleRank_Value[i] * 0.05f);
			recycleRank_Title[i] = 100 + i;
		}
		int count = recycleRank_Value.Length;
		for (int k = 0; k < count - 1; k++)
		{
			for (int l = 0; l < count - k - 1; l++)
			{
				if (recycleRank_Value[l] < recycleRank_Value[l + 1])
				{
					int value = recycleRank_Value[l];
					int title = recycleRank_Title[l];
					recycleRank_Value[l] = recycleRank_Value[l + 1];
					recycleRank_Value[l + 1] = value;
					recycleRank_Title[l] = recycleRank_Title[l + 1];
					recycleRank_Title[l + 1] = title;
				}
			}
		}
		if (recycleRank_Value[0] >= wishMaxCount)
		{
			maxCount2 = recycleRank_Value[0];
		}
		else
		{
			maxCount2 = wishMaxCount;
		}
	}

	/// <summary>
	/// Zeroes the ranked values and the running totals for both rankings. Titles and the 20-sample
	/// histories are left as they are.
	/// </summary>
	private void ResetRank()
	{
		for (int i = 0; i < damageRank_Value.Length; i++)
		{
			damageRank_Value[i] = 0;
		}
		for (int j = 0; j < damageRankList.Count; j++)
		{
			damageRankList[100 + j] = 0;
		}
		for (int k = 0; k < recycleRank_Value.Length; k++)
		{
			recycleRank_Value[k] = 0;
		}
		for (int l = 0; l < recycleRankList.Count; l++)
		{
			recycleRankList[100 + l] = 0;
		}
	}

	/// <summary>
	/// Moves every character's 20-sample window one step: each sample shifts toward index 0, the
	/// oldest drops off, and the current running total goes into index 19. The totals are then
	/// zeroed so the next period starts from nothing.
	/// </summary>
	private void RefreshRank()
	{
		for (int i = 0; i < maxCharaRankCount; i++)
		{
			for (int j = 0; j < 19; j++)
			{
				damageDPS[100 + i][j] = damageDPS[100 + i][j + 1];
			}
			damageDPS[100 + i][19] = damageRankList[100 + i];
		}
		for (int k = 0; k < maxCharaRankCount; k++)
		{
			for (int l = 0; l < 19; l++)
			{
				recycleDPS[100 + k][l] = recycleDPS[100 + k][l + 1];
			}
			recycleDPS[100 + k][19] = recycleRankList[100 + k];
		}
		// Runs after both windows are shifted, because the shift reads these totals.
		for (int m = 0; m < damageRankList.Count; m++)
		{
			damageRankList[100 + m] = 0;
		}
		for (int n = 0; n < recycleRankList.Count; n++)
		{
			recycleRankList[100 + n] = 0;
		}
	}

	/// <summary>
	/// Empties the buff id list and zeroes buff ids 0 to 10 through ClearBuff_Target.
	/// </summary>
	public void ClearBuff()
	{
		if (buffList != null)
		{
			buffList.Clear();
		}
		buffList = new List<int>();
		for (int i = 0; i < 11; i++)
		{
			ClearBuff_Target(i);
		}
	}

	public void ClearUnlock()
	{
		if (unlockList != null)
		{
			unlockList.Clear();
		}
		unlockList = new List<int>();
	}

	public void ClearMeeting()
	{
		if (meetingTreeList != null)
		{
			meetingTreeList.Clear();
		}
		meetingTreeList = new List<int>();
		// Preallocates 100 slots so that meeting ids 200 to 299 can index at meetingID minus 200 without
		// growing the list.
		for (int i = 0; i < 100; i++)
		{
			meetingTreeList.Add(0);
		}
	}

	/// <summary>
	/// Keeps an existing list and zeroes its first 10 slots, so it must already hold at least 10
	/// entries. Otherwise it builds a new list of 10 zeros.
	/// </summary>
	public void ClearBookStack()
	{
		if (bookStackList != null)
		{
			for (int i = 0; i < 10; i++)
			{
				bookStackList[i] = 0;
			}
			return;
		}
		bookStackList = new List<int>();
		for (int j = 0; j < 10; j++)
		{
			bookStackList.Add(0);
		}
	}

	/// <summary>
	/// Rebuilds all 200 project keys, 1000 to 1199, at level 0. Every project lookup indexes this
	/// dictionary directly.
	/// </summary>
	public void ClearProjectList()
	{
		if (projectList != null)
		{
			projectList.Clear();
		}
		projectList = new Dictionary<int, int>();
		for (int i = 1000; i < 1200; i++)
		{
			projectList.Add(i, 0);
		}
	}

	/// <summary>
	/// Meeting ids must be 200 to 299, since the list holds 100 slots starting at 200. Any other id
	/// throws.
	/// </summary>
	public bool CheckMeeting(int meetingID)
	{
		if (meetingTreeList[meetingID - 200] > 0)
		{
			return true;
		}
		return false;
	}

	public void MeetingGet(int meetingID)
	{
		meetingTreeList[meetingID - 200] = 1;
	}

	public void MeetingRemove(int meetingID)
	{
		meetingTreeList[meetingID - 200] = 0;
	}

	/// <summary>
	/// Example: project 430 reads key 1130. An id outside 300 to 499 has no key, and the dictionary
	/// indexer throws.
	/// </summary>
	public int CheckProjectLevel(int projectID)
	{
		return projectList[projectID + 700];
	}

	/// <summary>
	/// For project ids 495 and above, the level is forced to 1 after the increment, so those
	/// projects stay on or off and never stack.
	/// </summary>
	public void ProjectLevelUp(int projectID)
	{
		projectList[projectID + 700]++;
		if (projectID >= 495)
		{
			projectList[projectID + 700] = 1;
		}
	}

	public void ProjectLevelDown(int projectID)
	{
		projectList[projectID + 700] = 0;
	}

	/// <summary>
	/// Subtracts ct and clamps the level at zero.
	/// </summary>
	public void ProjectLevelDownCount(int projectID, int ct)
	{
		projectList[projectID + 700] -= ct;
		if (projectList[projectID + 700] < 0)
		{
			projectList[projectID + 700] = 0;
		}
	}

	/// <summary>
	/// Sets the level outright, with no clamping.
	/// </summary>
	public void ProjectLevelLock(int projectID, int count)
	{
		projectList[projectID + 700] = count;
	}

	/// <summary>
	/// Stack indexes 0 to 5 are the ones the other book code uses. Any index below the list size is
	/// accepted.
	/// </summary>
	public void AddBook_Stack(int stack, int ct)
	{
		bookStackList[stack] += ct;
	}

	public void DelBook_Stack(int stack, int ct)
	{
		bookStackList[stack] -= ct;
		if (bookStackList[stack] < 0)
		{
			bookStackList[stack] = 0;
		}
	}

	/// <summary>
	/// Gains are multiplied by project 430: ct once, plus ct again for each level. Example: level 2
	/// and ct 5 add 15.
	/// </summary>
	public void AddBook(int ct)
	{
		nowBook += ct;
		if (CheckProjectLevel(430) > 0)
		{
			// The level is read again on each pass of the loop.
			for (int i = 0; i < CheckProjectLevel(430); i++)
			{
				nowBook += ct;
			}
		}
	}

	public void DelBook(int ct)
	{
		nowBook -= ct;
		if (nowBook < 0)
		{
			nowBook = 0;
		}
	}

	public void AddStar(int ct)
	{
		nowStar += ct;
	}

	public void DelStar(int ct)
	{
		nowStar -= ct;
		if (nowStar < 0)
		{
			nowStar = 0;
		}
	}

	/// <summary>
	/// Takes up to ct books from one random non-empty stack and returns how many were taken. Stacks
	/// 3 to 5 are drawn from before stacks 0 to 2. The count is removed through the stack object's
	/// BooKStack.LostBook; this method does not change bookStackList itself. It returns 0 when
	/// every stack is empty.
	/// </summary>
	public int TransBook(int ct)
	{
		int result = 0;
		if (bookStackList[3] > 0 || bookStackList[4] > 0 || bookStackList[5] > 0)
		{
			// Random.Range with int arguments excludes the upper bound, so this picks 3, 4 or 5.
			int stack = Random.Range(3, 6);
			// Redraws up to 100 times until it hits a non-empty stack. The check after the loop
			// covers the case where all 100 draws miss.
			for (int i = 100; bookStackList[stack] <= 0 && i > 0; stack = Random.Range(3, 6), i--)
			{
			}
			if (bookStackList[stack] > 0)
			{
				// Example: ct 10 from a stack of 4 returns 4.
				if (bookStackList[stack] >= ct)
				{
					result = ct;
					ManagerBase<TerrainManager>.Instance.stackOBJ[stack].transform.GetComponent<BooKStack>().LostBook(ct);
				}
				else
				{
					result = bookStackList[stack];
					ManagerBase<TerrainManager>.Instance.stackOBJ[stack].transform.GetComponent<BooKStack>().LostBook(bookStackList[stack]);
				}
			}
		}
		else if (bookStackList[0] > 0 || bookStackList[1] > 0 || bookStackList[2] > 0)
		{
			int stack = Random.Range(0, 3);
			for (int j = 100; bookStackList[stack] <= 0 && j > 0; stack = Random.Range(0, 3), j--)
			{
			}
			if (bookStackList[stack] > 0)
			{
				if (bookStackList[stack] >= ct)
				{
					result = ct;
					ManagerBase<TerrainManager>.Instance.stackOBJ[stack].transform.GetComponent<BooKStack>().LostBook(ct);
				}
				else
				{
					result = bookStackList[stack];
					ManagerBase<TerrainManager>.Instance.stackOBJ[stack].transform.GetComponent<BooKStack>().LostBook(bookStackList[stack]);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Sends every character under the base list and then the doll list through
	/// CharaControl.Huishou. The count is read once, and child 0 is taken each pass, so each call
	/// reaches a different object only if Huishou moves that child out of its parent.
	/// </summary>
	public void ClearAllDoll()
	{
		int childCount = ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			ManagerBase<TerrainManager>.Instance.charaList_base.transform.GetChild(0).GetComponent<CharaControl>().Huishou();
		}
		int childCount2 = ManagerBase<TerrainManager>.Instance.charaList_doll.transform.childCount;
		for (int j = 0; j < childCount2; j++)
		{
			ManagerBase<TerrainManager>.Instance.charaList_doll.transform.GetChild(0).GetComponent<CharaControl>().Huishou();
		}
	}

	/// <summary>
	/// Adds to one of six food counters chosen by foodID 0 to 5. Other ids are ignored.
	/// </summary>
	public void GetFoodMeta(int foodID, int ct)
	{
		switch (foodID)
		{
		case 0:
			// The cap is tested before the add, so a counter at 9999998 plus 10 ends at 10000008.
			// After that it stops growing.
			if (yakiTori < 9999999)
			{
				yakiTori += ct;
			}
			break;
		case 1:
			if (yakiYatsume < 9999999)
			{
				yakiYatsume += ct;
			}
			break;
		case 2:
			if (chickenLeg < 9999999)
			{
				chickenLeg += ct;
			}
			break;
		case 3:
			if (yatsumeunagi < 9999999)
			{
				yatsumeunagi += ct;
			}
			break;
		case 4:
			if (kinoko < 9999999)
			{
				kinoko += ct;
			}
			break;
		case 5:
			if (negi < 9999999)
			{
				negi += ct;
			}
			break;
		}
	}

	/// <summary>
	/// Subtracts from the chosen food counter and clamps at zero. Unknown ids are ignored.
	/// </summary>
	public void LostFoodMeata(int foodID, int ct)
	{
		switch (foodID)
		{
		case 0:
			yakiTori -= ct;
			if (yakiTori < 0)
			{
				yakiTori = 0;
			}
			break;
		case 1:
			yakiYatsume -= ct;
			if (yakiYatsume < 0)
			{
				yakiYatsume = 0;
			}
			break;
		case 2:
			chickenLeg -= ct;
			if (chickenLeg < 0)
			{
				chickenLeg = 0;
			}
			break;
		case 3:
			yatsumeunagi -= ct;
			if (yatsumeunagi < 0)
			{
				yatsumeunagi = 0;
			}
			break;
		case 4:
			kinoko -= ct;
			if (kinoko < 0)
			{
				kinoko = 0;
			}
			break;
		case 5:
			negi -= ct;
			if (negi < 0)
			{
				negi = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Extends buff buffID by count times 50 steps, converted to int by
	/// ToolManager.FloatToInt_ByUp. A count of 1 lasts 50 battle steps, which is one OneTimeCheck
	/// period. As with food, the cap is tested before the add, and ids outside 0 to 10 do nothing.
	/// </summary>
	public void AddBuff(int buffID, float count)
	{
		switch (buffID)
		{
		case 0:
			if (buff_Fire < 999999)
			{
				buff_Fire += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 1:
			if (buff_Thunder < 999999)
			{
				buff_Thunder += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 2:
			if (buff_Lan < 999999)
			{
				buff_Lan += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 3:
			if (buff_Kanako < 999999)
			{
				buff_Kanako += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 4:
			if (buff_RedMist < 999999)
			{
				buff_RedMist += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 5:
			if (buff_Break < 999999)
			{
				buff_Break += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 6:
			if (buff_Ghost < 999999)
			{
				buff_Ghost += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 7:
			if (buff_Noroi < 999999)
			{
				buff_Noroi += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 8:
			if (buff_YakiTori < 999999)
			{
				buff_YakiTori += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 9:
			if (buff_YakiYatsume < 999999)
			{
				buff_YakiYatsume += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		case 10:
			if (buff_DragonBall < 999999)
			{
				buff_DragonBall += ToolManager.FloatToInt_ByUp(count * 50f);
			}
			break;
		}
	}

	/// <summary>
	/// Waits tm seconds of scaled game time, then applies the buff. The coroutine runs on this
	/// component, so it ends if this object is disabled or destroyed.
	/// </summary>
	private IEnumerator WaitBuff_IE(float tm, int buffID, float count)
	{
		yield return new WaitForSeconds(tm);
		AddBuff(buffID, count);
	}

	public void WaitBuff(float tm, int buffID, float count)
	{
		StartCoroutine(WaitBuff_IE(tm, buffID, count));
	}

	/// <summary>
	/// True while the buff has any steps left. Unknown ids return false.
	/// </summary>
	public bool CheckBuff(int buffID)
	{
		switch (buffID)
		{
		case 0:
			if (buff_Fire > 0)
			{
				return true;
			}
			break;
		case 1:
			if (buff_Thunder > 0)
			{
				return true;
			}
			break;
		case 2:
			if (buff_Lan > 0)
			{
				return true;
			}
			break;
		case 3:
			if (buff_Kanako > 0)
			{
				return true;
			}
			break;
		case 4:
			if (buff_RedMist > 0)
			{
				return true;
			}
			break;
		case 5:
			if (buff_Break > 0)
			{
				return true;
			}
			break;
		case 6:
			if (buff_Ghost > 0)
			{
				return true;
			}
			break;
		case 7:
			if (buff_Noroi > 0)
			{
				return true;
			}
			break;
		case 8:
			if (buff_YakiTori > 0)
			{
				return true;
			}
			break;
		case 9:
			if (buff_YakiYatsume > 0)
			{
				return true;
			}
			break;
		case 10:
			if (buff_DragonBall > 0)
			{
				return true;
			}
			break;
		}
		return false;
	}

	/// <summary>
	/// Returns the remaining steps of the buff. Ids outside 0 to 10 fall back to buff_Fire.
	/// </summary>
	public int CheckBuff_Count(int buffID)
	{
		switch (buffID)
		{
		case 0:
			return buff_Fire;
		case 1:
			return buff_Thunder;
		case 2:
			return buff_Lan;
		case 3:
			return buff_Kanako;
		case 4:
			return buff_RedMist;
		case 5:
			return buff_Break;
		case 6:
			return buff_Ghost;
		case 7:
			return buff_Noroi;
		case 8:
			return buff_YakiTori;
		case 9:
			return buff_YakiYatsume;
		case 10:
			return buff_DragonBall;
		default:
			return buff_Fire;
		}
	}

	/// <summary>
	/// Remaining fire steps in units of 50, converted with ToolManager.FloatToInt_ByUp.
	/// </summary>
	public int CheckFire()
	{
		return ToolManager.FloatToInt_ByUp(buff_Fire / 50f);
	}

	public int CheckThunder()
	{
		return ToolManager.FloatToInt_ByUp(buff_Thunder / 50f);
	}

	/// <summary>
	/// Spends whole 50-step units of fire, up to iWant of them, and returns 0.1 per unit spent.
	/// Example: 120 steps and iWant 3 spend two units, return 0.2 and leave 20 steps. An iWant of
	/// zero or less spends nothing.
	/// </summary>
	public float GetFire(int iWant)
	{
		float bonus = 0f;
		for (int i = 0; i < iWant; i++)
		{
			if (buff_Fire < 50)
			{
				break;
			}
			buff_Fire -= 50;
			bonus += 0.1f;
		}
		return bonus;
	}

	/// <summary>
	/// Thunder version of GetFire, with the same 50-step units and 0.1 per unit.
	/// </summary>
	public float GetThunder(int iWant)
	{
		float bonus = 0f;
		for (int i = 0; i < iWant; i++)
		{
			if (buff_Thunder < 50)
			{
				break;
			}
			buff_Thunder -= 50;
			bonus += 0.1f;
		}
		return bonus;
	}

	public void ClearBuff_Target(int buffID)
	{
		switch (buffID)
		{
		case 0:
			buff_Fire = 0;
			break;
		case 1:
			buff_Thunder = 0;
			break;
		case 2:
			buff_Lan = 0;
			break;
		case 3:
			buff_Kanako = 0;
			break;
		case 4:
			buff_RedMist = 0;
			break;
		case 5:
			buff_Break = 0;
			break;
		case 6:
			buff_Ghost = 0;
			break;
		case 7:
			buff_Noroi = 0;
			break;
		case 8:
			buff_YakiTori = 0;
			break;
		case 9:
			buff_YakiYatsume = 0;
			break;
		case 10:
			buff_DragonBall = 0;
			break;
		}
	}

	/// <summary>
	/// GetChild throws when buildingIndex is out of range. The bool cast is Unity's existence test
	/// on the BuildingControl component, and it must succeed before CheckUnLock is called.
	/// </summary>
	public bool CheckCharaUnlock(int buildingIndex)
	{
		if ((bool)ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(buildingIndex).GetComponent<BuildingControl>() && ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(buildingIndex).GetComponent<BuildingControl>().CheckUnLock())
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns Vector3.zero when no building exists at that index, rather than throwing.
	/// </summary>
	public Vector3 GetCharaPos(int buildingIndex)
	{
		if (ManagerBase<TerrainManager>.Instance.bulding.transform.childCount > buildingIndex)
		{
			return ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(buildingIndex).transform.position;
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Unlike AddBook, this adds ct with no project 430 multiplier. The cap is tested before the
	/// add.
	/// </summary>
	public void GetBook(int ct)
	{
		if (nowBook < 900000000)
		{
			nowBook += ct;
		}
	}

	public void CostBook(int ct)
	{
		nowBook -= ct;
		if (nowBook < 0)
		{
			nowBook = 0;
		}
	}

	/// <summary>
	/// Adds exactly one star and stops at 16.
	/// </summary>
	public void GetStar()
	{
		if (nowStar < 16)
		{
			nowStar++;
		}
	}

	public void CostStar(int ct)
	{
		nowStar -= ct;
		if (nowStar < 0)
		{
			nowStar = 0;
		}
	}

	/// <summary>
	/// Returns 0 for a record id that has no key.
	/// </summary>
	public int CheckRecord(int rdID)
	{
		if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(rdID))
		{
			return ManagerBase<DataHub>.Instance.recordDataDic[rdID];
		}
		return 0;
	}

	/// <summary>
	/// Ids without a key are ignored, so this never adds new records. Each change saves the records
	/// immediately through DataHub.SaveRecord.
	/// </summary>
	public void RecordAdd(int rdID, int ct)
	{
		if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(rdID))
		{
			ManagerBase<DataHub>.Instance.recordDataDic[rdID] += ct;
			ManagerBase<DataHub>.Instance.SaveRecord();
		}
	}

	public void RecordSet(int rdID, int ct)
	{
		if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(rdID))
		{
			ManagerBase<DataHub>.Instance.recordDataDic[rdID] = ct;
			ManagerBase<DataHub>.Instance.SaveRecord();
		}
	}

	public void RecordDel(int rdID)
	{
		if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(rdID))
		{
			ManagerBase<DataHub>.Instance.recordDataDic[rdID] = 0;
			ManagerBase<DataHub>.Instance.SaveRecord();
		}
	}

	/// <summary>
	/// Zeroes the records with ids 3 to 14 that exist, then saves once after the loop.
	/// </summary>
	private void GuideRecordClear()
	{
		for (int i = 3; i < 15; i++)
		{
			if (ManagerBase<DataHub>.Instance.recordDataDic.ContainsKey(i))
			{
				ManagerBase<DataHub>.Instance.recordDataDic[i] = 0;
			}
		}
		ManagerBase<DataHub>.Instance.SaveRecord();
	}

	/// <summary>
	/// Resets every per-run counter, buff, food count, timer and ranking entry. It leaves alone
	/// isBattle, isMarisa, totalPhase, marisaHP, book stacks, project levels and meeting flags.
	/// </summary>
	public void ClearAllBattleData()
	{
		nowBook = 0;
		nowStar = 0;
		nowPhase = 0;
		totalBook = 0;
		nowPhaseTime = 0;
		nowTotalTime = 0;
		returnBookPower = 0;
		maxBookStack = 0;
		delDollCount = 0;
		buff_Fire = 0;
		buff_Thunder = 0;
		buff_Lan = 0;
		buff_Kanako = 0;
		buff_RedMist = 0;
		buff_Break = 0;
		buff_Ghost = 0;
		buff_Noroi = 0;
		buff_YakiTori = 0;
		buff_YakiYatsume = 0;
		buff_DragonBall = 0;
		deathFrogCount = 0;
		retreatShowTime = 0;
		yakiTori = 0;
		yakiYatsume = 0;
		chickenLeg = 0;
		yatsumeunagi = 0;
		kinoko = 0;
		negi = 0;
		dollDrag = 0;
		holdDigTool = false;
		dragonBallPos = 0;
		umaTime = 0;
		dizzTime = 0;
		kaapaFang = 0;
		hapaCount = 0;
		versionClick = 0;
		danmakuCount = 0;
		houseClickCount = 0;
		kkkrControl = false;
		pointB = 0;
		xi = 0;
		nu = 0;
		ai = 0;
		le = 0;
		nekoClick = 0;
		metamaCount = 0;
		specialTime = 0;
		suikaBig = 0;
		suikaSmall = 0;
		kapaBig = 0;
		kapaKP03 = 0;
		franSplit = 0;
		saveTime = 0;
		autoSaveTime = 0;
		isFirsDown = false;
		// The dictionaries are checked for null, but the four rank arrays below are not.
		// Initialize therefore allocates those arrays before calling this method.
		if (damageRankList != null)
		{
			for (int i = 0; i < maxCharaCount; i++)
			{
				damageRankList[100 + i] = 0;
			}
		}
		if (recycleRankList != null)
		{
			for (int j = 0; j < maxCharaCount; j++)
			{
				recycleRankList[100 + j] = 0;
			}
		}
		if (damageDPS != null)
		{
			for (int k = 0; k < maxCharaCount; k++)
			{
				for (int l = 0; l < 20; l++)
				{
					damageDPS[100 + k][l] = 0;
				}
			}
		}
		if (recycleDPS != null)
		{
			for (int m = 0; m < maxCharaCount; m++)
			{
				for (int n = 0; n < 20; n++)
				{
					recycleDPS[100 + m][n] = 0;
				}
			}
		}
		for (int i = 0; i < maxCharaCount; i++)
		{
			damageRank_Title[i] = 0;
			damageRank_Value[i] = 0;
			recycleRank_Title[i] = 0;
			recycleRank_Value[i] = 0;
		}
	}

	/// <summary>
	/// base.Awake runs first so that ManagerBase can set up the singleton before Initialize.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		Initialize();
	}

	/// <summary>
	/// True when any of xi, nu, ai or le is above zero. FixedUpdate counts each of them down during
	/// battle.
	/// </summary>
	public bool CheckMask()
	{
		if (xi <= 0 && nu <= 0 && ai <= 0 && le <= 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Runs once per physics step. saveTime counts down even outside battle. Everything after the
	/// isBattle check runs only in battle.
	/// </summary>
	private void FixedUpdate()
	{
		if (saveTime > 0)
		{
			saveTime--;
		}
		if (!isBattle)
		{
			return;
		}
		// Recomputed every battle step, so totalBook reflects the current stack counts for the
		// gates in DownBook and DropBookNew.
		RefreshTotalBookCount();
		if (buff_Fire > 0)
		{
			buff_Fire--;
		}
		if (buff_Thunder > 0)
		{
			buff_Thunder--;
		}
		if (buff_Lan > 0)
		{
			buff_Lan--;
		}
		if (buff_Kanako > 0)
		{
			buff_Kanako--;
		}
		if (buff_RedMist > 0)
		{
			buff_RedMist--;
		}
		if (buff_Break > 0)
		{
			buff_Break--;
		}
		if (buff_Ghost > 0)
		{
			buff_Ghost--;
		}
		if (buff_Noroi > 0)
		{
			buff_Noroi--;
		}
		if (buff_YakiTori > 0)
		{
			buff_YakiTori--;
		}
		if (buff_YakiYatsume > 0)
		{
			buff_YakiYatsume--;
		}
		if (buff_DragonBall > 0)
		{
			buff_DragonBall--;
		}
		if (umaTime > 0)
		{
			umaTime--;
		}
		if (dizzTime > 0)
		{
			dizzTime--;
		}
		if (xi > 0)
		{
			xi--;
		}
		if (nu > 0)
		{
			nu--;
		}
		if (ai > 0)
		{
			ai--;
		}
		if (le > 0)
		{
			le--;
		}
		if (metamaCount > 0)
		{
			metamaCount--;
		}
		if (specialTime > 0)
		{
			specialTime--;
		}
		if (retreatShowTime > 0)
		{
			retreatShowTime--;
		}
		// Autosave counts only while in battle with no retreat display, no rocket active, the game
		// not over, not in Marisa mode, and record 14 set. With autoSaveSet at N, a save happens
		// every N + 1 qualifying steps, because the counter runs from 0 up to N before saving.
		if (isBattle && retreatShowTime <= 0 && !ManagerBase<Rocket>.Instance.CheckRocket() && !ManagerBase<GameManager>.Instance.isOver && !isMarisa && ManagerBase<CurrentDataHub>.Instance.CheckRecord(14) > 0)
		{
			if (autoSaveTime >= autoSaveSet)
			{
				ManagerBase<DataHub>.Instance.SaveFile();
				autoSaveTime = 0;
			}
			else
			{
				autoSaveTime++;
			}
		}
		// Once the game is over, buffs are zeroed every step, except buff ids 2 and 3 (buff_Lan
		// and buff_Kanako).
		if (ManagerBase<GameManager>.Instance.isOver)
		{
			buff_Fire = 0;
			buff_Thunder = 0;
			buff_RedMist = 0;
			buff_Break = 0;
			buff_Ghost = 0;
			buff_Noroi = 0;
			buff_YakiTori = 0;
			buff_YakiYatsume = 0;
			buff_DragonBall = 0;
		}
		// oneTime climbs to 50, and the next step resets it, runs OneTimeCheck and then counts it
		// back up to 1. That gives one check every 50 battle steps, about once a second at Unity's
		// default 0.02 s fixed timestep. The first check comes on the 51st step.
		if (oneTime >= 50)
		{
			oneTime = 0;
			OneTimeCheck();
		}
		if (oneTime < 50)
		{
			oneTime++;
		}
	}

	/// <summary>
	/// Periodic battle work: advances the phase clock and total clock, both capped, refreshes buffs
	/// granted by projects, and rebuilds the rankings.
	/// </summary>
	private void OneTimeCheck()
	{
		if (!isBattle)
		{
			return;
		}
		if (nowPhaseTime < 999999999)
		{
			nowPhaseTime++;
		}
		if (nowTotalTime < 999999999)
		{
			nowTotalTime++;
		}
		// Each grant adds 50 steps, and 50 steps drain between checks. A project at level 1 or
		// more therefore keeps its buff running without a gap.
		if (CheckProjectLevel(339) > 0)
		{
			AddBuff(2, 1f);
		}
		if (CheckProjectLevel(373) > 0)
		{
			AddBuff(3, 1f);
		}
		if (CheckProjectLevel(441) > 0)
		{
			AddBuff(10, 1f);
		}
		// The window shift must run before the sorts, so the rankings include the period that just
		// ended.
		RefreshRank();
		Sort();
		Sort_Rec();
	}

	/// <summary>
	/// Splits nowTotalTime, counted in OneTimeCheck periods and read here as seconds, into hours,
	/// minutes and seconds. Example: 3725 gives [1, 2, 5]. Zero or a negative value gives [0, 0,
	/// 0].
	/// </summary>
	public List<int> GetTotalTime()
	{
		int seconds = nowTotalTime;
		List<int> list = new List<int>();
		list.Add(0);
		list.Add(0);
		list.Add(0);
		if (seconds > 0)
		{
			// seconds / 3600 is already integer division, so the conversion receives a whole
			// number.
			list[0] = ToolManager.FloatToInt_ByDown(seconds / 3600);
			seconds %= 3600;
			list[1] = ToolManager.FloatToInt_ByDown(seconds / 60);
			seconds %= 60;
			list[2] = seconds;
		}
		return list;
	}

	/// <summary>
	/// Same split as GetTotalTime, applied to tim instead of nowTotalTime.
	/// </summary>
	public List<int> TimeSettlement(int tim)
	{
		int seconds = tim;
		List<int> list = new List<int>();
		list.Add(0);
		list.Add(0);
		list.Add(0);
		if (seconds > 0)
		{
			list[0] = ToolManager.FloatToInt_ByDown(seconds / 3600);
			seconds %= 3600;
			list[1] = ToolManager.FloatToInt_ByDown(seconds / 60);
			seconds %= 60;
			list[2] = seconds;
		}
		return list;
	}

	/// <summary>
	/// Damage multiplier built by adding bonuses to 1. Example: buffs 2 and 4 active with nothing
	/// else gives 1 + 1 + 2 = 4. Buffs 0, 1 and 9 add nothing here.
	/// </summary>
	public float GetDamageRate()
	{
		float rate = 1f;
		if (CheckBuff(2))
		{
			rate += 1f;
		}
		if (CheckBuff(3))
		{
			rate += 1f;
			// Meeting 217 doubles buff 3's bonus to +2. It counts only while buff 3 is active.
			if (CheckMeeting(217))
			{
				rate += 1f;
			}
		}
		if (CheckBuff(4))
		{
			rate += 2f;
		}
		if (CheckBuff(5))
		{
			rate += 0.5f;
		}
		if (CheckBuff(6))
		{
			rate += 0.5f;
		}
		if (CheckBuff(7))
		{
			rate += 1f;
		}
		if (CheckBuff(8))
		{
			rate += 0.5f;
		}
		if (CheckBuff(10))
		{
			rate += 1f;
		}
		if (xi > 0)
		{
			rate += 1f;
		}
		return rate;
	}

	private void Initialize()
	{
		totalPhase = 0;
		isBattle = false;
		isMarisa = false;
		charaDic = new Dictionary<int, CurrentCharaData>();
		bookDic = new Dictionary<int, Book>();
		damageRankList = new Dictionary<int, int>();
		recycleRankList = new Dictionary<int, int>();
		damageDPS = new Dictionary<int, List<int>>();
		recycleDPS = new Dictionary<int, List<int>>();
		// Builds character keys 100 to 149 for both rankings. Each key gets a zero running total
		// and a 20-sample history of zeros.
		for (int i = 0; i < maxCharaCount; i++)
		{
			damageRankList.Add(100 + i, 0);
			recycleRankList.Add(100 + i, 0);
			List<int> damageSamples = new List<int>();
			for (int j = 0; j < 20; j++)
			{
				damageSamples.Add(0);
			}
			damageDPS.Add(100 + i, damageSamples);
			List<int> recycleSamples = new List<int>();
			for (int k = 0; k < 20; k++)
			{
				recycleSamples.Add(0);
			}
			recycleDPS.Add(100 + i, recycleSamples);
		}
		// The arrays must exist before ClearAllBattleData, called at the end of this method,
		// writes to them.
		damageRank_Title = new int[maxCharaCount];
		damageRank_Value = new int[maxCharaCount];
		recycleRank_Title = new int[maxCharaCount];
		recycleRank_Value = new int[maxCharaCount];
		starBulletList = new List<int>();
		yanchu = true;
		houseIMG = true;
		ClearBuff();
		ClearUnlock();
		ClearMeeting();
		ClearBookStack();
		ClearProjectList();
		ClearAllBattleData();
	}

	/// <summary>
	/// Reads only totalPhase from saved key 0.
	/// </summary>
	public void LoadCurrentData()
	{
		totalPhase = ManagerBase<DataHub>.Instance.fileDataDic[0];
	}

	/// <summary>
	/// Restores a saved battle, and does nothing unless saveIsBattle is set. It enters battle
	/// first, then reads counters from fixed keys: 0 total phase, 2 to 7 books, stars, phase and
	/// times, 9 removed dolls.
	/// </summary>
	public void ContinueGameLoad()
	{
		if (!saveIsBattle)
		{
			return;
		}
		ManagerBase<TerrainManager>.Instance.GoToBattle();
		totalPhase = ManagerBase<DataHub>.Instance.fileDataDic[0];
		nowBook = ManagerBase<DataHub>.Instance.fileDataDic[2];
		nowStar = ManagerBase<DataHub>.Instance.fileDataDic[3];
		nowPhase = ManagerBase<DataHub>.Instance.fileDataDic[4];
		totalBook = ManagerBase<DataHub>.Instance.fileDataDic[5];
		nowPhaseTime = ManagerBase<DataHub>.Instance.fileDataDic[6];
		nowTotalTime = ManagerBase<DataHub>.Instance.fileDataDic[7];
		delDollCount = ManagerBase<DataHub>.Instance.fileDataDic[9];
		ManagerBase<TerrainManager>.Instance.showTime = 0;
		ManagerBase<TerrainManager>.Instance.transform.GetChild(0).GetChild(8).GetComponent<NokAlice>().Hide();
		// Buffs come from keys 10 to 20. A missing key stops the block at that point, leaving the
		// later buffs at their current values.
		try
		{
			buff_Fire = ManagerBase<DataHub>.Instance.fileDataDic[10];
			buff_Thunder = ManagerBase<DataHub>.Instance.fileDataDic[11];
			buff_Lan = ManagerBase<DataHub>.Instance.fileDataDic[12];
			buff_Kanako = ManagerBase<DataHub>.Instance.fileDataDic[13];
			buff_RedMist = ManagerBase<DataHub>.Instance.fileDataDic[14];
			buff_Break = ManagerBase<DataHub>.Instance.fileDataDic[15];
			buff_Ghost = ManagerBase<DataHub>.Instance.fileDataDic[16];
			buff_Noroi = ManagerBase<DataHub>.Instance.fileDataDic[17];
			buff_YakiTori = ManagerBase<DataHub>.Instance.fileDataDic[18];
			buff_YakiYatsume = ManagerBase<DataHub>.Instance.fileDataDic[19];
			buff_DragonBall = ManagerBase<DataHub>.Instance.fileDataDic[20];
		}
		catch
		{
		}
		// Meeting flags are read from keys 200 to 249, each in its own try, so one missing key
		// skips only that meeting.
		ClearMeeting();
		for (int i = 0; i < 50; i++)
		{
			try
			{
				if (ManagerBase<DataHub>.Instance.fileDataDic[200 + i] > 0)
				{
					MeetingGet(200 + i);
				}
			}
			catch
			{
			}
		}
		// Only the first 43 children of TerrainManager child 4 are checked. A child that has a
		// BuildingControl is unlocked when the saved value under its id is above zero.
		for (int j = 0; j < ManagerBase<TerrainManager>.Instance.transform.GetChild(4).childCount; j++)
		{
			if (j >= 43 || !ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(j).GetComponent<BuildingControl>())
			{
				continue;
			}
			try
			{
				if (ManagerBase<DataHub>.Instance.fileDataDic[ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(j).GetComponent<BuildingControl>().id] > 0)
				{
					ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(j).GetComponent<BuildingControl>().LoadUnlock();
				}
			}
			catch
			{
			}
		}
		// Stacks 0 to 5 come from keys 300 to 305. Food counts and other extras come from keys 320
		// to 329.
		try
		{
			bookStackList[0] = ManagerBase<DataHub>.Instance.fileDataDic[300];
			bookStackList[1] = ManagerBase<DataHub>.Instance.fileDataDic[301];
			bookStackList[2] = ManagerBase<DataHub>.Instance.fileDataDic[302];
			bookStackList[3] = ManagerBase<DataHub>.Instance.fileDataDic[303];
			bookStackList[4] = ManagerBase<DataHub>.Instance.fileDataDic[304];
			bookStackList[5] = ManagerBase<DataHub>.Instance.fileDataDic[305];
		}
		catch
		{
		}
		try
		{
			yakiTori = ManagerBase<DataHub>.Instance.fileDataDic[320];
			yakiYatsume = ManagerBase<DataHub>.Instance.fileDataDic[321];
			chickenLeg = ManagerBase<DataHub>.Instance.fileDataDic[322];
			yatsumeunagi = ManagerBase<DataHub>.Instance.fileDataDic[323];
			kinoko = ManagerBase<DataHub>.Instance.fileDataDic[324];
			negi = ManagerBase<DataHub>.Instance.fileDataDic[325];
			// Key 326 chooses between HoleClick.QuickOpen and HoleClick.ResetAll.
			if (ManagerBase<DataHub>.Instance.fileDataDic[326] > 0)
			{
				ManagerBase<HoleClick>.Instance.QuickOpen();
			}
			else
			{
				ManagerBase<HoleClick>.Instance.ResetAll();
			}
			dragonBallPos = ManagerBase<DataHub>.Instance.fileDataDic[327];
			ManagerBase<WaterDoll>.Instance.flwLevel = ManagerBase<DataHub>.Instance.fileDataDic[328];
			nekoClick = ManagerBase<DataHub>.Instance.fileDataDic[329];
		}
		catch
		{
		}
		// Project keys 1000 to 1199 are read outside any try, so a missing key throws out of this
		// method. Each level is replayed by calling ProjectEffect once per level with the project
		// id (key minus 700).
		for (int k = 1000; k < 1200; k++)
		{
			int level = ManagerBase<DataHub>.Instance.fileDataDic[k];
			// Key 1100 (project 400) is not replayed. Its level is written directly and also
			// copied into franSplit.
			if (k == 1100)
			{
				ProjectLevelLock(400, level);
				franSplit = level;
				continue;
			}
			for (int l = 0; l < level; l++)
			{
				ManagerBase<ProjectControl>.Instance.ProjectEffect(k - 700);
			}
		}
		if (delDollCount > 0)
		{
			DelBaseDoll(delDollCount);
		}
		// Project 441 places effect 5259 at child dragonBallPos under TerrainManager child 0/6, so
		// dragonBallPos must be read before this point.
		if (CheckProjectLevel(441) > 0)
		{
			ManagerBase<ResourcesHub>.Instance.CreateFX(5259, ManagerBase<TerrainManager>.Instance.transform.gameObject, 0, 0, 0.9f, 0f, false, false, ManagerBase<TerrainManager>.Instance.transform.GetChild(0).GetChild(6).GetChild(dragonBallPos).transform.position, Vector3.up);
		}
		if (CheckMeeting(209))
		{
			kaapaFang = 1;
		}
		if (nowPhase >= 8)
		{
			ManagerBase<ResourcesHub>.Instance.CreateFX(5287, base.gameObject, 0, 0, 1f, 0f, false, false, GetCharaPos(37), Vector3.up);
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5288, base.gameObject, 0, 0, 9999f, 0f, false, false, GetCharaPos(37), Vector3.up);
		}
		ManagerBase<WaterDoll>.Instance.LoadCheck();
		ManagerBase<PhaseControl>.Instance.Open();
		// Phase n places letters at building children 4 and 7, then at odd indexes from 9 up to 2n
		// + 3. Example: phase 3 uses 4, 7 and 9, and phase 13 reaches 29. Phase 1 uses only 4.
		// Phase 0 and phases above 13 place none.
		switch (nowPhase)
		{
		case 1:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			break;
		case 2:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			break;
		case 3:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			break;
		case 4:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			break;
		case 5:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			break;
		case 6:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			break;
		case 7:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			break;
		case 8:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			break;
		case 9:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(21, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(21).transform.position);
			break;
		case 10:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(21, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(21).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(23, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(23).transform.position);
			break;
		case 11:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(21, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(21).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(23, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(23).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(25, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(25).transform.position);
			break;
		case 12:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(21, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(21).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(23, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(23).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(25, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(25).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(27, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(27).transform.position);
			break;
		case 13:
			ManagerBase<ResourcesHub>.Instance.CreateLetter(4, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(4).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(7, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(7).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(9, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(9).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(11, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(11).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(13, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(13).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(15, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(15).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(17, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(17).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(19, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(19).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(21, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(21).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(23, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(23).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(25, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(25).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(27, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(27).transform.position);
			ManagerBase<ResourcesHub>.Instance.CreateLetter(29, 0, ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(29).transform.position);
			break;
		}
	}

	/// <summary>
	/// Leaves battle mode, resets the save file and starts music track 4. When record 14 is unset,
	/// records 3 to 14 are also zeroed.
	/// </summary>
	public void NewGameLoad()
	{
		isBattle = false;
		isMarisa = false;
		ManagerBase<DataHub>.Instance.ResetFile();
		ManagerBase<AudioManager>.Instance.PlayBGM(4);
		if (CheckRecord(14) <= 0)
		{
			GuideRecordClear();
		}
	}

	public void DeleteFile()
	{
	}

	/// <summary>
	/// nowPhase indexes DataHub.maxStackSys directly, so it must be a valid index there.
	/// </summary>
	public void ResetBookStackMax()
	{
		maxBookStack = ManagerBase<DataHub>.Instance.maxStackSys[nowPhase];
	}

	/// <summary>
	/// The initial maxHP of 10 is replaced by DataHub.GetMaxHP. The new entry takes the lowest free
	/// id from 10000 up. Example: with 10000 and 10001 in use, it gets 10002.
	/// </summary>
	public CurrentCharaData CreateNewDollData(int mdID)
	{
		CurrentCharaData currentCharaData = new CurrentCharaData();
		int maxHP = 10;
		maxHP = ManagerBase<DataHub>.Instance.GetMaxHP(mdID);
		currentCharaData.New(mdID, maxHP, 0, 0, 0, 0, 0, null);
		int newID = 10000;
		while (charaDic.ContainsKey(newID))
		{
			newID++;
		}
		currentCharaData.id = newID;
		charaDic.Add(newID, currentCharaData);
		return currentCharaData;
	}

	/// <summary>
	/// The pooled prefab is chosen by id. A doll whose mdID is 500 goes under the base list, and
	/// any other goes under the doll list. Also plays sound 9012.
	/// </summary>
	public GameObject CreateNewDoll(int id, Vector3 ps)
	{
		CurrentCharaData currentCharaData = CreateNewDollData(id);
		GameObject gameObject = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabsDic_Chara[id]);
		gameObject.transform.GetComponent<CharaControl>().ResetAll(currentCharaData.id, currentCharaData.mdID);
		gameObject.transform.position = ps;
		if (currentCharaData.mdID == 500)
		{
			gameObject.transform.SetParent(ManagerBase<TerrainManager>.Instance.charaList_base.transform);
		}
		else
		{
			gameObject.transform.SetParent(ManagerBase<TerrainManager>.Instance.charaList_doll.transform);
		}
		ManagerBase<AudioManager>.Instance.PlayGameSound(9012);
		return gameObject;
	}

	/// <summary>
	/// Waits tm seconds of scaled time, then creates the doll. Like WaitBuff, it runs on this
	/// component.
	/// </summary>
	private IEnumerator CreateDollWait_IE(float tm, int id, Vector3 ps)
	{
		yield return new WaitForSeconds(tm);
		CreateNewDoll(id, ps);
	}

	public void CreateNewDollWait(float tm, int id, Vector3 ps)
	{
		StartCoroutine(CreateDollWait_IE(tm, id, ps));
	}

	/// <summary>
	/// Maps the doll id to a character key, which must be 100 to 149. If the int addition wraps
	/// negative, the old total is restored, so that sample is dropped rather than saved as a
	/// negative.
	/// </summary>
	public void RecordDamage(int mdID, int ct)
	{
		int key = ManagerBase<DataHub>.Instance.DollIDToCharaID(mdID);
		int previousTotal = damageRankList[key];
		damageRankList[key] += ct;
		if (damageRankList[key] < 0)
		{
			damageRankList[key] = previousTotal;
		}
	}

	/// <summary>
	/// Recycle counterpart of RecordDamage, with the same key mapping and the same rule for wrapped
	/// totals.
	/// </summary>
	public void RecordRecycle(int mdID, int ct)
	{
		int key = ManagerBase<DataHub>.Instance.DollIDToCharaID(mdID);
		int previousTotal = recycleRankList[key];
		recycleRankList[key] += ct;
		if (recycleRankList[key] < 0)
		{
			recycleRankList[key] = previousTotal;
		}
	}

	/// <summary>
	/// Outside Marisa mode, damage turns into books that drop onto the stacks after a delay. The
	/// drop is blocked when record 9 is unset and totalBook is above 350, or when past phase 1 with
	/// record 14 unset.
	/// </summary>
	public void DownBook(int damage)
	{
		if (!isMarisa)
		{
			bool canDrop = true;
			if (CheckRecord(9) <= 0 && totalBook > 350)
			{
				canDrop = false;
			}
			if (nowPhase > 1 && CheckRecord(14) <= 0)
			{
				canDrop = false;
			}
			if (damage > 0 && canDrop)
			{
				// settingDic[13] only controls the flying-book visual. The drop itself still
				// happens when that setting is off.
				if (ManagerBase<GameManager>.Instance.settingDic[13] > 0)
				{
					GameObject gameObject = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_BookShoot);
					gameObject.transform.GetComponent<BookShoot>().Shoot(damage, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(0).transform.position);
					gameObject.transform.rotation = ManagerBase<ResourcesHub>.Instance.prefabs_BookShoot.transform.rotation;
				}
				StartCoroutine(DropBookNew(damage));
			}
			return;
		}
		// In Marisa mode, damage lowers marisaHP instead. That needs records 10 and 11 both set
		// and no remaining peaceTime. HP is clamped at zero, and MarisaOut is called when it
		// reaches zero.
		bool canHitMarisa = true;
		if (CheckRecord(10) <= 0)
		{
			canHitMarisa = false;
		}
		if (CheckRecord(11) <= 0)
		{
			canHitMarisa = false;
		}
		if (damage > 0 && ManagerBase<TerrainManager>.Instance.peaceTime <= 0 && canHitMarisa)
		{
			marisaHP -= damage;
			if (marisaHP < 0)
			{
				marisaHP = 0;
			}
			if (marisaHP <= 0)
			{
				ManagerBase<TerrainManager>.Instance.MarisaOut();
			}
		}
	}

	/// <summary>
	/// Takes damage books from stack object pos through LostBook, then credits them with AddBook,
	/// so project 430's multiplier applies.
	/// </summary>
	public void BookToStackShoot(int damage, int pos)
	{
		if (damage > 0)
		{
			if (ManagerBase<GameManager>.Instance.settingDic[13] > 0)
			{
				GameObject gameObject = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_MoveBookHome);
				gameObject.transform.GetComponent<BookShoot>().Shoot(damage, ManagerBase<TerrainManager>.Instance.house.transform.position);
				gameObject.transform.rotation = ManagerBase<ResourcesHub>.Instance.prefabs_BookShoot.transform.rotation;
			}
			ManagerBase<TerrainManager>.Instance.stackOBJ[pos].transform.GetComponent<BooKStack>().LostBook(damage);
			AddBook(damage);
		}
	}

	/// <summary>
	/// Credits books through AddBook without taking any from a stack object.
	/// </summary>
	public void BookToStack(int damage)
	{
		if (damage > 0)
		{
			if (ManagerBase<GameManager>.Instance.settingDic[13] > 0)
			{
				GameObject gameObject = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_MoveBookHome);
				gameObject.transform.GetComponent<BookShoot>().Shoot(damage, ManagerBase<TerrainManager>.Instance.house.transform.position);
				gameObject.transform.rotation = ManagerBase<ResourcesHub>.Instance.prefabs_BookShoot.transform.rotation;
			}
			AddBook(damage);
		}
	}

	public void BookTransThrow(int count, Vector3 pos)
	{
		if (count > 0)
		{
			if (ManagerBase<GameManager>.Instance.settingDic[13] > 0)
			{
				GameObject gameObject = ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_MoveBookHome);
				gameObject.transform.GetComponent<BookShoot>().Shoot(count, ManagerBase<TerrainManager>.Instance.house.transform.position);
				gameObject.transform.rotation = ManagerBase<ResourcesHub>.Instance.prefabs_BookShoot.transform.rotation;
			}
			AddBook(count);
		}
	}

	/// <summary>
	/// Runs 1.5 s after DownBook. The gates are checked at that moment, not when the damage
	/// happened: record 8 unset caps totalBook at 400, and record 9 unset caps it at 5000. Drops
	/// are also skipped once the game is over.
	/// </summary>
	private IEnumerator DropBookNew(int dmg)
	{
		yield return new WaitForSeconds(1.5f);
		bool canStack = true;
		if (CheckRecord(8) <= 0 && totalBook >= 400)
		{
			canStack = false;
		}
		if (CheckRecord(9) <= 0 && totalBook >= 5000)
		{
			canStack = false;
		}
		if (!ManagerBase<GameManager>.Instance.isOver && canStack)
		{
			// Each book goes to a random stack from 0 to 5, so the split is uneven. Example: 6
			// books might land as 2, 0, 1, 3, 0, 0.
			for (int i = 0; i < dmg; i++)
			{
				bookStackList[Random.Range(0, 6)]++;
			}
			// Tints stack j by its book count, taking 0.01 off green and blue per book, so 100
			// books shows pure red. It indexes bookStackList by stackOBJ index, so the list needs
			// at least as many entries as stackOBJ.
			for (int j = 0; j < ManagerBase<TerrainManager>.Instance.stackOBJ.Count; j++)
			{
				int books = bookStackList[j];
				ManagerBase<TerrainManager>.Instance.stackOBJ[j].GetComponent<SpriteRenderer>().color = new Color(1f, 1f - books * 0.01f, 1f - books * 0.01f, 1f);
			}
		}
	}

	/// <summary>
	/// Fills stacks 0 to 5 in order, each up to maxBookStack. Example: capacity 50 and stacks at
	/// 50, 45 and 20 with 8 books: stack 1 takes 5 and stack 2 takes 3. More than 20 books left
	/// over logs a message.
	/// </summary>
	private IEnumerator DropBook(int dmg)
	{
		yield return new WaitForSeconds(1.5f);
		int remaining = dmg;
		for (int i = 0; i < 6; i++)
		{
			if (bookStackList[i] >= maxBookStack)
			{
				continue;
			}
			int room = maxBookStack - bookStackList[i];
			if (room >= remaining)
			{
				bookStackList[i] += remaining;
				remaining = 0;
				break;
			}
			bookStackList[i] += room;
			remaining -= room;
		}
		if (remaining > 20)
		{
			Debug.Log("full!");
		}
	}

	/// <summary>
	/// Counts only stacks 0 to 5 of the list's 10 slots.
	/// </summary>
	public void RefreshTotalBookCount()
	{
		totalBook = bookStackList[0] + bookStackList[1] + bookStackList[2] + bookStackList[3] + bookStackList[4] + bookStackList[5];
	}

	/// <summary>
	/// Fills stacks 0 to 5 in order up to maxBookStack, like DropBook, but without a delay or a
	/// log. While maxBookStack is 0, every stack counts as full and nothing is added. Books that do
	/// not fit are dropped.
	/// </summary>
	public void ReturnBook(int damage)
	{
		int remaining = damage;
		for (int i = 0; i < 6; i++)
		{
			if (!(bookStackList[i] >= maxBookStack))
			{
				int room = maxBookStack - bookStackList[i];
				if (room >= remaining)
				{
					bookStackList[i] += remaining;
					remaining = 0;
					break;
				}
				bookStackList[i] += room;
				remaining -= room;
			}
		}
	}

	/// <summary>
	/// Builds a pooled Talk object and passes it the message id, wait time and owner object.
	/// </summary>
	public void TalkMessage(int tkID, float wtTim, GameObject mst)
	{
		ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_Talk).transform.GetComponent<Talk>().InputString(tkID, wtTim, mst);
	}

	public int CheckBaseDollCount()
	{
		return ManagerBase<TerrainManager>.Instance.charaList_base.transform.childCount;
	}

	/// <summary>
	/// Removes ct base characters through Huishou, always taking child 0. The caller must keep ct
	/// within the number of base children, or GetChild throws.
	/// </summary>
	public void DelBaseDoll(int ct)
	{
		for (int i = 0; i < ct; i++)
		{
			ManagerBase<TerrainManager>.Instance.charaList_base.transform.GetChild(0).GetComponent<CharaControl>().Huishou();
		}
	}

	/// <summary>
	/// Plays effect 5262 now and effect 5261 after 1 s, both at umaPos. UmaTimeGo sets the timer
	/// after the same delay.
	/// </summary>
	public void UmaTimeStart()
	{
		ManagerBase<ResourcesHub>.Instance.CreateFX(5262, base.gameObject, 0, 0, 7f, 0f, false, false, umaPos, Vector3.up);
		ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5261, base.gameObject, 0, 0, 5f, 0f, false, false, umaPos, Vector3.up);
		StartCoroutine(UmaTimeGo());
	}

	/// <summary>
	/// umaTime of 250 lasts 250 battle steps, about 5 s at the default fixed timestep, because
	/// FixedUpdate lowers it by one each step.
	/// </summary>
	private IEnumerator UmaTimeGo()
	{
		yield return new WaitForSeconds(1f);
		umaTime = 250;
	}
}
