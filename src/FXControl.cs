/*
 * Drives pooled effect objects through one MonoBehaviour whose behaviour depends on the integer id
 * parsed from the GameObject name in Awake. A spawner calls ResetData to arm an instance with its
 * source, damage, party, lifetime and speed. FixedUpdate then counts keepTime down in fixed ticks,
 * moves the object through Fly, Follow or LockOn, and runs per-id timed actions keyed on
 * totalTime. At keepTime 1 it calls OverSkill, and at 0 it calls Huishou, which spawns any
 * follow-up and returns the object to the ObjectPoolManager. Trigger callbacks damage the house or
 * player characters, using cldList so each collider is processed once until ClearCLD empties it.
 * Branches index child transforms by position, so prefab child order is part of the contract.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fields are declared at the end of the class. The public id, keepTime and hp are also written by
/// other FXControl instances; for example, OnTriggerStay2D zeroes keepTime on bullets 5221 to 5224.
/// </summary>
public class FXControl : MonoBehaviour
{
	/// <summary>
	/// True once the click cooldown has run out. FixedUpdate lowers clickTime by one per tick, and
	/// OnClick branches raise it (50 for 5257 and 5258, 30 for 5288, 10 for 5296). Callers can
	/// therefore respect a cooldown that some OnClick branches do not test themselves.
	/// </summary>
	public bool CheckClick()
	{
		return this.clickTime <= 0;
	}

	private void Awake()
	{
		// The id comes from digits in the object's name through ToolManager.GetNumberInt, so
		// renaming a prefab changes which branch every later method takes. In this class it is
		// only assigned here, so a pooled object keeps its id across reuses.
		this.id = ToolManager.GetNumberInt(base.gameObject.name);
		// The collider is cached only if present. Ids 5076, 5080, 5225 and 5227 later toggle
		// myCapCLD.enabled in FixedUpdate, so their prefabs must carry a CapsuleCollider2D.
		if (base.transform.GetComponent<CapsuleCollider2D>())
		{
			this.myCapCLD = base.transform.GetComponent<CapsuleCollider2D>();
		}
		// Renderer.material returns a per-renderer material instance, so the _Transparency changes
		// that ResetData and OnClick make for id 5296 affect only this object. ResetData uses
		// _myMaterial, so Awake must already have run.
		if (this.id == 5296)
		{
			this._myMaterial = base.transform.GetChild(0).GetComponent<SpriteRenderer>().material;
		}
	}

	private void Start()
	{
		// Start runs once per component, so this setup for id 5264 is not repeated when the object
		// is reused from the pool. GetRandomPoint reads target, which ResetData assigns for this
		// id, so ResetData must have run before Start.
		if (this.id == 5264)
		{
			// If the inner radius is not below the outer one, the ring of candidate points would
			// have no width, so minDistance drops to half of range; range 6 gives 3.
			if (this.minDistance >= this.range)
			{
				this.minDistance = this.range * 0.5f;
			}
			// With the default range of 6 and minDistance of 4, the ring is 2 units wide. The
			// default minNextDistance of 3 is not below 2, so it becomes (6 - 4) * 0.5 = 1.
			// Without this clamp, GetRandomPoint could rarely find a far enough point.
			if (this.minNextDistance >= this.range - this.minDistance)
			{
				this.minNextDistance = (this.range - this.minDistance) * 0.5f;
			}
			this._targetPos = this.GetRandomPoint();
		}
	}

	private void Update()
	{
		// Casting to Vector2 drops z, and the implicit conversion back to Vector3 sets z to 0, so
		// the effect follows the mouse on the z = 0 plane.
		if (this.id == 5239)
		{
			base.transform.position = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition);
		}
		// Id 5264 alternates between two phases selected by _isStopping. It first moves toward
		// _targetPos at speed units per second. It then holds there for stopTime seconds while
		// facing target and firing volleys gated by clickTime.
		if (this.id == 5264)
		{
			if (this._isStopping)
			{
				// Re-pinning the position every frame keeps the effect exactly on _targetPos for
				// the whole hold.
				base.transform.position = this._targetPos;
				this._stopTimer += Time.deltaTime;
				// When the hold ends, a new destination is picked and the timer reset. The aiming
				// and firing below still run in this same frame, so a volley can still leave just
				// after the switch.
				if (this._stopTimer >= this.stopTime)
				{
					this._targetPos = this.GetRandomPoint();
					this._isStopping = false;
					this._stopTimer = 0f;
				}
				// Both positions are flattened to Vector2 before subtracting, so the sprite's up
				// axis turns toward target within the plane. The shots below use this up vector as
				// their direction.
				base.transform.up = ((Vector2)this.target.transform.position - (Vector2)base.transform.position).normalized;
				// FixedUpdate lowers clickTime, so setting it to 55 makes the next volley wait 55
				// fixed ticks. That wait can end during a later hold rather than this one.
				if (this.clickTime <= 0)
				{
					this.clickTime = 55;
					int cosmeticFxID = 5265;
					int shotFxID = 5267;
					int shotDamage = 5;
					// Project 346 upgrades both effect ids and raises shotDamage from 5 to 10.
					if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(346) > 0)
					{
						cosmeticFxID = 5266;
						shotFxID = 5268;
						shotDamage = 10;
					}
					// Each volley schedules three cosmetic effects at 0.2, 0.35 and 0.5 seconds
					// with random rotations, plus three damaging shots at the same delays below.
					// All start half a unit ahead along transform.up. The position and direction
					// arguments are struct values taken in this frame.
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, cosmeticFxID, this.source, 0, 0, 0.15f, 0f, false, false, base.transform.position + base.transform.up * 0.5f, Vector3.up, UnityEngine.Random.Range(0, 360));
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.35f, cosmeticFxID, this.source, 0, 0, 0.15f, 0f, false, false, base.transform.position + base.transform.up * 0.5f, Vector3.up, UnityEngine.Random.Range(0, 360));
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, cosmeticFxID, this.source, 0, 0, 0.15f, 0f, false, false, base.transform.position + base.transform.up * 0.5f, Vector3.up, UnityEngine.Random.Range(0, 360));
					// The shot calls differ from the cosmetic ones by their effect id, the
					// shotDamage value, a lifetime of 2 and a speed of 6, and true in both flag
					// positions.
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, shotFxID, this.source, 0, shotDamage, 2f, 6f, true, true, base.transform.position + base.transform.up * 0.5f, base.transform.up, 0);
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.35f, shotFxID, this.source, 0, shotDamage, 2f, 6f, true, true, base.transform.position + base.transform.up * 0.5f, base.transform.up, 0);
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, shotFxID, this.source, 0, shotDamage, 2f, 6f, true, true, base.transform.position + base.transform.up * 0.5f, base.transform.up, 0);
				}
			}
			else
			{
				// Moving phase: face the destination and step toward it at speed units per second.
				Vector2 dir = (this._targetPos - (Vector2)base.transform.position).normalized;
				base.transform.up = dir;
				float step = this.speed * Time.deltaTime;
				// Arrival snaps when within 0.1 units or when this frame's step reaches the
				// remaining distance. At speed 4 and 0.02 seconds per frame the step is 0.08, so a
				// remaining 0.12 moves to 0.04 and snaps on the next frame. Returning skips
				// MoveTowards for this frame.
				if (Vector2.Distance(base.transform.position, this._targetPos) < 0.1f || step >= Vector2.Distance(base.transform.position, this._targetPos))
				{
					base.transform.position = this._targetPos;
					this._isStopping = true;
					return;
				}
				base.transform.position = Vector2.MoveTowards(base.transform.position, this._targetPos, step);
			}
		}
	}

	/// <summary>
	/// Samples a uniform angle and a radius between minDistance and range around target, giving a
	/// point in a ring. It retries while the point lies closer than minNextDistance to the current
	/// position. After 100 tries the last sample is returned even if too close, so the loop always
	/// ends. Because the radius is uniform rather than area-weighted, samples are denser near the
	/// ring's inner edge.
	/// </summary>
	private Vector2 GetRandomPoint()
	{
		int maxTries = 100;
		int tries = 0;
		Vector2 point;
		do
		{
			// 6.2831855 is 2π as a float, so the angle covers a full turn in radians.
			float angle = UnityEngine.Random.Range(0f, 6.2831855f);
			float distance = UnityEngine.Random.Range(this.minDistance, this.range);
			Vector2 offset = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
			// target.position is cast to Vector2, so the sample ignores z.
			point = (Vector2)this.target.position + offset * distance;
			tries++;
		}
		while (Vector2.Distance(point, base.transform.position) < this.minNextDistance && tries < maxTries);
		return point;
	}

	/// <summary>
	/// Runs once per fixed tick and does lifetime bookkeeping before any per-id behaviour. Outside
	/// battle, every id except 5243 is expired. keepTime then counts down, expiry recycles the
	/// object, keepTime 1 fires OverSkill, and clickTime counts down. Movement, following and
	/// lock-on run next, then id timers keyed on totalTime. totalTime increments last, so the first
	/// tick after ResetData sees totalTime 0.
	/// </summary>
	private void FixedUpdate()
	{
		// Zeroing keepTime here makes Huishou run on this same tick, so outside battle only id
		// 5243 survives this check.
		if (!ManagerBase<CurrentDataHub>.Instance.isBattle && this.id != 5243)
		{
			this.keepTime = 0;
		}
		// Values of 400000 or more are never decremented, so such effects persist until something
		// else zeroes keepTime. A lifetime of 9999 seconds becomes 9999 * 50 = 499950 ticks in
		// ResetData and stays there.
		if (this.keepTime > 0 && this.keepTime < 400000)
		{
			this.keepTime--;
		}
		// After Huishou returns, the rest of this method still runs for the current tick, so
		// per-id code below executes once more on the recycled instance.
		if (this.keepTime <= 0)
		{
			this.Huishou();
		}
		// OverSkill fires on the tick keepTime has just been lowered to 1, one tick before expiry.
		// An effect whose keepTime is set straight to 0 skips it.
		if (this.keepTime == 1)
		{
			this.OverSkill();
		}
		if (this.clickTime > 0)
		{
			this.clickTime--;
		}
		// Any positive flySpeed moves the effect. Ids that decelerate, such as 5096, 5177, 5178
		// and 5203, stop calling Fly once flySpeed is no longer positive. 5290 stops braking below
		// 0.05, so it keeps a small positive speed and keeps moving.
		if (this.flySpeed > 0f)
		{
			this.Fly();
		}
		// The ids listed here are pinned to their source every tick through Follow, whose own
		// switch picks the offset. Ids 5006, 5010, 5039, 5102, 5208, 5273 to 5278 and 5304 fall to
		// its default of half a unit along transform.up. All of them require source to be set.
		switch (this.id)
		{
		case 5005:
		case 5006:
		case 5008:
		case 5010:
		case 5016:
		case 5030:
		case 5032:
		case 5034:
		case 5039:
		case 5055:
		case 5102:
		case 5123:
		case 5124:
		case 5144:
		case 5167:
		case 5168:
		case 5171:
		case 5188:
		case 5208:
		case 5209:
		case 5226:
		case 5227:
		case 5273:
		case 5274:
		case 5275:
		case 5276:
		case 5277:
		case 5278:
		case 5279:
		case 5284:
		case 5298:
		case 5299:
		case 5300:
		case 5302:
		case 5303:
		case 5304:
			this.Follow();
			break;
		case 5041:
		case 5074:
			this.LockOn();
			break;
		}
		// Ids 5221 to 5224 steer only while CurrentDataHub.umaTime is positive; otherwise they
		// keep their last heading.
		if (this.id == 5221 || this.id == 5222 || this.id == 5223 || this.id == 5224)
		{
			if (ManagerBase<CurrentDataHub>.Instance.umaTime > 0)
			{
				this.LockOn();
			}
		}
		// Per-id timed actions. totalTime counts ticks since ResetData, so a "totalTime % N == 0"
		// test fires on tick 0 and every N ticks after, unless the case also requires totalTime >
		// 0.
		switch (this.id)
		{
		case 5306:
			// From tick 300 on, every 300 ticks while the isMarisa flag is set, a passing
			// ToolManager.Lottery(35) spawns 5307 here and expires this effect. Huishou of 5307 in
			// turn spawns a new 5306, so the two ids alternate.
			if (ManagerBase<CurrentDataHub>.Instance.isMarisa && this.totalTime > 0 && this.totalTime % 300 == 0 && ToolManager.Lottery(35))
			{
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5307, this.source, 0, 0, 4f, 0f, false, false, base.transform.position, Vector3.up, 0);
				this.keepTime = 0;
			}
			break;
		case 5297:
			// Every 50 ticks this clicks the object at index 0 under GameManager's second child.
			// ResetData parents 5290 and 5293 under that same container, and SetParent appends, so
			// the earliest-parented object still there receives the click.
			if (this.totalTime % 50 == 0 && ManagerBase<GameManager>.Instance.transform.GetChild(1).childCount > 0)
			{
				ManagerBase<GameManager>.Instance.transform.GetChild(1).GetChild(0).GetComponent<FXControl>().OnClick();
			}
			// isChange makes the swap to the project-346 visual happen once per life. ResetData
			// clears isChange and restores the first visual for 5297.
			if (!this.isChange && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(346) > 0)
			{
				this.isChange = true;
				base.transform.GetChild(0).GetComponent<Animator>().SetBool("change", true);
				base.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
				base.transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
			}
			break;
		case 5293:
			// LineShoot starts its timed sequence on tick 0 and every 300 ticks after. At a 50 Hz
			// step that is every 6 seconds, longer than the 5.07 seconds the sequence lasts.
			if (this.totalTime % 300 == 0)
			{
				this.LineShoot();
			}
			break;
		case 5264:
			if (this.totalTime % 25 == 0)
			{
				// Every 25 ticks the visible child is chosen again from the level of project 346,
				// so an upgrade during this effect's life shows within 25 ticks.
				if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(346) > 0)
				{
					base.transform.GetChild(0).gameObject.SetActive(false);
					base.transform.GetChild(1).gameObject.SetActive(true);
				}
				else
				{
					base.transform.GetChild(0).gameObject.SetActive(true);
					base.transform.GetChild(1).gameObject.SetActive(false);
				}
			}
			break;
		case 5241:
			if (this.totalTime % 50 == 0)
			{
				// Setting dizzTime to 51 every 50 ticks overlaps by one tick, so a counter that
				// drops by one per tick never reaches 0 while this effect lives.
				ManagerBase<CurrentDataHub>.Instance.dizzTime = 51;
			}
			break;
		case 5242:
			// Fires on ticks 0, 15, …, 135, which is ten bursts. Each burst adds 30 through
			// AddBook and launches food-fly objects at random points around the house, passing i *
			// 0.2 as ResetAll's last argument. Only the last burst, at tick 135, is at or past 130
			// and launches 2 instead of 10, so 9 * 10 + 2 = 92 objects and 300 through AddBook in
			// total.
			if (this.totalTime % 15 == 0 && this.totalTime < 150)
			{
				ManagerBase<CurrentDataHub>.Instance.AddBook(30);
				int count = 10;
				if (this.totalTime >= 130)
				{
					count = 2;
				}
				for (int i = 0; i < count; i++)
				{
					ManagerBase<ObjectPoolManager>.Instance.InstantiateGameObject(ManagerBase<ResourcesHub>.Instance.prefabs_foodFly).transform.GetComponent<foodFly>().ResetAll(5, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-1f, 1f), 0f), i * 0.2f);
				}
			}
			break;
		case 5263:
			// Every 100 ticks after the first, hp cycles 0, 1, 2, 0 and only the matching child of
			// the first three is shown. OnClick reads this same hp to choose among three effects,
			// so for this id hp acts as a selector.
			if (this.totalTime > 0 && this.totalTime % 100 == 0)
			{
				this.hp++;
				if (this.hp > 2)
				{
					this.hp = 0;
				}
				base.transform.GetChild(0).gameObject.SetActive(false);
				base.transform.GetChild(1).gameObject.SetActive(false);
				base.transform.GetChild(2).gameObject.SetActive(false);
				base.transform.GetChild(this.hp).gameObject.SetActive(true);
			}
			this.CheckScreenTouch();
			break;
		case 5262:
			// Emptying cldList lets the stay handler hit the same colliders again, so this
			// interval sets the rate of continuous contact hits: every 10 ticks here, and every 15
			// or 25 ticks in the cases below.
			if (this.totalTime % 10 == 0)
			{
				this.ClearCLD();
			}
			break;
		case 5095:
			// ResetData arms 5095 with 12 seconds, or 600 ticks, through OverSkill of 5094.
			// keepTime then passes 500 after 100 ticks and 100 after 500 ticks, so 5096 is spawned
			// about 2 and 10 seconds into its life.
			if (this.keepTime == 100 || this.keepTime == 500)
			{
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5096, this.source, 0, 0, 10f, 2f, false, false, base.transform.position + new Vector3(0f, 0.3f, 0f), Vector3.up, UnityEngine.Random.Range(-45, 45));
			}
			break;
		case 5017:
		case 5239:
		case 5292:
		case 5302:
			if (this.totalTime % 15 == 0)
			{
				this.ClearCLD();
			}
			break;
		case 5060:
		case 5124:
			if (this.totalTime % 25 == 0)
			{
				this.ClearCLD();
			}
			break;
		case 5076:
		case 5080:
			// ResetData disables the collider for these ids. It is enabled at tick 20 and cleared
			// at ticks 40 and 60, so through the stay handler each target can be hit at most three
			// times.
			if (this.totalTime == 20)
			{
				this.myCapCLD.enabled = true;
			}
			if (this.totalTime == 40 || this.totalTime == 60)
			{
				this.ClearCLD();
			}
			break;
		case 5096:
			// Between ticks 21 and 69 the effect is turned upright and sinks at 0.5 * 3 = 1.5
			// units per second, after Fly's upward burst has slowed.
			if (this.totalTime > 20 && this.totalTime < 70)
			{
				base.transform.up = Vector3.up;
				base.transform.position += base.transform.TransformVector(Vector3.down) * Time.deltaTime * 0.5f * 3f;
			}
			// At tick 70, if meeting 212 is active, the game is not over and retreatShowTime has
			// run out, the effect clicks itself: OnClick spawns 5097 and expires it. The keepTime
			// check keeps an already expiring instance from doing this.
			if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(212) && this.totalTime == 70 && this.keepTime > 0 && !ManagerBase<GameManager>.Instance.isOver && ManagerBase<CurrentDataHub>.Instance.retreatShowTime <= 0)
			{
				this.OnClick();
			}
			break;
		case 5098:
			// Three shots fire on ticks 16, 41 and 66. Each spawns 5100 aimed at the house with
			// douShotRange from ResetData, and deals 20 to the house directly rather than through
			// a collision, recording it under 513. Meeting 212 adds a second shot five ticks after
			// each, raising the total from 60 to 120.
			if (this.totalTime == 16 || this.totalTime == 41 || this.totalTime == 66)
			{
				Vector3 shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5100, this.source, 0, 0, this.douShotRange, 2f, false, false, base.transform.position + new Vector3(0f, 0.5f, 0f), shotDir, 0);
				ManagerBase<TerrainManager>.Instance.house.transform.GetComponent<House>().BeHit(20);
				ManagerBase<CurrentDataHub>.Instance.RecordDamage(513, 20);
			}
			if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(212))
			{
				if (this.totalTime == 21 || this.totalTime == 46 || this.totalTime == 71)
				{
					Vector3 shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5100, this.source, 0, 0, this.douShotRange, 2f, false, false, base.transform.position + new Vector3(0f, 0.5f, 0f), shotDir, 0);
					ManagerBase<TerrainManager>.Instance.house.transform.GetComponent<House>().BeHit(20);
					ManagerBase<CurrentDataHub>.Instance.RecordDamage(513, 20);
				}
			}
			break;
		case 5103:
			// No cap applies, so every 50 ticks add 1 to flySpeed.
			this.flySpeed += 0.02f;
			break;
		case 5106:
		case 5111:
		case 5112:
		case 5113:
			// Starting from the 0.1 scale set in ResetData, the effect grows 0.05 per tick until x
			// is no longer below 0.8, which takes about 14 ticks.
			if (base.transform.localScale.x < 0.8f)
			{
				base.transform.localScale += new Vector3(0.05f, 0.05f, 0.05f);
			}
			break;
		case 5206:
			if (this.totalTime == 16)
			{
				this.ClearCLD();
			}
			break;
		case 5134:
			this.PosReset();
			break;
		case 5136:
			// The first four children fade in over ticks 0 to 24 and out over ticks 125 to 149, by
			// 0.04 alpha per tick; 25 * 0.04 = 1. The prefab needs at least four children with
			// SpriteRenderers.
			if (this.totalTime >= 0 && this.totalTime < 25)
			{
				for (int j = 0; j < 4; j++)
				{
					base.transform.GetChild(j).GetComponent<SpriteRenderer>().color += new Color(0f, 0f, 0f, 0.04f);
				}
			}
			else if (this.totalTime >= 125 && this.totalTime < 150)
			{
				for (int k = 0; k < 4; k++)
				{
					base.transform.GetChild(k).GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.04f);
				}
			}
			break;
		case 5177:
		case 5178:
			// The first child spins 32 degrees clockwise per tick while the effect brakes by 0.1
			// per tick. flySpeed can end just below zero, which Fly's guard in FixedUpdate treats
			// as stopped.
			base.transform.GetChild(0).transform.Rotate(0f, 0f, -32f);
			if (this.flySpeed > 0f)
			{
				this.flySpeed -= 0.1f;
			}
			break;
		case 5182:
			// Over ticks 0 to 12, 13 steps add 0.08 alpha and 0.075 scale each, reaching 1.04
			// alpha and 0.975 scale from the zeros ResetData sets. From tick 88 the same steps are
			// undone, so tick 100 is back at zero.
			if (this.totalTime < 13)
			{
				base.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().color += new Color(0f, 0f, 0f, 0.08f);
				base.transform.localScale += new Vector3(0.075f, 0.075f, 0.075f);
			}
			if (this.totalTime >= 88)
			{
				base.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 0.08f);
				base.transform.localScale -= new Vector3(0.075f, 0.075f, 0.075f);
			}
			break;
		case 5036:
			// Any positive metamaCount makes the effect click itself, dealing its house damage and
			// expiring. The keepTime check stops an expiring instance from clicking a second time.
			if (ManagerBase<CurrentDataHub>.Instance.metamaCount > 0 && this.keepTime > 0)
			{
				this.OnClick();
			}
			break;
		case 5203:
			// This runs only after the stay handler records a house hit by setting touchCount to
			// 1. The effect then slows by 0.01 per tick down to 0 and reopens contact hits every
			// 10 ticks from tick 80 to 140.
			if (this.touchCount > 0)
			{
				if (this.flySpeed > 0f)
				{
					this.flySpeed -= 0.01f;
				}
				if (this.flySpeed < 0f)
				{
					this.flySpeed = 0f;
				}
				if (this.totalTime == 80 || this.totalTime == 90 || this.totalTime == 100 || this.totalTime == 110 || this.totalTime == 120 || this.totalTime == 130 || this.totalTime == 140)
				{
					this.ClearCLD();
				}
			}
			break;
		case 5211:
		case 5212:
			// Speed climbs 0.05 per tick until it is no longer below 6, while the whole transform
			// turns 6 degrees per tick. Fly's default moves along transform.up, so the path curls
			// into a curve.
			if (this.flySpeed < 6f)
			{
				this.flySpeed += 0.05f;
			}
			base.transform.Rotate(0f, 0f, -6f);
			break;
		case 5221:
		case 5222:
		case 5223:
		case 5224:
			// Only the first child spins, so these bullets keep the heading that LockOn gives the
			// parent.
			base.transform.GetChild(0).Rotate(0f, 0f, 6f);
			break;
		case 5226:
			// After tick 15 the effect rotates. At ticks 100, 150 and 200 it creates four 5227
			// beams, using each of the first four children as a source and offsetting them 1.5
			// units along the axes. Follow for 5227 then tracks that child's position and the up
			// of that child's own first child, so the beams turn with this effect.
			if (this.totalTime > 15)
			{
				base.transform.Rotate(0f, 0f, -5f);
			}
			if (!ManagerBase<CurrentDataHub>.Instance.isMarisa)
			{
				this.keepTime = 0;
			}
			if (this.totalTime == 100 || this.totalTime == 150 || this.totalTime == 200)
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5227, base.transform.GetChild(0).gameObject, 2, 3, 1f, 0f, false, false, base.transform.position + new Vector3(0f, 1.5f, 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5227, base.transform.GetChild(1).gameObject, 2, 3, 1f, 0f, false, false, base.transform.position + new Vector3(0f, -1.5f, 0f), Vector3.down, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5227, base.transform.GetChild(2).gameObject, 2, 3, 1f, 0f, false, false, base.transform.position + new Vector3(1.5f, 0f, 0f), Vector3.right, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5227, base.transform.GetChild(3).gameObject, 2, 3, 1f, 0f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), Vector3.left, 0);
			}
			break;
		case 5227:
			if (!ManagerBase<CurrentDataHub>.Instance.isMarisa)
			{
				this.keepTime = 0;
			}
			// ResetData disables this collider; it is enabled at tick 30.
			if (this.totalTime == 30)
			{
				this.myCapCLD.enabled = true;
			}
			break;
		case 5225:
			// ResetData disables the collider; it is enabled at tick 56 and re-armed for hits at
			// ticks 80, 100 and 120.
			if (this.totalTime == 56)
			{
				this.myCapCLD.enabled = true;
			}
			if (this.totalTime == 80 || this.totalTime == 100 || this.totalTime == 120)
			{
				this.ClearCLD();
			}
			break;
		case 5055:
			// On tick 0 and every 100 ticks, seven shots leave children 0 to 6 at 0.2-second
			// intervals. Each is aimed from its own child toward the house and uses its own effect
			// id. Huishou maps these ids 5151 to 5157 to id + 7.
			if (this.totalTime % 100 == 0)
			{
				float shotKeep = 0.8f;
				Vector3 shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(0).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5152, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(0).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(1).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5151, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(1).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(2).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f, 5153, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(2).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(3).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f, 5155, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(3).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(4).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f, 5156, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(4).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(5).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5154, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(5).position, shotDir, 0);
				shotDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.GetChild(6).position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.2f, 5157, this.source, 0, 3, shotKeep, 3f, false, false, base.transform.GetChild(6).position, shotDir, 0);
			}
			break;
		case 5123:
			// 5123 lives only while its source exists and has a living CharaControl; a missing
			// source or component expires it at once.
			if (this.source != null && this.source.GetComponent<CharaControl>())
			{
				if (!this.source.GetComponent<CharaControl>().CheckAlive())
				{
					this.keepTime = 0;
				}
			}
			else
			{
				this.keepTime = 0;
			}
			break;
		case 5244:
			// Each of these ids expires as soon as CheckCharaUnlock returns true for its number.
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(32))
			{
				this.keepTime = 0;
			}
			break;
		case 5246:
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(31))
			{
				this.keepTime = 0;
			}
			break;
		case 5249:
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(33))
			{
				this.keepTime = 0;
			}
			break;
		case 5250:
			// Once project 440 reaches level 3, 5250 replaces itself with a long-lived 5252.
			// Huishou of 5253 makes the same choice when it spawns the next one.
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(440) >= 3 && this.keepTime > 0)
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5252, this.source, 0, 0, 9999f, 0f, false, false, base.transform.position, Vector3.up, 0);
				this.keepTime = 0;
			}
			break;
		case 5257:
		case 5258:
			// 5257 and 5258 expire once project 441 has any level; OnClick of 5258 calls
			// ProjectEffect(441) on its last hit.
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(441) > 0)
			{
				this.keepTime = 0;
			}
			break;
		case 5288:
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(37))
			{
				this.keepTime = 0;
			}
			break;
		case 5296:
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(41))
			{
				this.keepTime = 0;
			}
			break;
		case 5305:
			if (ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(42))
			{
				this.keepTime = 0;
			}
			break;
		}
		// The cap keeps totalTime within int. At 50 ticks per second, reaching it would take about
		// 231 days.
		if (this.totalTime < 999999999)
		{
			this.totalTime++;
		}
	}

	/// <summary>
	/// Clamps the effect to the ±16 by ±9 box and, on any edge it crossed, forces the matching
	/// component of up to point back inward. With Fly's default motion along up, this makes it
	/// bounce. Children 0 to 2 are hidden while clickTime is positive, which shows OnClick's
	/// 500-tick cooldown. Their up is reset to world up each tick so they stay upright while the
	/// parent rotates.
	/// </summary>
	private void CheckScreenTouch()
	{
		Vector3 position = base.transform.position;
		Vector3 up = base.transform.up;
		if (position.x < this.xMin)
		{
			position.x = this.xMin;
			up.x = Mathf.Abs(up.x);
		}
		else if (position.x > this.xMax)
		{
			position.x = this.xMax;
			up.x = -Mathf.Abs(up.x);
		}
		if (position.y < this.yMin)
		{
			position.y = this.yMin;
			up.y = Mathf.Abs(up.y);
		}
		else if (position.y > this.yMax)
		{
			position.y = this.yMax;
			up.y = -Mathf.Abs(up.y);
		}
		base.transform.position = position;
		base.transform.up = up;
		if (this.clickTime <= 0)
		{
			base.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
			base.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
			base.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = true;
		}
		else
		{
			base.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
			base.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
			base.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
		}
		base.transform.GetChild(0).transform.up = Vector3.up;
		base.transform.GetChild(1).transform.up = Vector3.up;
		base.transform.GetChild(2).transform.up = Vector3.up;
	}

	/// <summary>
	/// Moves the effect by flySpeed * 3 units per second along a direction chosen per id.
	/// TransformVector applies the transform's rotation and scale, so local directions also scale
	/// with localScale. 5293 and 5297 add toHouseVec directly as a world vector.
	/// </summary>
	private void Fly()
	{
		switch (this.id)
		{
		case 5096:
			// 5096 loses 0.1 per tick, so a starting flySpeed f lasts about 10 * f ticks before
			// FixedUpdate stops calling Fly.
			base.transform.position += base.transform.TransformVector(Vector3.up) * Time.deltaTime * this.flySpeed * 3f;
			this.flySpeed -= 0.1f;
			return;
		case 5134:
		case 5184:
		case 5186:
			// For these ids toHouseVec is read in local space. ResetData sets it to the spawn dir
			// for 5134, 5184 and 5186 and leaves their rotation untouched.
			base.transform.position += base.transform.TransformVector(this.toHouseVec) * Time.deltaTime * this.flySpeed * 3f;
			return;
		case 5240:
			base.transform.position += base.transform.TransformVector(this.toHouseVec) * Time.deltaTime * this.flySpeed * 3f;
			return;
		case 5290:
			base.transform.position += base.transform.TransformVector(this.toHouseVec) * Time.deltaTime * this.flySpeed * 3f;
			// 5290 brakes by 0.05 per tick only while at least 0.05 remains, so it keeps a
			// leftover speed below 0.05 rather than stopping; 3.02 ends at about 0.02.
			if (this.flySpeed >= 0.05f)
			{
				this.flySpeed -= 0.05f;
				return;
			}
			break;
		case 5293:
			base.transform.position += this.toHouseVec * Time.deltaTime * this.flySpeed * 3f;
			// Once 5293 leaves the ±10 by ±5 area, it re-aims at a random child of the house's
			// seventh child and sets its rotation by whether the new direction points left.
			if (Mathf.Abs(base.transform.position.x) > 10f || Mathf.Abs(base.transform.position.y) > 5f)
			{
				this.toHouseVec = (ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).GetChild(UnityEngine.Random.Range(0, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).childCount)).transform.position - base.transform.position).normalized;
				if (this.toHouseVec.x < 0f)
				{
					base.transform.rotation = new Quaternion(0f, 180f, 0f, 0f);
					return;
				}
				base.transform.rotation = new Quaternion(0f, 0f, 0f, 0f);
				return;
			}
			break;
		case 5297:
			// 5297 moves only while clickTime is 0. After re-aiming at the ±11 by ±6 edge it sets
			// clickTime to 50, so it waits 50 ticks before flying back in.
			if (this.clickTime <= 0)
			{
				base.transform.position += this.toHouseVec * Time.deltaTime * this.flySpeed * 3f;
				if (Mathf.Abs(base.transform.position.x) > 11f || Mathf.Abs(base.transform.position.y) > 6f)
				{
					this.toHouseVec = (ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).GetChild(UnityEngine.Random.Range(0, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).childCount)).transform.position - base.transform.position).normalized;
					if (this.toHouseVec.x < 0f)
					{
						base.transform.rotation = new Quaternion(0f, 180f, 0f, 0f);
					}
					else
					{
						base.transform.rotation = new Quaternion(0f, 0f, 0f, 0f);
					}
					this.clickTime = 50;
					return;
				}
			}
			break;
		default:
			base.transform.position += base.transform.TransformVector(Vector3.up) * Time.deltaTime * this.flySpeed * 3f;
			break;
		}
	}

	/// <summary>
	/// Snaps the effect onto its source every tick, with an optional offset. Most offset cases use
	/// this effect's own up, so the offset turns with it. 5188 uses followUp_V3 instead, a fixed
	/// half unit upward, and 5227 also copies the up of its source's first child.
	/// </summary>
	private void Follow()
	{
		switch (this.id)
		{
		case 5005:
		case 5008:
		case 5016:
		case 5030:
		case 5032:
		case 5034:
		case 5055:
		case 5123:
		case 5124:
		case 5144:
		case 5167:
		case 5168:
		case 5171:
		case 5209:
		case 5226:
		case 5279:
		case 5284:
		case 5302:
			base.transform.position = this.source.transform.position;
			return;
		case 5188:
			base.transform.position = this.source.transform.position + this.followUp_V3;
			return;
		case 5227:
			base.transform.position = this.source.transform.position;
			base.transform.up = this.source.transform.GetChild(0).transform.up;
			return;
		case 5298:
			base.transform.position = this.source.transform.position + base.transform.up * 1.3f;
			return;
		case 5299:
			base.transform.position = this.source.transform.position + base.transform.up * 1f;
			return;
		case 5300:
			base.transform.position = this.source.transform.position + base.transform.up * 1f;
			return;
		case 5303:
			base.transform.position = this.source.transform.position + base.transform.up * 0.6f;
			return;
		default:
			base.transform.position = this.source.transform.position + base.transform.up * 0.5f;
			return;
		}
	}

	/// <summary>
	/// Turns transform.up part of the way toward a goal each tick by lerping the up vectors. It
	/// moves 7% per tick toward the house for 5041 and 5074, and 16% toward umaPos for 5221 to
	/// 5224. At 7% roughly 0.93^30 ≈ 11% of the vector gap remains after 30 ticks. lockDir is
	/// recomputed every call, so the goal follows a moving target.
	/// </summary>
	private void LockOn()
	{
		if (this.id == 5041 || this.id == 5074)
		{
			this.lockDir = ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position;
			base.transform.up = Vector2.Lerp(base.transform.up, this.lockDir.normalized, 0.07f);
			return;
		}
		if (this.id == 5221 || this.id == 5222 || this.id == 5223 || this.id == 5224)
		{
			this.lockDir = ManagerBase<CurrentDataHub>.Instance.umaPos - base.transform.position;
			base.transform.up = Vector2.Lerp(base.transform.up, this.lockDir.normalized, 0.16f);
		}
	}

	/// <summary>
	/// Handles a click, or a call from other code in this class, for interactive ids: FixedUpdate
	/// calls it for 5036, 5096 and the object 5297 finds. The nested id ranges only split the
	/// dispatch, and ids without a case do nothing. Many branches finish by zeroing keepTime so the
	/// next FixedUpdate recycles the object through Huishou. 5290 and 5293 recycle immediately
	/// instead.
	/// </summary>
	public void OnClick()
	{
		int id = this.id;
		if (id <= 5288)
		{
			if (id <= 5096)
			{
				if (id == 5036)
				{
					// Damage starts at 100 and gains 20% per level of project 425 through
					// FloatToInt_ByUp; level 2 adds 100 * 0.4 = 40, for 140.
					int hitDamage = 100;
					if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(425) > 0)
					{
						hitDamage += ToolManager.FloatToInt_ByUp(hitDamage * (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(425) * 0.2f));
					}
					ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHit(hitDamage);
					ManagerBase<ResourcesHub>.Instance.CreateFX(5037, this.source, 0, 0, 0.35f, 0f, false, false, base.transform.position, base.transform.up, 0);
					// The damage is recorded only when the source has a CharaControl, under that
					// character's modelID.
					if (this.source != null && this.source.transform.GetComponent<CharaControl>())
					{
						ManagerBase<CurrentDataHub>.Instance.RecordDamage(this.source.transform.GetComponent<CharaControl>().modelID, hitDamage);
					}
					this.keepTime = 0;
					return;
				}
				if (id != 5096)
				{
					return;
				}
				ManagerBase<ResourcesHub>.Instance.CreateFX(5097, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
				this.keepTime = 0;
				return;
			}
			else
			{
				switch (id)
				{
				case 5244:
					ManagerBase<ResourcesHub>.Instance.CreateFX(5245, this.source, 0, 0, 0.9f, 0f, false, false, base.transform.position, Vector3.up, 0);
					this.keepTime = 0;
					return;
				// These ids reach the shared break and do nothing when clicked.
				case 5245:
				case 5251:
				case 5252:
				case 5253:
				case 5254:
				case 5255:
				case 5256:
					break;
				case 5246:
					// 5246 spawns a long-lived 5247 at the position of character 31 and opens
					// guide step -17. Clicking that 5247 unlocks the BuildingControl at child 31
					// of TerrainManager's fifth child.
					ManagerBase<ResourcesHub>.Instance.CreateFX(5247, this.source, 0, 0, 9999f, 0f, false, false, ManagerBase<CurrentDataHub>.Instance.GetCharaPos(31), Vector3.up, 0);
					this.keepTime = 0;
					ManagerBase<GuideManager>.Instance.BeOpened(-17);
					return;
				case 5247:
					ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(31).GetComponent<BuildingControl>().Unlock();
					ManagerBase<GuideManager>.Instance.BeOpened_Unlock(131);
					this.keepTime = 0;
					return;
				case 5248:
					this.keepTime = 0;
					return;
				case 5249:
					ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(33).GetComponent<BuildingControl>().Unlock();
					ManagerBase<GuideManager>.Instance.BeOpened_Unlock(133);
					this.keepTime = 0;
					return;
				case 5250:
					ManagerBase<ResourcesHub>.Instance.CreateFX(5254, this.source, 0, 0, 0.28f, 0f, false, false, base.transform.position, Vector3.up, 0);
					this.keepTime = 0;
					return;
				case 5257:
					ManagerBase<ResourcesHub>.Instance.CreateFX(5256, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
					// hp starts at 5 from ResetData and drops by one per click, and the switch
					// shows child 6 - hp: 5 shows child 1 and 1 shows child 5. The click made at
					// hp 1 also sets keepTime to 200, so the effect expires 200 ticks later.
					// Clicks at hp 0 or below match no case and only spawn 5256. This branch sets
					// but does not test clickTime, which callers can check with CheckClick.
					switch (this.hp)
					{
					case 5:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(true);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 4:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(true);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 3:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(true);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 2:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(true);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 1:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(true);
						this.keepTime = 200;
						break;
					}
					this.hp--;
					this.clickTime = 50;
					return;
				case 5258:
					ManagerBase<ResourcesHub>.Instance.CreateFX(5256, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
					// 5258 follows the same hp sequence as 5257. At hp 1 it also spawns 5259,
					// calls ProjectEffect(441), adds record 146 if it is still at 0, and unlocks
					// achievement 12 if it is not yet read.
					switch (this.hp)
					{
					case 5:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(true);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 4:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(true);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 3:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(true);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 2:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(true);
						base.transform.GetChild(5).gameObject.SetActive(false);
						break;
					case 1:
						base.transform.GetChild(0).gameObject.SetActive(false);
						base.transform.GetChild(1).gameObject.SetActive(false);
						base.transform.GetChild(2).gameObject.SetActive(false);
						base.transform.GetChild(3).gameObject.SetActive(false);
						base.transform.GetChild(4).gameObject.SetActive(false);
						base.transform.GetChild(5).gameObject.SetActive(true);
						this.keepTime = 200;
						ManagerBase<ResourcesHub>.Instance.CreateFX(5259, this.source, 0, 0, 0.9f, 0f, false, false, base.transform.position, Vector3.up, 0);
						ManagerBase<ProjectControl>.Instance.ProjectEffect(441);
						if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(146) <= 0)
						{
							ManagerBase<CurrentDataHub>.Instance.RecordAdd(146, 1);
						}
						if (!ManagerBase<AchievementManager>.Instance.ReadAchi(12))
						{
							ManagerBase<AchievementManager>.Instance.UnlockAchievement(12);
						}
						break;
					}
					this.hp--;
					this.clickTime = 50;
					return;
				case 5263:
					// Only acts once the cooldown is over. hp, cycled by FixedUpdate, selects one
					// of three effects, and clickTime 500 then blocks clicks for 500 ticks, during
					// which CheckScreenTouch hides the children.
					if (this.clickTime <= 0)
					{
						if (this.hp == 0)
						{
							ManagerBase<ResourcesHub>.Instance.CreateFX(5240, this.source, 0, 500, 5f, 2f, true, true, base.transform.position, Vector3.up, 0);
						}
						else if (this.hp == 1)
						{
							ManagerBase<ResourcesHub>.Instance.CreateFX(5241, this.source, 0, 0, 5f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(0f, 2f, 0f), Vector3.up, 0);
						}
						else if (this.hp == 2)
						{
							ManagerBase<ResourcesHub>.Instance.CreateFX(5242, this.source, 0, 0, 3.9f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
						}
						this.clickTime = 500;
						return;
					}
					return;
				case 5288:
					// hp starts at 50 from ResetData. Each click after the 30-tick cooldown plays
					// the click trigger and removes one hp, and the click that brings hp to 0
					// unlocks building 37 and opens guide 137. The effect does not expire here;
					// FixedUpdate expires it once CheckCharaUnlock(37) is true.
					if (this.clickTime <= 0)
					{
						this.clickTime = 30;
						base.transform.GetChild(0).GetComponent<Animator>().SetTrigger("click");
						this.hp--;
						if (this.hp <= 0)
						{
							ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(37).GetComponent<BuildingControl>().Unlock();
							ManagerBase<GuideManager>.Instance.BeOpened_Unlock(137);
						}
					}
					break;
				default:
					return;
				}
			}
		}
		else
		{
			switch (id)
			{
			case 5305:
				ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(42).GetComponent<BuildingControl>().Unlock();
				ManagerBase<GuideManager>.Instance.BeOpened_Unlock(142);
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(148) <= 0)
				{
					ManagerBase<CurrentDataHub>.Instance.RecordAdd(148, 1);
				}
				// The talk line plays only when setting 17 is above zero.
				if (ManagerBase<GameManager>.Instance.settingDic[17] > 0)
				{
					ManagerBase<TalkManager>.Instance.Talk(-19, 1);
				}
				this.keepTime = 0;
				return;
			// 5306 does nothing when clicked; its own timer in FixedUpdate turns it into 5307.
			case 5306:
				break;
			case 5307:
				// The record and achievement are each granted only if not already present. The
				// achievement return and the break end the method the same way.
				ManagerBase<CurrentDataHub>.Instance.UmaTimeStart();
				this.keepTime = 0;
				if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(147) <= 0)
				{
					ManagerBase<CurrentDataHub>.Instance.RecordAdd(147, 1);
				}
				if (!ManagerBase<AchievementManager>.Instance.ReadAchi(14))
				{
					ManagerBase<AchievementManager>.Instance.UnlockAchievement(14);
					return;
				}
				break;
			default:
				// Clicking 5290 recycles it at once with keepTime still positive, so Huishou
				// spawns only 5291. The damaging 5292 appears only when 5290 expires on its own.
				if (id == 5290)
				{
					this.Huishou();
					return;
				}
				if (id != 5293)
				{
					if (id != 5296)
					{
						return;
					}
					// 5296 loses one hp per click with a 10-tick cooldown, and its transparency
					// value follows the remaining hp. Starting at hp 5 with 0.08 from ResetData,
					// five clicks give 0.15, 0.2, 0.25, 0.3 and 0.35. The fifth click unlocks
					// building 41, adds record 141 once and expires the effect. Other hp values
					// use 0.4.
					if (this.clickTime <= 0)
					{
						this.hp--;
						switch (this.hp)
						{
						case 0:
							this._myMaterial.SetFloat("_Transparency", 0.35f);
							break;
						case 1:
							this._myMaterial.SetFloat("_Transparency", 0.3f);
							break;
						case 2:
							this._myMaterial.SetFloat("_Transparency", 0.25f);
							break;
						case 3:
							this._myMaterial.SetFloat("_Transparency", 0.2f);
							break;
						case 4:
							this._myMaterial.SetFloat("_Transparency", 0.15f);
							break;
						case 5:
							this._myMaterial.SetFloat("_Transparency", 0.08f);
							break;
						default:
							this._myMaterial.SetFloat("_Transparency", 0.4f);
							break;
						}
						this.clickTime = 10;
						if (this.hp <= 0)
						{
							ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(41).GetComponent<BuildingControl>().Unlock();
							ManagerBase<GuideManager>.Instance.BeOpened_Unlock(141);
							if (ManagerBase<CurrentDataHub>.Instance.CheckRecord(141) <= 0)
							{
								ManagerBase<CurrentDataHub>.Instance.RecordAdd(141, 1);
							}
							this.keepTime = 0;
							return;
						}
					}
				}
				else
				{
					// 5293 spawns 5294 at its position and is recycled immediately.
					ManagerBase<ResourcesHub>.Instance.CreateFX(5294, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
					this.Huishou();
				}
				break;
			}
		}
	}

	/// <summary>
	/// Handles one-time hits when isOneTime is true; the stay handler covers every other effect, so
	/// each effect uses exactly one of the two. cldList records every collider entered, including
	/// those not damaged, so each is processed once until ClearCLD.
	/// </summary>
	private void OnTriggerEnter2D(Collider2D collision)
	{
		if (!this.isOneTime || this.cldList.Contains(collision.gameObject))
		{
			return;
		}
		this.cldList.Add(collision.gameObject);
		// Party 2 hurts player characters. Only party 0 with positive damage against the House
		// continues past the next check.
		if (collision.tag == "Player" && this.party == 2 && collision.GetComponent<CharaControl>())
		{
			collision.GetComponent<CharaControl>().BeAttacked(this.damage);
		}
		if (!(collision.tag == "House") || this.party != 0 || this.damage <= 0)
		{
			return;
		}
		// For 5035 and 5039 the hit may be diverted: instead of damaging the house, the amount
		// goes to BookToStack and is recorded under 507. For 5035 the chance comes from
		// ToolManager.Lottery with 10 per level of project 326, giving Lottery(30) at level 3. For
		// 5039, meeting 206 alone decides and overrides the lottery result.
		if (this.id == 5035 || this.id == 5039)
		{
			bool toStack = false;
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(326) > 0 && ToolManager.Lottery(10 * ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(326)))
			{
				toStack = true;
			}
			if (this.id == 5039)
			{
				if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(206))
				{
					toStack = true;
				}
				else
				{
					toStack = false;
				}
			}
			if (toStack)
			{
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5038, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
				ManagerBase<CurrentDataHub>.Instance.BookToStack(this.damage);
				ManagerBase<CurrentDataHub>.Instance.RecordRecycle(507, this.damage);
			}
			else
			{
				collision.transform.GetComponent<House>().BeHit(this.damage);
			}
		}
		else
		{
			collision.transform.GetComponent<House>().BeHit(this.damage);
		}
		// HitBack runs for every house hit, diverted or not, and adds this.damage to the source's
		// damage rank.
		this.HitBack(collision.gameObject);
		if (this.id == 5300 && ManagerBase<CurrentDataHub>.Instance.kkr != null)
		{
			ManagerBase<CurrentDataHub>.Instance.kkr.GetComponent<CharaControl>().PointBDrop();
		}
		// The follow-up effect is delayed by a random 0.05 to 0.15 seconds through a coroutine on
		// this object.
		if (this.id == 5175 || this.id == 5176)
		{
			base.StartCoroutine(this.WaitHit(UnityEngine.Random.Range(0.05f, 0.15f)));
		}
		// Breaking shots linger a few ticks after impact. Random.Range with ints excludes its
		// upper bound, so the first group keeps 8 to 15 ticks and the second 4 to 7. Every other
		// breaking shot expires at once.
		if (this.isBreak)
		{
			if (this.id == 5041 || this.id == 5103 || this.id == 5106 || this.id == 5111 || this.id == 5112 || this.id == 5113 || this.id == 5285)
			{
				this.keepTime = UnityEngine.Random.Range(8, 16);
				return;
			}
			if (this.id == 5180 || this.id == 5184 || this.id == 5186)
			{
				this.keepTime = UnityEngine.Random.Range(4, 8);
				return;
			}
			this.keepTime = 0;
		}
	}

	/// <summary>
	/// Handles continuous contact for effects that are not one-time. Each collider is processed
	/// once until cldList is cleared, so the periodic ClearCLD calls in FixedUpdate turn this into
	/// repeated hits at a fixed interval.
	/// </summary>
	private void OnTriggerStay2D(Collider2D collision)
	{
		if (this.isOneTime || this.cldList.Contains(collision.gameObject))
		{
			return;
		}
		this.cldList.Add(collision.gameObject);
		// 5124 sets hideTime to 30 on player characters it touches and stops there.
		if (this.id == 5124 && collision.tag == "Player")
		{
			if (collision.GetComponent<CharaControl>())
			{
				collision.GetComponent<CharaControl>().hideTime = 30;
				return;
			}
		}
		else if (this.id == 5239 && collision.GetComponent<FXControl>())
		{
			if (collision.GetComponent<FXControl>().id >= 5221 && collision.GetComponent<FXControl>().id <= 5224)
			{
				collision.GetComponent<FXControl>().keepTime = 0;
				ManagerBase<CurrentDataHub>.Instance.danmakuCount++;
				if (ManagerBase<CurrentDataHub>.Instance.danmakuCount > 30)
				{
					ManagerBase<CurrentDataHub>.Instance.danmakuCount = 30;
					return;
				}
			}
		}
		else
		{
			// 5262 and 5302 cancel bullets 5221 to 5224. Any collider with an FXControl ends
			// processing here, so effects never take the damage paths below.
			if (this.id == 5262 || this.id == 5302)
			{
				if (collision.GetComponent<FXControl>())
				{
					if (collision.GetComponent<FXControl>().id >= 5221 && collision.GetComponent<FXControl>().id <= 5224)
					{
						collision.GetComponent<FXControl>().keepTime = 0;
					}
					return;
				}
			}
			// 5302 raises mutekiTime to 50 on characters below that and stops there. A 5302
			// touching something without a CharaControl falls through to the damage rules.
			if (this.id == 5302 && collision.GetComponent<CharaControl>())
			{
				if (collision.GetComponent<CharaControl>().mutekiTime < 50)
				{
					collision.GetComponent<CharaControl>().mutekiTime = 50;
					return;
				}
			}
			else
			{
				if (collision.tag == "Player" && this.party == 2)
				{
					if (collision.GetComponent<CharaControl>())
					{
						collision.GetComponent<CharaControl>().BeAttacked(this.damage);
					}
					// 5225 hitting a character with modelID 513 while project 355 is active also
					// triggers that character's FightBack.
					if (this.id == 5225 && collision.GetComponent<CharaControl>().modelID == 513 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(355) > 0)
					{
						collision.GetComponent<CharaControl>().FightBack();
					}
				}
				// Same house rule as the enter handler, without the diversion for 5035 and 5039.
				// Setting touchCount enables the braking branch of 5203 in FixedUpdate.
				if (collision.tag == "House" && this.party == 0 && this.damage > 0)
				{
					collision.transform.GetComponent<House>().BeHit(this.damage);
					this.HitBack(collision.gameObject);
					if (this.isBreak)
					{
						this.keepTime = 0;
					}
					if (this.id == 5203)
					{
						this.touchCount = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Re-arms a pooled instance. kpTim seconds become keepTime ticks at 50 per tick-second, so 0.5
	/// gives 25. Position is set before toHouseVec is derived, and the base direction is set before
	/// rotat is added. cldList exists before ClearCLD, and child visuals are set before
	/// Transparency. Per-id state from a previous life, such as hp, totalTime, touchCount and
	/// collider states, is reset here.
	/// </summary>
	public void ResetData(GameObject src, int pt, int dmg, float kpTim, float flySpd, bool oneTim, bool isBrk, Vector3 startPos, Vector3 dir, int rotat)
	{
		this.source = src;
		this.damage = dmg;
		this.party = pt;
		this.keepTime = ToolManager.FloatToInt_ByUp(kpTim * 50f);
		this.flySpeed = flySpd;
		this.isOneTime = oneTim;
		this.isBreak = isBrk;
		base.transform.position = startPos;
		this.isChange = false;
		// Parenting 5290 and 5293 under GameManager's second child puts them where 5297's
		// FixedUpdate looks for an object to click.
		if (this.id == 5290 || this.id == 5293)
		{
			base.transform.SetParent(ManagerBase<GameManager>.Instance.transform.GetChild(1));
		}
		// The listed ids keep their prefab rotation; for 5134, 5184 and 5186, dir becomes
		// toHouseVec further down.
		if (this.id != 5134 && this.id != 5184 && this.id != 5186 && this.id != 5179 && this.id != 5195)
		{
			base.transform.up = dir;
		}
		if (this.id == 5118 || this.id == 5119 || this.id == 5240)
		{
			base.transform.GetChild(0).transform.up = Vector3.up;
		}
		// The child leans 25 degrees, to -25 when the house is to the right. The child's up was
		// reset just above, so the tilt does not build up across reuses.
		if (this.id == 5240)
		{
			int tilt = 25;
			if (ManagerBase<TerrainManager>.Instance.house.transform.position.x > base.transform.position.x)
			{
				tilt = -25;
			}
			base.transform.GetChild(0).transform.Rotate(0f, 0f, tilt);
		}
		// By default toHouseVec points from the new position to the house; several ids overwrite
		// it below.
		this.toHouseVec = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
		if (this.id == 5134 || this.id == 5184 || this.id == 5186)
		{
			this.toHouseVec = dir;
		}
		if (this.id == 5257 || this.id == 5258)
		{
			this.hp = 5;
			base.transform.GetChild(0).gameObject.SetActive(true);
			base.transform.GetChild(1).gameObject.SetActive(false);
			base.transform.GetChild(2).gameObject.SetActive(false);
			base.transform.GetChild(3).gameObject.SetActive(false);
			base.transform.GetChild(4).gameObject.SetActive(false);
			base.transform.GetChild(5).gameObject.SetActive(false);
		}
		if (this.id == 5263)
		{
			this.hp = 0;
			base.transform.GetChild(0).gameObject.SetActive(true);
			base.transform.GetChild(1).gameObject.SetActive(false);
			base.transform.GetChild(2).gameObject.SetActive(false);
			this.clickTime = 15;
		}
		if (this.id == 5296)
		{
			this.hp = 5;
			this._myMaterial.SetFloat("_Transparency", 0.08f);
		}
		if (this.id == 5288)
		{
			this.hp = 50;
		}
		this.totalTime = 0;
		this.touchCount = 0;
		// rotat is added in degrees after the base direction, so it acts as an offset: dir up with
		// rotat 90 turns the effect to face left.
		if (rotat != 0)
		{
			base.transform.Rotate(0f, 0f, rotat);
		}
		// 5003 is mirrored whenever its source's rotation is anything other than identity.
		if (this.id == 5003)
		{
			if (this.source.transform.rotation == Quaternion.identity)
			{
				base.transform.localScale = new Vector3(1f, 1f, 1f);
			}
			else
			{
				base.transform.localScale = new Vector3(-1f, 1f, 1f);
			}
		}
		// These colliders start disabled; FixedUpdate enables them at a set tick (20, 56 or 30),
		// so contact begins late.
		if (this.id == 5076 || this.id == 5080 || this.id == 5225 || this.id == 5227)
		{
			base.transform.GetComponent<CapsuleCollider2D>().enabled = false;
		}
		if (this.id == 5106 || this.id == 5111 || this.id == 5112 || this.id == 5113)
		{
			base.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		if (this.id == 5136)
		{
			for (int i = 0; i < 4; i++)
			{
				base.transform.GetChild(i).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			}
		}
		if (this.id == 5182)
		{
			base.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			base.transform.localScale = new Vector3(0f, 0f, 0f);
		}
		// cldList is created lazily here, so the trigger callbacks and ClearCLD depend on
		// ResetData having run at least once.
		if (this.cldList == null)
		{
			this.cldList = new List<GameObject>();
		}
		this.ClearCLD();
		// These ids get their first child's sorting order from their spawn position once, through
		// PosReset.
		switch (this.id)
		{
		case 5093:
		case 5094:
		case 5095:
		case 5097:
		case 5098:
		case 5099:
		case 5129:
		case 5130:
		case 5244:
		case 5245:
		case 5255:
		case 5256:
		case 5257:
		case 5258:
		case 5259:
		case 5260:
		case 5269:
		case 5270:
		case 5288:
			this.PosReset();
			break;
		}
		// A setting of 10 or more, or an id not in hideFXList, renders opaque. Listed ids get
		// alpha settingDic[10] * 0.1, so 3 gives 0.3.
		if (ManagerBase<GameManager>.Instance.settingDic[10] >= 10)
		{
			this.Transparency(1f);
		}
		else if (ManagerBase<DataHub>.Instance.hideFXList.Contains(this.id))
		{
			this.Transparency(ManagerBase<GameManager>.Instance.settingDic[10] * 0.1f);
		}
		else
		{
			this.Transparency(1f);
		}
		if (this.id == 5264)
		{
			this.target = ManagerBase<TerrainManager>.Instance.house.transform.GetChild(0).transform;
		}
		if (this.id == 5284 || this.id == 5290)
		{
			base.transform.up = Vector3.up;
		}
		// 5290 heads down, turned by a random whole angle from -70 to 69 degrees. Wider angles get
		// faster speed bands: an angle of 60 picks 3.3 to 4.3, while 10 picks 3 to 3.3.
		if (this.id == 5290)
		{
			this.toHouseVec = Vector3.down;
			float angle = UnityEngine.Random.Range(-70, 70);
			this.toHouseVec = ManagerBase<ToolManager>.Instance.NewRotate(this.toHouseVec, angle);
			if (Mathf.Abs(angle) < 17f)
			{
				this.flySpeed = UnityEngine.Random.Range(3f, 3.3f);
			}
			else if (Mathf.Abs(angle) < 30f)
			{
				this.flySpeed = UnityEngine.Random.Range(3f, 3.8f);
			}
			else if (Mathf.Abs(angle) < 50f)
			{
				this.flySpeed = UnityEngine.Random.Range(3.1f, 4f);
			}
			else
			{
				this.flySpeed = UnityEngine.Random.Range(3.3f, 4.3f);
			}
		}
		if (this.id == 5293)
		{
			// 5293 aims at a random child of the house's seventh child. ShootOver and
			// StopAllCoroutines clear any line sequence left over from a previous life.
			this.toHouseVec = (ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).GetChild(UnityEngine.Random.Range(0, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).childCount)).transform.position - base.transform.position).normalized;
			this.ShootOver();
			base.StopAllCoroutines();
		}
		if (this.id == 5297)
		{
			this.toHouseVec = (ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).GetChild(UnityEngine.Random.Range(0, ManagerBase<TerrainManager>.Instance.house.transform.GetChild(6).childCount)).transform.position - base.transform.position).normalized;
			// 5297's visuals, which FixedUpdate may have switched for project 346, are restored to
			// their first state.
			base.transform.GetChild(0).GetComponent<Animator>().SetBool("change", false);
			base.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
			base.transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
			if (this.toHouseVec.x < 0f)
			{
				base.transform.rotation = new Quaternion(0f, 180f, 0f, 0f);
			}
			else
			{
				base.transform.rotation = new Quaternion(0f, 0f, 0f, 0f);
			}
		}
		if (this.id == 5098)
		{
			// douShotRange is 15 to 18 percent of the distance to the house; at 10 units it is 1.5
			// to 1.8.
			this.douShotRange = Vector2.Distance(base.transform.position, ManagerBase<TerrainManager>.Instance.house.transform.position) * UnityEngine.Random.Range(0.15f, 0.18f);
		}
		if (this.id == 5298 || this.id == 5299 || this.id == 5300)
		{
			// 5298 to 5300 are mirrored when the source's first child has any y rotation
			// component.
			if (this.source.transform.GetChild(0).rotation.y != 0f)
			{
				base.transform.localScale = new Vector3(-1f, 1f, 1f);
			}
			else
			{
				base.transform.localScale = new Vector3(1f, 1f, 1f);
			}
		}
		if (this.id == 5304)
		{
			if (base.transform.up.x < 0f)
			{
				base.transform.localScale = new Vector3(-1f, 1f, 1f);
			}
			else
			{
				base.transform.localScale = new Vector3(1f, 1f, 1f);
			}
		}
		if (this.id == 5303)
		{
			// 5303 is drawn at 1.5 scale and mirrored only when no rotation offset was passed.
			if (rotat == 0)
			{
				base.transform.localScale = new Vector3(-1.5f, 1.5f, 1.5f);
			}
			else
			{
				base.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
			}
		}
		// The guide for 5036 opens once, guarded by record 16.
		if (this.id == 5036 && ManagerBase<CurrentDataHub>.Instance.CheckRecord(16) <= 0)
		{
			ManagerBase<GuideManager>.Instance.BeOpened(-18);
			ManagerBase<CurrentDataHub>.Instance.RecordAdd(16, 1);
		}
	}

	/// <summary>
	/// Sets alpha on this object's SpriteRenderer and on those of its direct children, keeping each
	/// red, green and blue value; deeper descendants are untouched.
	/// </summary>
	private void Transparency(float alpha)
	{
		if (base.transform.GetComponent<SpriteRenderer>())
		{
			base.transform.GetComponent<SpriteRenderer>().color = new Color(base.transform.GetComponent<SpriteRenderer>().color.r, base.transform.GetComponent<SpriteRenderer>().color.g, base.transform.GetComponent<SpriteRenderer>().color.b, alpha);
		}
		if (base.transform.childCount > 0)
		{
			for (int i = 0; i < base.transform.childCount; i++)
			{
				if (base.transform.GetChild(i).GetComponent<SpriteRenderer>())
				{
					base.transform.GetChild(i).GetComponent<SpriteRenderer>().color = new Color(base.transform.GetChild(i).GetComponent<SpriteRenderer>().color.r, base.transform.GetChild(i).GetComponent<SpriteRenderer>().color.g, base.transform.GetChild(i).GetComponent<SpriteRenderer>().color.b, alpha);
				}
			}
		}
	}

	/// <summary>
	/// Chains effects one tick before expiry: 5093 leads to 5094 (5 seconds), then to 5095 (12
	/// seconds); 5097 leads to 5098, then to 5099. Other ids do nothing.
	/// </summary>
	private void OverSkill()
	{
		switch (this.id)
		{
		case 5093:
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5094, this.source, 0, 0, 5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			return;
		case 5094:
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5095, this.source, 0, 0, 12f, 0f, false, false, base.transform.position, Vector3.up, 0);
			return;
		default:
			return;
		case 5097:
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5098, this.source, 0, 0, 1.5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			return;
		case 5098:
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5099, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			return;
		}
	}

	/// <summary>
	/// Re-arms hits on every collider. Callers must have run ResetData first so the list exists.
	/// </summary>
	private void ClearCLD()
	{
		this.cldList.Clear();
	}

	/// <summary>
	/// Timeline after a call: children 1 and 2 open at 0 s. At 1.16 s child 2 closes, 3 and 5 open,
	/// and eight damage pulses begin 0.4 s apart through 3.96 s. At 4.16 s children 3 and 5 close
	/// and 4 opens. At 5.07 s children 4 and 1 close. WaitForSeconds uses scaled time.
	/// </summary>
	public void LineShoot()
	{
		base.StartCoroutine(this.LineOpen(1, 0f));
		base.StartCoroutine(this.LineOpen(2, 0f));
		base.StartCoroutine(this.LineOpen(3, 1.16f));
		base.StartCoroutine(this.LineOpen(5, 1.16f));
		base.StartCoroutine(this.LineOpen(4, 4.16f));
		base.StartCoroutine(this.LineClose(2, 1.16f));
		base.StartCoroutine(this.LineClose(3, 4.16f));
		base.StartCoroutine(this.LineClose(4, 5.07f));
		base.StartCoroutine(this.LineClose(5, 4.16f));
		base.StartCoroutine(this.LineClose(1, 5.07f));
		base.StartCoroutine(this.LineDamage(1.16f));
		base.StartCoroutine(this.LineDamage(1.56f));
		base.StartCoroutine(this.LineDamage(1.96f));
		base.StartCoroutine(this.LineDamage(2.36f));
		base.StartCoroutine(this.LineDamage(2.76f));
		base.StartCoroutine(this.LineDamage(3.16f));
		base.StartCoroutine(this.LineDamage(3.56f));
		base.StartCoroutine(this.LineDamage(3.96f));
	}

	private IEnumerator LineOpen(int childIndex, float tm)
	{
		yield return new WaitForSeconds(tm);
		base.transform.GetChild(childIndex).gameObject.SetActive(true);
		yield break;
	}

	private IEnumerator LineClose(int childIndex, float tm)
	{
		yield return new WaitForSeconds(tm);
		base.transform.GetChild(childIndex).gameObject.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Each pulse creates a 0.1-second 5295 effect at this position, passing 2 and 10 ahead of that
	/// duration and true as the first flag.
	/// </summary>
	private IEnumerator LineDamage(float tm)
	{
		yield return new WaitForSeconds(tm);
		ManagerBase<ResourcesHub>.Instance.CreateFX(5295, this.source, 2, 10, 0.1f, 0f, true, false, base.transform.position, Vector3.up, 0);
		yield break;
	}

	/// <summary>
	/// Hides the line children 1 to 5 and leaves child 0 untouched.
	/// </summary>
	private void ShootOver()
	{
		base.transform.GetChild(1).gameObject.SetActive(false);
		base.transform.GetChild(2).gameObject.SetActive(false);
		base.transform.GetChild(3).gameObject.SetActive(false);
		base.transform.GetChild(4).gameObject.SetActive(false);
		base.transform.GetChild(5).gameObject.SetActive(false);
	}

	/// <summary>
	/// The id is checked again after the wait.
	/// </summary>
	private IEnumerator WaitHit(float tm)
	{
		yield return new WaitForSeconds(tm);
		if (this.id == 5175 || this.id == 5176)
		{
			ManagerBase<ResourcesHub>.Instance.CreateFX(5057, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, UnityEngine.Random.Range(0, 360));
		}
		yield break;
	}

	/// <summary>
	/// Runs after each house hit: first the per-id side effects, then the source's damage rank.
	/// </summary>
	private void HitBack(GameObject hit)
	{
		switch (this.id)
		{
		case 5303:
			ManagerBase<CurrentDataHub>.Instance.dizzTime = 50;
			break;
		case 5010:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5058, this.source, 0, 0, 0.3f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5017:
			ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5018, this.source, 0, 0, 0.4f, 0f, false, false, hit.transform.position, base.transform.up, 0);
			break;
		case 5035:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5229, this.source, 0, 0, 0.5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5041:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(0, 1f);
			break;
		case 5043:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(0, 3f);
			ManagerBase<ResourcesHub>.Instance.CreateFX(5044, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5060:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5058, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), UnityEngine.Random.Range(-0.5f, 0.5f), 0f), Vector3.up, 0);
			this.flySpeed = 0f;
			break;
		case 5066:
			if (this.totalTime < 100)
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5058, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), UnityEngine.Random.Range(-0.5f, 0.5f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.1f, 5058, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), UnityEngine.Random.Range(-0.5f, 0.5f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5058, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), UnityEngine.Random.Range(-0.5f, 0.5f), 0f), Vector3.up, 0);
			}
			break;
		case 5070:
		case 5072:
		case 5133:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5077, this.source, 0, 0, 0.58f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5074:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5078, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5076:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5083, this.source, 0, 0, 0.5f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
			break;
		case 5080:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5084, this.source, 0, 0, 0.5f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
			break;
		case 5168:
			// With project 389, the house takes the fire damage that CheckFire reports while the
			// 1000 buff is applied. That value is read before ClearBuff_Target(0) removes buff 0,
			// so the order matters.
			ManagerBase<CurrentDataHub>.Instance.AddBuff(0, 30f);
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(389) > 0)
			{
				ManagerBase<CurrentDataHub>.Instance.AddBuff(0, 1000f);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5169, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5170, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5170, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5170, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5170, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f), 0f), Vector3.up, 0);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5170, this.source, 0, 0, 0.91f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f), 0f), Vector3.up, 0);
				int fireDamage = ManagerBase<CurrentDataHub>.Instance.CheckFire();
				ManagerBase<CurrentDataHub>.Instance.ClearBuff_Target(0);
				ManagerBase<TerrainManager>.Instance.house.transform.GetComponent<House>().BeHit(fireDamage);
				ManagerBase<CurrentDataHub>.Instance.RecordDamage(523, fireDamage);
			}
			break;
		case 5203:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(1, 3f);
			break;
		case 5221:
		case 5222:
		case 5223:
		case 5224:
		case 5225:
		case 5227:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5058, this.source, 0, 0, 0.3f, 0f, false, false, hit.transform.position, Vector3.up, 0);
			break;
		case 5208:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(5, 10f);
			break;
		case 5209:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(5, 10f);
			if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(229) && this.source != null)
			{
				Vector3 sourceToHouse = (ManagerBase<TerrainManager>.Instance.house.transform.position - this.source.transform.position).normalized;
				ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5208, this.source, 0, 4666, 0.5f, 0f, true, false, this.source.transform.position + sourceToHouse * 0.5f, sourceToHouse, 0);
			}
			break;
		case 5105:
			ManagerBase<CurrentDataHub>.Instance.AddBuff(5, 10f);
			break;
		}
		// Adds this hit's damage to the rank slot of the source character, but credits 5100 to
		// slot 112. If the addition overflows int and turns negative, the old value is restored:
		// 2,147,483,000 + 1,000 wraps and is reverted.
		if (this.source != null && this.source.transform.GetComponent<CharaControl>())
		{
			int charaID = ManagerBase<DataHub>.Instance.DollIDToCharaID(this.source.transform.GetComponent<CharaControl>().modelID);
			if (this.id == 5100)
			{
				charaID = 112;
			}
			int oldDamage = ManagerBase<CurrentDataHub>.Instance.damageRankList[charaID];
			ManagerBase<CurrentDataHub>.Instance.damageRankList[charaID] += this.damage;
			if (ManagerBase<CurrentDataHub>.Instance.damageRankList[charaID] < 0)
			{
				ManagerBase<CurrentDataHub>.Instance.damageRankList[charaID] = oldDamage;
			}
		}
	}

	/// <summary>
	/// Spawns each id's follow-up on expiry, then always returns this object to the pool.
	/// FixedUpdate calls it whenever keepTime is 0 or less, and some OnClick branches call it
	/// directly, so a branch here cannot assume keepTime is 0.
	/// </summary>
	private void Huishou()
	{
		switch (this.id)
		{
		case 5307:
			// 5307 passes itself as the source and puts the new 5306 at the fixed point (10, 4.2).
			ManagerBase<ResourcesHub>.Instance.CreateFX(5306, base.gameObject, 0, 0, 9999f, 0f, false, false, new Vector3(10f, 4.2f, 0f), Vector3.up, 0);
			break;
		case 5100:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5101, this.source, 0, 0, 0.75f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5290:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5291, this.source, 0, 0, 0.75f, 0f, false, false, base.transform.GetChild(0).position, base.transform.GetChild(0).up, 0);
			if (this.keepTime <= 0)
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5292, this.source, 2, 2, 10f, 0f, false, false, base.transform.position, base.transform.up, 0);
			}
			break;
		case 5285:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5286, this.source, 0, 0, 1.3f, 0f, false, false, base.transform.position, base.transform.up, 0);
			break;
		case 5239:
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(428) > 0)
			{
				// Each counted bullet becomes a 5289 shot plus 20 house damage, staggered 0.1
				// seconds apart. A count of 30 gives 30 shots over 2.9 seconds and 600 damage, and
				// the count then resets.
				for (int i = 0; i < ManagerBase<CurrentDataHub>.Instance.danmakuCount; i++)
				{
					ManagerBase<ResourcesHub>.Instance.WaitCreateFX(i * 0.1f, 5289, this.source, 0, 0, 2f, UnityEngine.Random.Range(2f, 4f), false, false, base.transform.position, (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized, UnityEngine.Random.Range(-15, 15));
					ManagerBase<TerrainManager>.Instance.house.GetComponent<House>().BeHitWait(i * 0.1f, 20);
				}
				ManagerBase<CurrentDataHub>.Instance.danmakuCount = 0;
			}
			break;
		case 5254:
			// Starting from 0, the first four expiries of 5254 raise dollDrag and respawn 5250.
			// The fifth spawns 5251, converts a doll through ProjectEffect(440) and DollRec if one
			// is found, and resets the counter to 0.
			if (ManagerBase<CurrentDataHub>.Instance.dollDrag < 4)
			{
				ManagerBase<CurrentDataHub>.Instance.dollDrag++;
				ManagerBase<ResourcesHub>.Instance.CreateFX(5250, this.source, 0, 0, 9999f, 0f, false, false, base.transform.position, Vector3.up, 0);
			}
			else
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5251, this.source, 0, 0, 0.74f, 0f, false, false, base.transform.position, Vector3.up, 0);
				GameObject normalDoll = ManagerBase<TerrainManager>.Instance.GetNormalDoll();
				if (normalDoll != null)
				{
					ManagerBase<ProjectControl>.Instance.ProjectEffect(440);
					if (normalDoll.GetComponent<CharaControl>())
					{
						normalDoll.GetComponent<CharaControl>().DollRec();
					}
					ManagerBase<AyaReport>.Instance.Talk(-12);
					if (!ManagerBase<AchievementManager>.Instance.ReadAchi(15))
					{
						ManagerBase<AchievementManager>.Instance.UnlockAchievement(15);
					}
				}
				else
				{
					Debug.Log("无目标");
				}
				ManagerBase<CurrentDataHub>.Instance.dollDrag = 0;
			}
			break;
		case 5259:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5260, this.source, 0, 0, 9999f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5251:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5253, this.source, 0, 0, 0.8f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5253:
			// 5253 respawns a long-lived 5250 below project 440 level 3, and 5252 at level 3 or
			// above.
			if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(440) < 3)
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5250, this.source, 0, 0, 9999f, 0f, false, false, base.transform.position, Vector3.up, 0);
			}
			else
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5252, this.source, 0, 0, 9999f, 0f, false, false, base.transform.position, Vector3.up, 0);
			}
			break;
		case 5013:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5018, this.source, 0, 0, 0.4f, 0f, false, false, base.transform.position, base.transform.up, 0);
			break;
		case 5015:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5020, this.source, 0, 0, 0.5f, 0f, false, false, base.transform.position, base.transform.up, 0);
			break;
		case 5041:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5056, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5046:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5047, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, base.transform.up, 0);
			ManagerBase<ResourcesHub>.Instance.CreateFX(5048, this.source, 0, 0, UnityEngine.Random.Range(0.3f, 0.6f), UnityEngine.Random.Range(0.8f, 1.5f), false, false, base.transform.position, base.transform.up, UnityEngine.Random.Range(0, 360));
			ManagerBase<ResourcesHub>.Instance.CreateFX(5048, this.source, 0, 0, UnityEngine.Random.Range(0.3f, 0.6f), UnityEngine.Random.Range(0.8f, 1.5f), false, false, base.transform.position, base.transform.up, UnityEngine.Random.Range(0, 360));
			ManagerBase<ResourcesHub>.Instance.CreateFX(5048, this.source, 0, 0, UnityEngine.Random.Range(0.3f, 0.6f), UnityEngine.Random.Range(0.8f, 1.5f), false, false, base.transform.position, base.transform.up, UnityEngine.Random.Range(0, 360));
			break;
		case 5048:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5049, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, base.transform.up, 0);
			break;
		case 5051:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5057, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, UnityEngine.Random.Range(0, 360));
			ManagerBase<ResourcesHub>.Instance.CreateFX(5057, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, UnityEngine.Random.Range(0, 360));
			ManagerBase<ResourcesHub>.Instance.CreateFX(5057, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, UnityEngine.Random.Range(0, 360));
			break;
		case 5059:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5068, this.source, 0, 0, 0.5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5082:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5085, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5087:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5088, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5106:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5114, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5111:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5115, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5112:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5116, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5113:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5117, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5118:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5120, this.source, 0, 0, 0.75f, 0f, false, false, base.transform.position, Vector3.up, 0);
			ManagerBase<ResourcesHub>.Instance.CreateFX(5036, this.source, 0, 0, 15f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1.5f, 1.5f), UnityEngine.Random.Range(-1f, 1f), 0f), Vector3.up, 0);
			if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(215))
			{
				ManagerBase<ResourcesHub>.Instance.CreateFX(5036, this.source, 0, 0, 15f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1.5f, 1.5f), UnityEngine.Random.Range(-1f, 1f), 0f), Vector3.up, 0);
			}
			break;
		case 5119:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5121, this.source, 0, 0, 0.75f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5134:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5135, this.source, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5141:
		case 5142:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5143, this.source, 0, 0, 0.5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5151:
		case 5152:
		case 5153:
		case 5154:
		case 5155:
		case 5156:
		case 5157:
			// Each id maps to the id seven higher: 5151 becomes 5158 and 5157 becomes 5164.
			ManagerBase<ResourcesHub>.Instance.CreateFX(this.id + 7, this.source, 0, 0, 0.33f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5166:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5056, this.source, 0, 0, 0.66f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5177:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5175, this.source, 0, 0, 1f, 6f, false, false, base.transform.position, (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized, 0);
			break;
		case 5178:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5176, this.source, 0, 0, 1f, 6f, false, false, base.transform.position, (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized, 0);
			break;
		case 5180:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5181, this.source, 0, 0, 0.33f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5184:
		case 5186:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5187, this.source, 0, 0, 0.7f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5195:
			// Four 526 dolls appear at the diagonal corners one unit away, 0.1 seconds apart.
			ManagerBase<CurrentDataHub>.Instance.CreateNewDollWait(0f, 526, base.transform.position + new Vector3(-1f, 1f, 0f));
			ManagerBase<CurrentDataHub>.Instance.CreateNewDollWait(0.1f, 526, base.transform.position + new Vector3(1f, 1f, 0f));
			ManagerBase<CurrentDataHub>.Instance.CreateNewDollWait(0.2f, 526, base.transform.position + new Vector3(-1f, -1f, 0f));
			ManagerBase<CurrentDataHub>.Instance.CreateNewDollWait(0.3f, 526, base.transform.position + new Vector3(1f, -1f, 0f));
			break;
		case 5204:
			ManagerBase<ResourcesHub>.Instance.CreateFX(5205, this.source, 0, 0, 1.41f, 0f, false, false, base.transform.position, Vector3.up, 0);
			break;
		case 5233:
			if (ManagerBase<CurrentDataHub>.Instance.isBattle)
			{
				ManagerBase<CurrentDataHub>.Instance.AddStar(1);
				ManagerBase<ResourcesHub>.Instance.CreateFX(5234, this.source, 0, 0, 0.5f, 0f, false, false, base.transform.position, Vector3.up, 0);
			}
			break;
		case 5245:
			ManagerBase<TerrainManager>.Instance.transform.GetChild(4).GetChild(32).GetComponent<BuildingControl>().Unlock();
			ManagerBase<GuideManager>.Instance.BeOpened_Unlock(132);
			break;
		}
		ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(base.gameObject);
	}

	/// <summary>
	/// The first child's sorting order comes from position: lower y draws in front and x breaks
	/// ties. For (2, -1.5) it is 150 + 2 = 152. The int cast truncates toward zero.
	/// </summary>
	private void PosReset()
	{
		base.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (int)(base.transform.position.y * -100f + base.transform.position.x);
	}

	/// <summary>
	/// Set from the object's name in Awake; it picks the branch in nearly every method.
	/// </summary>
	public int id;

	private GameObject source;

	private int damage;

	private int party;

	/// <summary>
	/// Remaining life in fixed ticks. It is not lowered at 400000 or above, OverSkill fires at 1,
	/// and Huishou runs at 0 or below.
	/// </summary>
	public int keepTime;

	private float flySpeed;

	private bool isOneTime;

	private bool isBreak;

	/// <summary>
	/// Ticks since ResetData, incremented at the end of each FixedUpdate and capped at 999999999.
	/// </summary>
	private int totalTime;

	private bool isChange;

	/// <summary>
	/// Colliders already processed in this hit window; ClearCLD empties it.
	/// </summary>
	private List<GameObject> cldList;

	private CapsuleCollider2D myCapCLD;

	/// <summary>
	/// Travel direction for Fly. It is a world vector for 5293 and 5297 and is read in local space
	/// for 5134, 5184, 5186, 5240 and 5290.
	/// </summary>
	private Vector3 toHouseVec;

	private int touchCount;

	/// <summary>
	/// The four bounds form the ±16 by ±9 box that CheckScreenTouch clamps id 5263 to.
	/// </summary>
	private float xMin = -16f;

	private float xMax = 16f;

	private float yMin = -9f;

	private float yMax = 9f;

	/// <summary>
	/// Counter whose meaning depends on id: click count for 5257, 5258, 5288 and 5296, and a
	/// three-way selector for 5263.
	/// </summary>
	public int hp;

	/// <summary>
	/// Cooldown in fixed ticks, lowered by one per FixedUpdate while positive.
	/// </summary>
	private int clickTime;

	private Vector3 followUp_V3 = new Vector3(0f, 0.5f, 0f);

	private float douShotRange;

	private Vector2 lockDir;

	private Transform target;

	/// <summary>
	/// Outer radius of the ring around target that GetRandomPoint samples for 5264; minDistance is
	/// the inner radius.
	/// </summary>
	private float range = 6f;

	private float minDistance = 4f;

	/// <summary>
	/// Smallest distance a new destination must have from the current position, subject to
	/// GetRandomPoint's 100-try limit.
	/// </summary>
	private float minNextDistance = 3f;

	private Vector2 _targetPos;

	/// <summary>
	/// Movement speed of 5264 in units per second; stopTime is its hold length in seconds.
	/// </summary>
	private float speed = 4f;

	private float stopTime = 1f;

	private float _stopTimer;

	private bool _isStopping;

	/// <summary>
	/// Per-renderer material cached in Awake for 5296 and used only for its _Transparency value.
	/// </summary>
	private Material _myMaterial;
}
