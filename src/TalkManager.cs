/*
 * Runs a dialogue box that types out one line at a time for one of three speakers. Talk closes
 * several other windows, shows the matching speaker panel, fetches the line from TextManager and
 * starts a coroutine that reveals it character by character. Space (after a short lockout) or the
 * panel's button calls NextTalk. The first press finishes the typing at once; the next press
 * either chains to a follow-up line chosen by talk id or closes the box. Binding must run before
 * anything else touches the panels, which Awake ensures.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TalkManager : ManagerBase<TalkManager>
{
	/// <summary>
	/// The box counts as open exactly when the backdrop Image is enabled; Talk enables it and Close
	/// disables it.
	/// </summary>
	public bool CheckOpen()
	{
		return this.myIMG.enabled;
	}

	protected override void Awake()
	{
		base.Awake();
		this.Binding();
		this.Close();
	}

	private void Update()
	{
		// Talk sets waitTime to 6 and FixedUpdate lowers it once per physics step, so Space is
		// ignored for the first six steps of every line; the panel buttons skip this guard.
		if (this.CheckOpen() && Input.GetKeyDown(KeyCode.Space) && this.waitTime <= 0)
		{
			this.NextTalk();
		}
	}

	private void FixedUpdate()
	{
		if (this.waitTime > 0)
		{
			this.waitTime--;
		}
	}

	/// <summary>
	/// Depends on a fixed hierarchy: children 0, 1 and 2 are the speaker panels, and under each
	/// panel's first child, index 0 is the name Text, 1 the line Text and 2 the advance Button;
	/// reordering children breaks these lookups.
	/// </summary>
	private void Binding()
	{
		this.myIMG = base.transform.GetComponent<Image>();
		this.alice = base.transform.GetChild(0).gameObject;
		this.marisa = base.transform.GetChild(1).gameObject;
		this.kokoro = base.transform.GetChild(2).gameObject;
		this.aliceName_TXT = this.alice.transform.GetChild(0).GetChild(0).GetComponent<Text>();
		this.aliceTalk_TXT = this.alice.transform.GetChild(0).GetChild(1).GetComponent<Text>();
		this.marisaName_TXT = this.marisa.transform.GetChild(0).GetChild(0).GetComponent<Text>();
		this.marisaTalk_TXT = this.marisa.transform.GetChild(0).GetChild(1).GetComponent<Text>();
		this.kokoroName_TXT = this.kokoro.transform.GetChild(0).GetChild(0).GetComponent<Text>();
		this.kokoroTalk_TXT = this.kokoro.transform.GetChild(0).GetChild(1).GetComponent<Text>();
		this.alice.transform.GetChild(0).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate()
		{
			this.NextTalk();
		});
		this.marisa.transform.GetChild(0).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate()
		{
			this.NextTalk();
		});
		this.kokoro.transform.GetChild(0).GetChild(2).GetComponent<Button>().onClick.AddListener(delegate()
		{
			this.NextTalk();
		});
	}

	/// <summary>
	/// Delays the start of a line by delay seconds of scaled time; calling Talk first cancels the
	/// delay.
	/// </summary>
	public void TalkWait(float delay, int tkID, int speaker)
	{
		base.StartCoroutine(this.WaitTalk(delay, tkID, speaker));
	}

	private IEnumerator WaitTalk(float delay, int tkID, int speaker)
	{
		yield return new WaitForSeconds(delay);
		this.Talk(tkID, speaker);
		yield break;
	}

	public void Talk(int tkID, int speaker)
	{
		// Stops the previous line's typing and any pending WaitTalk delay, so only one line ever
		// types at a time.
		base.StopAllCoroutines();
		ManagerBase<MeetingWindow>.Instance.BeClosed();
		ManagerBase<TsukanManager>.Instance.BeClosed();
		ManagerBase<QuitWindow>.Instance.Close();
		this.speaker = speaker;
		this.talkID = tkID;
		this.waitTime = 6;
		this.allTxt = ManagerBase<TextManager>.Instance.GetTextByTalk(this.talkID);
		this.tempTxt = "";
		// Language 1 types at 0.04 s per character and every other value at 0.08 s; a 20-character
		// line takes about 0.8 s versus 1.6 s.
		int language = ManagerBase<GameManager>.Instance.Language();
		if (language != 0)
		{
			if (language != 1)
			{
				if (language != 2)
				{
					this.readSpeed = 0.08f;
				}
				else
				{
					this.readSpeed = 0.08f;
				}
			}
			else
			{
				this.readSpeed = 0.04f;
			}
		}
		else
		{
			this.readSpeed = 0.08f;
		}
		this.myIMG.enabled = true;
		this.alice.gameObject.SetActive(false);
		this.marisa.gameObject.SetActive(false);
		this.kokoro.gameObject.SetActive(false);
		switch (this.speaker)
		{
		case 0:
			this.alice.gameObject.SetActive(true);
			this.aliceName_TXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(-3);
			this.aliceTalk_TXT.text = "";
			break;
		case 1:
			this.marisa.gameObject.SetActive(true);
			this.marisaName_TXT.text = ManagerBase<TextManager>.Instance.GetTextByTalk(-4);
			this.marisaTalk_TXT.text = "";
			break;
		case 2:
			this.kokoro.gameObject.SetActive(true);
			this.kokoroName_TXT.text = ManagerBase<TextManager>.Instance.GetTextByItems(142);
			this.kokoroTalk_TXT.text = "";
			break;
		}
		this.typing = base.StartCoroutine(this.ShowTheText(this.allTxt.Length));
	}

	/// <summary>
	/// Each step waits readSpeed of unscaled time, so typing continues while timeScale is zero. An
	/// empty line never enters the loop, so tempTxt already equals allTxt and the next press
	/// advances.
	/// </summary>
	private IEnumerator ShowTheText(int len)
	{
		int lastIndex;
		for (int i = 0; i < len; i = lastIndex + 1)
		{
			yield return new WaitForSecondsRealtime(this.readSpeed);
			this.tempTxt += this.allTxt[i].ToString();
			switch (this.speaker)
			{
			case 0:
				this.aliceTalk_TXT.text = this.tempTxt;
				break;
			case 1:
				this.marisaTalk_TXT.text = this.tempTxt;
				break;
			case 2:
				this.kokoroTalk_TXT.text = this.tempTxt;
				break;
			}
			lastIndex = i;
		}
		yield break;
	}

	private void NextTalk()
	{
		// A line is unfinished while the typed prefix differs from the full text; finishing it
		// stops only the stored typing coroutine.
		if (this.tempTxt != this.allTxt)
		{
			base.StopCoroutine(this.typing);
			this.tempTxt = this.allTxt;
			switch (this.speaker)
			{
			case 0:
				this.aliceTalk_TXT.text = this.tempTxt;
				break;
			case 1:
				this.marisaTalk_TXT.text = this.tempTxt;
				break;
			case 2:
				this.kokoroTalk_TXT.text = this.tempTxt;
				break;
			}
		}
		else
		{
			// Two chains advance here: -111, -112, -113, -114, -117, -118 alternating speakers 1
			// and 0, and -19 through -25 on speaker 2 ending at -26 on speaker 1. Any id without a
			// case closes the box.
			switch (this.talkID)
			{
			case -112:
				this.Talk(-113, 0);
				return;
			case -113:
				this.Talk(-114, 1);
				return;
			case -111:
				this.Talk(-112, 1);
				return;
			case -114:
				this.Talk(-117, 0);
				return;
			case -117:
				this.Talk(-118, 1);
				return;
			case -118:
				// Id -118 ends its chain, hides the NokAlice under the terrain, and opens guide 3
				// only when record 3 is not positive.
				ManagerBase<TerrainManager>.Instance.transform.GetChild(0).GetChild(8).GetComponent<NokAlice>().Hide();
				ManagerBase<TerrainManager>.Instance.showTime = 0;
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(3) <= 0)
				{
					ManagerBase<GuideManager>.Instance.BeOpened(3);
				}
				this.Close();
				return;
			case -19:
				this.Talk(-20, 2);
				return;
			case -20:
				this.Talk(-21, 2);
				return;
			case -21:
				this.Talk(-22, 2);
				return;
			case -22:
				this.Talk(-23, 2);
				return;
			case -23:
				this.Talk(-24, 2);
				return;
			case -24:
				this.Talk(-25, 2);
				return;
			case -25:
				this.Talk(-26, 1);
				return;
			}
			this.Close();
		}
	}

	private void Close()
	{
		this.myIMG.enabled = false;
		this.alice.gameObject.SetActive(false);
		this.marisa.gameObject.SetActive(false);
	}

	private Image myIMG;

	private GameObject alice;

	private GameObject marisa;

	private GameObject kokoro;

	private Text aliceName_TXT;

	private Text marisaName_TXT;

	private Text kokoroName_TXT;

	private Text aliceTalk_TXT;

	private Text marisaTalk_TXT;

	private Text kokoroTalk_TXT;

	private string allTxt;

	/// <summary>
	/// Typed prefix; equality with allTxt is the sole test that the line is fully shown.
	/// </summary>
	private string tempTxt;

	private float readSpeed;

	private int speaker;

	private int talkID;

	private int waitTime;

	/// <summary>
	/// Handle that lets NextTalk stop just the typing without touching other coroutines.
	/// </summary>
	private Coroutine typing;
}
