/*
 * Runs the effects tied to a tick code tp for one character. Codes -1, 0, 1, 2, 4 and 10 each
 * reload their own field (quickTime, halfTime, oneTime, twoTime, fourTime, tenTime) and then run
 * blocks gated on modelID and on project levels or meetings read from CurrentDataHub. Most case 1
 * blocks are counters: uniqueSkill, specialSkill or exSkill grows by one per call until it reaches
 * a threshold, then the block fires and resets it. A firing schedules visuals through ResourcesHub
 * CreateFX or WaitCreateFX, mostly aimed along the normalized direction from this character to
 * TerrainManager's house, and schedules delayed hits through SakuyaDamage, with delays matched to
 * the spawn times. Some blocks for the same model share counters and use negative reset values to
 * hold each other off, so their order within case 1 matters.
 */
using UnityEngine;

public partial class CharaControl : MonoBehaviour
{
	  /// <summary>
	  /// tp picks the branch. Code 3 and any code without a case label, such as 5 or 11, leave
	  /// every field untouched. Every other case reloads its own field first and then tests its
	  /// model blocks in order without stopping early, so one call can fire several blocks for the
	  /// same model.
	  /// </summary>
	  private void OneTimeCheck(int tp)
    {
      switch (tp)
      {
        // Case -1 only reloads quickTime and, for model 501 with project 307, plays one effect at
        // the current position. Both paths return here, so none of the later model checks run for
        // this code.
        case -1:
          quickTime = 10;
          if (this.modelID == 501 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(307) > 0)
          {
            ManagerBase<ResourcesHub>.Instance.CreateFX(5002, this.gameObject, 0, 0, 0.7f, 0f, false, false, base.transform.position, Vector3.up, 0);
            return;
          }
          return;
        case 0:
          halfTime = 25;
          // Model 501 needs a non-null target here but no project level. The effect is always
          // placed 0.1 below the character, and its x offset depends on the rotation.
          if (this.modelID == 501 && this.target != null)
          {
            // An identity rotation gives an x offset of -0.1. Any other rotation gives +0.1, which
            // moves the effect to the other side of the character.
            if (base.transform.rotation == Quaternion.identity)
            {
              ManagerBase<ResourcesHub>.Instance.CreateFX(5003, this.gameObject, 0, 0, 0.4f, 0f, false, false, base.transform.position + new Vector3(-0.1f, -0.1f), Vector3.up);
              return;
            }
            ManagerBase<ResourcesHub>.Instance.CreateFX(5003, this.gameObject, 0, 0, 0.4f, 0f, false, false, base.transform.position + new Vector3(0.1f, -0.1f), Vector3.up);
            return;
          }
          return;
        // Case 1 reloads oneTime and then runs every block below in sequence, returning only at
        // the end of the case. The usual pattern is: if the counter has reached the threshold,
        // reset it and fire; otherwise add one. With a reset to 0 and threshold t, the block fires
        // on every (t+1)th call; for example, t = 4 fires on every fifth call.
        case 1:
          oneTime = 50;
          if (this.modelID == 507 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(327) > 0)
          {
            // The dash threshold comes from the unlocks that are present: 5 by default, 3 with
            // project 328, and 1 with meeting 206. Meeting 206 is checked last, so it overrides
            // 328 when both are present.
            int dashThreshold = 5;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(328) > 0)
            {
              dashThreshold = 3;
            }
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(206))
            {
              dashThreshold = 1;
            }
            if (uniqueSkill >= dashThreshold)
            {
              // Firing sets mark_MeiLingDash and zeroes uniqueSkill. The dash direction is the
              // character's position minus the house's position, so it points away from the house.
              // WaitDash3 is started with 0.3, and mutekiTime is set to 25.
              mark_MeiLingDash = true;
              uniqueSkill = 0;
              dashDir = (base.transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
              dashPower = 7f;
              base.StartCoroutine(this.WaitDash3(0.3f));
              mutekiTime = 25;
              // With project 325 each dash adds one to specialSkill. The block just below turns 20
              // of these into one effect.
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(325) > 0)
              {
                this.specialSkill++;
              }
              // Random.Range with int bounds excludes the upper bound, so the sound id is one of
              // 9008, 9009, 9010 or 9011.
              ManagerBase<AudioManager>.Instance.PlayGameSound(UnityEngine.Random.Range(9008, 9012));
            }
            // uniqueSkill only advances while mark_MeiLingDash is false. On the firing call the
            // flag has just been set, so the count stays at 0, and it stays frozen for as long as
            // the flag remains set. With threshold 5, five counting calls with the flag clear
            // bring it back to 5, and the sixth such call dashes.
            if (!this.mark_MeiLingDash)
            {
              uniqueSkill++;
            }
          }
          // This check runs after the dash code, so the dash that lifts specialSkill to 20 also
          // fires the effect in the same call. There is no else branch, so this block only ever
          // resets the count; it never raises it. The effect lands at a random point with an x
          // offset within ±1.5 and a y offset within ±1 of the house.
          if (modelID == 507 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(325) > 0 && this.specialSkill >= 20)
          {
            ManagerBase<ResourcesHub>.Instance.CreateFX(5036, this.gameObject, 0, 0, 15f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1.5f, 1.5f), UnityEngine.Random.Range(-1f, 1f)), Vector3.up);
            specialSkill = 0;
          }
          // For model 508 with project 336, case 1 only raises uniqueSkill. No block in this
          // method reads that count for model 508. Model 514 with project 359 below works the same
          // way.
          if (modelID == 508 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(336) > 0)
          {
            uniqueSkill++;
          }
          if (modelID == 509 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(342) > 0)
          {
            // Threshold 60 with a reset to 0 fires on every 61st call: the counter climbs from 0
            // to 60 over 60 calls, and the next call fires. The firing plays one effect on the
            // house and schedules three 1500 hits at delays of 1.2, 1.6 and 2.0.
            if (uniqueSkill >= 60)
            {
              this.uniqueSkill = 0;
              ManagerBase<ResourcesHub>.Instance.CreateFX(5066, this.gameObject, 0, 0, 3.33f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up);
              this.SakuyaDamage(1.2f, 1500, -5);
              this.SakuyaDamage(1.6f, 1500, -5);
              this.SakuyaDamage(2f, 1500, -5);
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 514 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(359) > 0)
          {
            uniqueSkill++;
          }
          if (modelID == 515 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(362) > 0)
          {
            // Threshold 4 with a reset to 0 fires on every fifth call. houseDir is computed once,
            // so every needle in both loops uses the direction taken at the moment of firing.
            if (this.uniqueSkill >= 4)
            {
              this.uniqueSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5109, this.gameObject, 0, 0, 3.33f, 0f, false, false, base.transform.position, Vector3.up);
              float needleLife = 2.2f;
              // Two waves, i = 0 and 1, spaced 0.5 apart and starting at 1.04. Each wave fires
              // four needles from 1.5 left of the character, at angle arguments -5, 5, -15 and 15,
              // plus one 130 hit. The needle lifetimes fall between 2.2 and 2.4.
              for (int i = 0; i < 2; i++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * 0.5f + 1.04f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, -5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * 0.5f + 1.04f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, 5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * 0.5f + 1.04f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, -15);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * 0.5f + 1.04f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, 15);
                // The damage delay is needleLife plus the same spawn offset. With needleLife =
                // 2.2, the hits land at 3.24 and 3.74 seconds.
                this.SakuyaDamage(needleLife + i * 0.5f + 1.04f, 130, 2);
                // Meeting 214 adds a second set to each wave. It spawns 0.3 later, uses the wider
                // angles ±8 and ±24 and passes 1.2 instead of 1.4. Its hit is shifted by the same
                // 0.3, so these land at 3.54 and 4.04.
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(214))
                {
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * 0.5f + 1.04f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, -8);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * 0.5f + 1.04f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, 8);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * 0.5f + 1.04f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, -24);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * 0.5f + 1.04f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(0f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(-1.5f, 0f, 0f), houseDir, 24);
                  this.SakuyaDamage(0.3f + needleLife + i * 0.5f + 1.04f, 130, 2);
                }
              }
              // A second pair of waves starts at 2.0, spawning from 0.2 right of the character.
              // With needleLife 2.2, its hits land at 4.2 and 4.7, and the meeting 214 copies land
              // at 4.5 and 5.0.
              for (int j = 0; j < 2; j++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 0.5f + 2f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, -5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 0.5f + 2f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, 5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 0.5f + 2f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, -15);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 0.5f + 2f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, 15);
                this.SakuyaDamage(needleLife + j * 0.5f + 2f, 130, 2);
                if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(214))
                {
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + j * 0.5f + 2f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, -8);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + j * 0.5f + 2f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, 8);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + j * 0.5f + 2f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, -24);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + j * 0.5f + 2f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position + new Vector3(0.2f, 0f, 0f), houseDir, 24);
                  this.SakuyaDamage(0.3f + needleLife + j * 0.5f + 2f, 130, 2);
                }
              }
            }
            else
            {
              this.uniqueSkill++;
            }
          }
          // Model 525 has three blocks that share counters. This one uses specialSkill with
          // threshold 4 and a reset to -1. It fires on every sixth call: five calls take the count
          // from -1 up to 4, and the sixth fires.
          if (modelID == 525 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(394) > 0)
          {
            if (specialSkill >= 4)
            {
              specialSkill = -1;
              Vector3 dashDirR = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              // The number of waves equals the level of project 394, read again here. Level 2
              // gives waves j = 0 and 1, one second apart. The outer check guarantees at least one
              // wave.
              int projectLevel2 = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(394);
              float boltLife = 1.5f;
              for (int j = 0; j < projectLevel2; j++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 1f, 5182, this.gameObject, 0, 0, 2f, 0f, false, false, base.transform.position + new Vector3(0f, 1f, 0f), Vector3.up);
                // In each wave's first group, the inner loop repeats the same three
                // charge-and-bolt pairs three times, so each point gets three stacked copies.
                // Every 5186 bolt spawns 0.6 after its 5185 charge at the same point and flies
                // along dashDirR.
                for (int i = 0; i < 3; i++)
                {
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(0f, 1.4f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(0f, 1.4f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(-0.4f, 0.8f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(-0.4f, 0.8f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(0.4f, 0.8f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(0.4f, 0.8f, 0f), dashDirR);
                }
                // The damage delay is boltLife plus the wave offset. With boltLife = 1.5,
                // wave 0 lands at 1.5 s and wave 1 at 2.5 s. The second and third groups add 0.2
                // and 0.4 to match their later spawn times.
                this.SakuyaDamage(boltLife + j * 1f, 120, 8);
                // The second group sits left of the character. Its anchor is at x -1, its charges
                // are at (-1, 0.4), (-1.4, -0.2) and (-0.6, -0.2), and all of its spawn times are
                // 0.2 later than the first group's.
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + j * 1f, 5182, this.gameObject, 0, 0, 2f, 0f, false, false, base.transform.position + new Vector3(-1f, 0f, 0f), Vector3.up);
                for (int i = 0; i < 3; i++)
                {
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(-1f, 0.4f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(-1f, 0.4f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(-1.4f, -0.2f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(-1.4f, -0.2f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(-0.6f, -0.2f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.2f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(-0.6f, -0.2f, 0f), dashDirR);
                }
                this.SakuyaDamage(boltLife + 0.2f + j * 1f, 120, 8);
                // The third group mirrors the second on the right and starts 0.2 later again. Its
                // charges are also 0.2 apart, so in wave 0 its last bolt spawns at 1.4.
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + j * 1f, 5182, this.gameObject, 0, 0, 2f, 0f, false, false, base.transform.position + new Vector3(1f, 0f, 0f), Vector3.up);
                for (int i = 0; i < 3; i++)
                {
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(1f, 0.4f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(1f, 0.4f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(0.6f, -0.2f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.2f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(0.6f, -0.2f, 0f), dashDirR);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + j * 1f, 5185, this.gameObject, 0, 0, 0.6f, 0f, false, false, base.transform.position + new Vector3(1.4f, -0.2f, 0f), Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.4f + j * 1f, 5186, this.gameObject, 0, 0, boltLife, 1.5f, false, false, base.transform.position + new Vector3(1.4f, -0.2f, 0f), dashDirR);
                }
                this.SakuyaDamage(boltLife + 0.4f + j * 1f, 120, 8);
              }
            }
            else
            {
              specialSkill++;
            }
          }
          if (modelID == 525 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(395) > 0)
          {
            // This block fires only when exSkill has reached 4 and uniqueSkill is not negative.
            // When the 396 block below resets uniqueSkill to -4, this block is held off for the
            // next four calls while uniqueSkill climbs back to 0. exSkill keeps counting in the
            // else branch during that time.
            if (exSkill >= 4 && uniqueSkill >= 0)
            {
              // Resetting to -2 means six increments to get back to 4, so when nothing blocks it
              // the block fires on every seventh call. Because this block runs before the 396
              // block, the -2 also blocks 396 on this call and the next one.
              exSkill = -2;
              Vector3 dashDirL = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5188, this.gameObject, 0, 0, 1.66f, 0f, false, false, base.transform.position, dashDirL, 0);
              // The second effect starts 1.66 after the first, the same value passed to the first
              // as its lifetime argument. The 600 hit at 2.06 follows 0.4 after that.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.66f, 5189, this.gameObject, 0, 0, 1f, 7f, false, false, base.transform.position + new Vector3(0f, 0.5f, 0f), dashDirL);
              this.SakuyaDamage(2.06f, 600, 8);
            }
            else
            {
              exSkill++;
            }
          }
          if (modelID == 525 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(396) > 0)
          {
            // Threshold 20 with a reset to -4 takes 24 increments to return to 20, so this block
            // fires at most every 25th call. It needs exSkill to be non-negative, and a call
            // blocked by exSkill still adds to uniqueSkill.
            if (uniqueSkill >= 20 && exSkill >= 0)
            {
              uniqueSkill = -4;
              Vector3 dashDirL = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              // Unlike the 507 and 530 dashes, this dash points from the character toward the
              // house. skillOriginPos records where the dash starts. No coroutine is started here;
              // the block sets the flag, dashPower, a delayed buff and mutekiTime 250.
              dashDir = dashDirL;
              dashPower = 10f;
              skillOriginPos = this.transform.position;
              this.mark_MeiLingDash = true;
              ManagerBase<CurrentDataHub>.Instance.WaitBuff(3f, 4, 6f);
              mutekiTime = 250;
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 527 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(402) > 0)
          {
            // Model 527 has three blocks, each with its own counter. Project 403 both halves the
            // threshold and doubles the increment. Without 403 this block fires on every fifth
            // call; with it, one call takes the count from 0 to 2 and the next fires, so it fires
            // on every second call.
            int threshold = 4;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
            {
              threshold = 2;
            }
            if (specialSkill >= threshold)
            {
              specialSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              // The beams for model 527 start from children of child 2 of this object: index 2
              // here, 3 in the next block and 4 to 7 in the one after. Transform.GetChild throws
              // if the hierarchy lacks those indices.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5196, this.gameObject, 0, 0, 1.3f, 2f, false, false, base.transform.GetChild(2).GetChild(2).position, houseDir, 0);
              this.SakuyaDamage(1.3f, 800, 1);
              // Meeting 226 repeats the beam 0.5 later, with a second 800 hit at 1.8. This keeps
              // the same 1.3 gap between spawn and hit.
              if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(226))
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5196, this.gameObject, 0, 0, 1.3f, 2f, false, false, base.transform.GetChild(2).GetChild(2).position, houseDir, 0);
                this.SakuyaDamage(1.8f, 800, 1);
              }
            }
            else
            {
              specialSkill++;
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
              {
                specialSkill++;
              }
            }
          }
          if (modelID == 527 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(404) > 0)
          {
            // Threshold 2, or 1 with project 403, which also adds 2 per call. That fires on every
            // third call normally and on every second call with 403.
            int threshold = 2;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
            {
              threshold = 1;
            }
            float boltLife = 0.8f;
            if (this.exSkill >= threshold)
            {
              exSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              // Two flashes from child 3 at 0 and 0.3 are followed by two volleys of three 5142
              // bolts at angles -5, 0 and 5, spawned at 0.2 and 0.5.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(3).position, Vector3.up, 0);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(3).position, Vector3.up, 0);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, -5);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 0);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 5);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, -5);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 0);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 5);
              // One hit per volley, at 0.8 and 1.1. Each hit trails its volley's spawn time by
              // 0.6.
              for (int i = 0; i < 2; i++)
              {
                this.SakuyaDamage(boltLife + i * 0.3f, ToolManager.FloatToInt_ByUp(300f), 1);
              }
              // Meeting 226 repeats the whole pattern 0.5 later: flashes at 0.5 and 0.8, volleys
              // at 0.7 and 1.0, and hits at 1.3 and 1.6.
              if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(226))
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(3).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(3).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, -5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, -5);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5142, this.gameObject, 0, 0, boltLife, 3f, false, false, base.transform.GetChild(2).GetChild(3).position, houseDir, 5);
                for (int i = 0; i < 2; i++)
                {
                  this.SakuyaDamage(boltLife + i * 0.3f + 0.5f, ToolManager.FloatToInt_ByUp(300f), 1);
                }
              }
            }
            else
            {
              exSkill++;
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
              {
                this.exSkill++;
              }
            }
          }
          if (modelID == 527 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(405) > 0)
          {
            // This block uses the same threshold and increment rules as the one above, applied to
            // uniqueSkill. It fires on every third call, or on every second call with project 403.
            int threshold = 2;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
            {
              threshold = 1;
            }
            if (this.uniqueSkill >= threshold)
            {
              this.uniqueSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              float boltSpeed = 1.5f;
              float duration = 2f;
              float interval = 0.7f;
              // The bolts are given boltDamage, which is 0 here. This block's hits come from the
              // three SakuyaDamage calls after the loop.
              int boltDamage = 0;
              // Three rounds, spaced interval 0.7 apart. In each round the four anchors (children
              // 4 to 7 of child 2) flash 0.2 apart. Each anchor fires seven bolts, one at each
              // angle from -9 to 9 in steps of 3, alternating between its flash time plus 0.2 and
              // plus 0.3. For example, anchor 4 fires at 0.2 and 0.3, and anchor 7 at 0.8 and 0.9.
              for (int i = 0; i < 3; i++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * interval, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(4).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * interval, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(5).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + i * interval, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(6).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + i * interval, 5140, this.gameObject, 0, 0, 0.58f, 0f, false, false, base.transform.GetChild(2).GetChild(7).position, Vector3.up, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * interval, 5151, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, -9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * interval, 5152, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, -6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * interval, 5153, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, -3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * interval, 5154, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * interval, 5155, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, 3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f + i * interval, 5156, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, 6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * interval, 5157, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(4).position, houseDir, 9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + i * interval, 5151, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, -9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f + i * interval, 5152, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, -6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + i * interval, 5153, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, -3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f + i * interval, 5154, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + i * interval, 5155, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, 3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f + i * interval, 5156, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, 6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.4f + i * interval, 5157, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(5).position, houseDir, 9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + i * interval, 5151, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, -9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f + i * interval, 5152, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, -6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + i * interval, 5153, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, -3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f + i * interval, 5154, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + i * interval, 5155, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, 3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f + i * interval, 5156, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, 6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f + i * interval, 5157, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(6).position, houseDir, 9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + i * interval, 5151, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, -9);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.9f + i * interval, 5152, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, -6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + i * interval, 5153, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, -3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.9f + i * interval, 5154, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, 0);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + i * interval, 5155, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, 3);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.9f + i * interval, 5156, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, 6);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f + i * interval, 5157, this.gameObject, 0, boltDamage, duration + UnityEngine.Random.Range(-0.2f, 0.2f), boltSpeed, false, false, base.transform.GetChild(2).GetChild(7).position, houseDir, 9);
              }
              // One hit per round, at 2.0, 2.7 and 3.4, using the same interval as the rounds.
              for (int i = 0; i < 3; i++)
              {
                this.SakuyaDamage(2f + i * interval, ToolManager.FloatToInt_ByUp(280f), 1);
              }
            }
            else
            {
              uniqueSkill++;
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(403) > 0)
              {
                uniqueSkill++;
              }
            }
          }
          if (modelID == 528 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(407) > 0)
          {
            // Model 528 has three blocks. This one needs specialSkill at 2 and exSkill not
            // negative, so it fires on every third call. While the 408 block below holds exSkill
            // at -1, it only counts.
            if (specialSkill >= 2 && exSkill >= 0)
            {
              specialSkill = 0;
              base.StartCoroutine(this.WaitAni(0.05f));
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.45f, 5198, this.gameObject, 0, 0, 0.41f, 0f, false, false, base.transform.position + new Vector3(0f, 0.3f), Vector3.up);
              // The second effect lands at a random point up to 1 left or right of the house and
              // between 0.2 and 1 below it. Both effects start at 0.45, and the 300 hit follows at
              // 0.8.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.45f, 5200, this.gameObject, 0, 0, 1.1f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, -0.2f)), Vector3.up);
              this.SakuyaDamage(0.8f, 300, 19);
              ManagerBase<CurrentDataHub>.Instance.AddBuff(1, 3f);
            }
            else
            {
              specialSkill++;
            }
          }
          if (modelID == 528 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(408) > 0)
          {
            // This block needs exSkill at 4 and specialSkill not negative. Resetting to -1 takes
            // five increments to get back to 4, so it fires on every sixth call. Its -1 blocks the
            // 407 block for one call. For model 528, nothing in this method sets specialSkill
            // below 0, so this condition never blocks here.
            if (exSkill >= 4 && specialSkill >= 0)
            {
              exSkill = -1;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5201, this.gameObject, 0, 0, 2.16f, 0f, false, false, base.transform.position + houseDir * 0.3f, Vector3.up);
              // Five 160 hits, 0.2 apart, from 1.0 to 1.8.
              this.SakuyaDamage(1f, 160, 199);
              this.SakuyaDamage(1.2f, 160, 199);
              this.SakuyaDamage(1.4f, 160, 199);
              this.SakuyaDamage(1.6f, 160, 199);
              this.SakuyaDamage(1.8f, 160, 199);
            }
            else
            {
              exSkill++;
            }
          }
          if (modelID == 528 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(409) > 0)
          {
            // Fires on every fifth call. The 5203 projectile starts at 0.83, the value passed to
            // 5202 as its lifetime. Both spawn 0.3 toward the house from the character, and the
            // projectile travels along houseDir with 100 passed in.
            if (uniqueSkill >= 4)
            {
              this.uniqueSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5202, this.gameObject, 0, 0, 0.83f, 0f, false, false, base.transform.position + houseDir * 0.3f, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.83f, 5203, this.gameObject, 0, 100, 3f, 0.6f, false, false, base.transform.position + houseDir * 0.3f, houseDir);
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 529 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(411) > 0)
          {
            // Fires on every fifth call. The effect is placed 1 below the house, with hits at 0.4
            // and 1.75. The second hit is 400, or 900 with meeting 228.
            if (specialSkill >= 4)
            {
              specialSkill = 0;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5204, this.gameObject, 0, 0, 1.25f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(0f, -1f), Vector3.up);
              this.SakuyaDamage(0.4f, 400, 77);
              int secondHitDamage = 400;
              if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(228))
              {
                secondHitDamage += 500;
              }
              this.SakuyaDamage(1.75f, secondHitDamage, 77);
            }
            else
            {
              specialSkill++;
            }
          }
          if (modelID == 529 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(413) > 0)
          {
            // Threshold 10 with a reset to -1 takes eleven increments, so the block fires on every
            // twelfth call. It schedules six 1500 hits, 0.2 apart, from 1.0 to 2.0.
            if (uniqueSkill >= 10)
            {
              uniqueSkill = -1;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5207, this.gameObject, 0, 0, 2.9f, 0f, false, false, base.transform.position + houseDir * 0.3f, houseDir);
              this.SakuyaDamage(1f, 1500, 77);
              this.SakuyaDamage(1.2f, 1500, 77);
              this.SakuyaDamage(1.4f, 1500, 77);
              this.SakuyaDamage(1.6f, 1500, 77);
              this.SakuyaDamage(1.8f, 1500, 77);
              this.SakuyaDamage(2f, 1500, 77);
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 530 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(416) > 0)
          {
            // dashThreshold drops by the level of project 417. Level 3 gives 7, so starting from
            // the -2 reset, nine increments reach 7 and the tenth call dashes.
            int dashThreshold = 10;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(417) > 0)
            {
              dashThreshold -= ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(417);
            }
            if (exSkill >= dashThreshold)
            {
              // After a -2 reset, the next dash needs dashThreshold + 2 increments plus the firing tick.
              // With dashThreshold = 10, that is 13 ticks.
              this.exSkill = -2;
              this.mark_MeiLingDash = true;
              this.slowDash = false;
              // Like the 507 dash, this direction points from the house to the character. slowDash
              // is cleared, WaitDash_530 is started with 1, and mutekiTime is set to 150.
              dashDir = (base.transform.position - ManagerBase<TerrainManager>.Instance.house.transform.position).normalized;
              dashPower = 6f;
              base.StartCoroutine(this.WaitDash_530(1f));
              mutekiTime = 150;
            }
            else
            {
              exSkill++;
            }
          }
          if (modelID == 513 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(354) > 0)
          {
            // Fires on every sixth call. The number of 5093 effects equals the level of project
            // 354. They spawn 0.2 apart at random offsets within ±2 in x and y of the character.
            if (specialSkill >= 5)
            {
              this.specialSkill = 0;
              int projectLevel4 = ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(354);
              for (int k = 0; k < projectLevel4; k++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(k * 0.2f, 5093, this.gameObject, 0, 0, 5f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f)), Vector3.up);
              }
            }
            else
            {
              specialSkill++;
            }
          }
          // For model 516, project 365 plays 5123 on every case 1 call, with no counter.
          if (modelID == 516 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(365) > 0)
          {
            ManagerBase<ResourcesHub>.Instance.CreateFX(5123, this.gameObject, 0, 0, 1f, 0f, false, false, base.transform.position, Vector3.up);
          }
          if (modelID == 516 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(366) > 0)
          {
            // Fires on every third call, placing 5122 0.6 above the character.
            if (exSkill >= 2)
            {
              this.exSkill = 0;
              ManagerBase<ResourcesHub>.Instance.CreateFX(5122, this.gameObject, 0, 0, 1.9f, 0f, false, false, base.transform.position + new Vector3(0f, 0.6f), Vector3.up);
            }
            else
            {
              exSkill++;
            }
          }
          if (modelID == 517 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(368) > 0)
          {
            // Threshold 1 with a reset to 0 fires on every second call.
            if (specialSkill >= 1)
            {
              this.specialSkill = 0;
              ManagerBase<ResourcesHub>.Instance.CreateFX(5124, this.gameObject, 0, 0, 2f, 0f, false, false, base.transform.position, Vector3.up);
            }
            else
            {
              specialSkill++;
            }
          }
          // This block also needs meeting 219. It fires on every eleventh call. Both effects use
          // fixed positions, Vector3.zero and (0.3, -1), rather than positions relative to the
          // character or the house. The 2700 hit lands at 1.0, and AddBuff(0, 10f) is applied.
          if (modelID == 520 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(379) > 0 && ManagerBase<CurrentDataHub>.Instance.CheckMeeting(219))
          {
            if (uniqueSkill >= 10)
            {
              uniqueSkill = 0;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5271, this.gameObject, 0, 0, 1f, 0f, false, false, Vector3.zero, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.8f, 5272, this.gameObject, 0, 0, 1.1f, 0f, false, false, new Vector3(0.3f, -1f), Vector3.up);
              this.SakuyaDamage(1f, 2700, 11);
              ManagerBase<CurrentDataHub>.Instance.AddBuff(0, 10f);
            }
            else
            {
              uniqueSkill++;
            }
          }
          // Models 531 and 532 run these blocks without any project check; project 346 only halves
          // the threshold. For 531 that means every third call, or every second call with 346.
          if (modelID == 531)
          {
            int threshold = 2;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(346) > 0)
            {
              threshold = 1;
            }
            if (exSkill >= threshold)
            {
              exSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5073, this.gameObject, 0, 0, 1.16f, 0f, false, false, base.transform.GetChild(1).GetChild(4).transform.position, Vector3.up);
              // Three 5074 shots from child 2 of child 1 spawn at 0, and three from child 3 spawn
              // at 0.5. Each shot gets its own random angle and is aimed along houseDir.
              for (int l = 0; l < 3; l++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5074, this.gameObject, 0, 10, 4f, 3f, true, true, base.transform.GetChild(1).GetChild(2).transform.position, houseDir, UnityEngine.Random.Range(-45, -135));
              }
              for (int l = 0; l < 3; l++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5074, this.gameObject, 0, 10, 4f, 3f, true, true, base.transform.GetChild(1).GetChild(3).transform.position, houseDir, UnityEngine.Random.Range(-45, -135));
              }
            }
            else
            {
              exSkill++;
            }
          }
          if (modelID == 532)
          {
            int threshold = 4;
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(346) > 0)
            {
              threshold = 2;
            }
            // Threshold 4 fires on every fifth call, or on every third call with project 346
            // (threshold 2).
            if (exSkill >= threshold)
            {
              exSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5075, this.gameObject, 0, 0, 1.75f, 0f, false, false, base.transform.GetChild(1).GetChild(3).transform.position, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f, 5075, this.gameObject, 0, 0, 1.75f, 0f, false, false, base.transform.GetChild(1).GetChild(4).transform.position, Vector3.up);
              // Two streams of 16 shots, 0.1 apart, from children 1 and 2 of child 1, with the
              // second stream starting 0.2 later. The first stream's last shot spawns at 1.5 and
              // the second's at 1.7. Each angle is 0 to 359, because the int upper bound is
              // excluded.
              for (int i = 0; i < 16; i++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + i * 0.1f, 5074, this.gameObject, 0, 10, 4f, 4f, true, true, base.transform.GetChild(1).GetChild(1).transform.position, houseDir, UnityEngine.Random.Range(0, 360));
              }
              for (int i = 0; i < 16; i++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f + i * 0.1f, 5074, this.gameObject, 0, 10, 4f, 4f, true, true, base.transform.GetChild(1).GetChild(2).transform.position, houseDir, UnityEngine.Random.Range(0, 360));
              }
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5080, this.gameObject, 0, 120, 1.79f, 0f, false, false, base.transform.GetChild(1).GetChild(0).transform.position, houseDir);
            }
            else
            {
              exSkill++;
            }
          }
          // This block runs only while CurrentDataHub's kaapaFang is above zero. Calls made while
          // it is zero leave specialSkill as it is.
          if (modelID == 532 && ManagerBase<CurrentDataHub>.Instance.kaapaFang > 0)
          {
            if (specialSkill >= 3)
            {
              specialSkill = 0;
              // Firing clears kaapaFang, so this block stays inactive until kaapaFang is raised
              // again. Firing also plays five 5264 effects at random rotations.
              ManagerBase<CurrentDataHub>.Instance.kaapaFang = 0;
              for (int k = 0; k < 5; k++)
              {
                ManagerBase<ResourcesHub>.Instance.CreateFX(5264, base.gameObject, 0, 0, 9999f, 3f, false, false, base.transform.position, Vector3.up, UnityEngine.Random.Range(0, 360));
              }
            }
            else if (specialSkill < 10)
            {
              specialSkill++;
            }
          }
          if (modelID == 524 && ManagerBase<CurrentDataHub>.Instance.CheckMeeting(223))
          {
            // Gated on meeting 223, this block fires on every second call.
            if (uniqueSkill >= 1)
            {
              uniqueSkill = 0;
              // The knife visuals need settingDic[10] to be above zero. The 300 hit at 3 seconds
              // sits outside that check and is scheduled either way.
              if (ManagerBase<GameManager>.Instance.settingDic[10] > 0)
              {
                Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
                // Two fans of six knives. The first passes 0 with angles 0 to 75 in steps of 15;
                // the second passes 1 with angles 0 to -75.
                for (int i = 0; i < 6; i++)
                {
                  ManagerBase<ResourcesHub>.Instance.WaitSakuyaKnife(0f, 0, houseDir, i * 15);
                }
                for (int i = 0; i < 6; i++)
                {
                  ManagerBase<ResourcesHub>.Instance.WaitSakuyaKnife(0f, 1, houseDir, i * -15);
                }
              }
              this.SakuyaDamage(3f, 300, 12);
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 535 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(435) > 0)
          {
            // Fires on every third call.
            if (specialSkill >= 2)
            {
              specialSkill = 0;
              // The direction is measured from one unit above the character, the same point all
              // three effects use. That way the 5282 shot launched at 1.75 heads at the house from
              // where it appears.
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - (base.transform.position + new Vector3(0f, 1f))).normalized;
              ManagerBase<ResourcesHub>.Instance.CreateFX(5280, this.gameObject, 0, 0, 1f, 0f, false, false, base.transform.position + new Vector3(0f, 1f), Vector3.up);
              // The chain runs in sequence: 5280 now with 1, 5281 at 1 with 0.75, and 5282 at
              // 1.75, each starting when the previous one's lifetime argument runs out.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5281, this.gameObject, 0, 0, 0.75f, 0f, false, false, base.transform.position + new Vector3(0f, 1f), Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.75f, 5282, this.gameObject, 0, 300, 3f, 4f, true, true, base.transform.position + new Vector3(0f, 1f), houseDir);
            }
            else
            {
              specialSkill++;
            }
          }
          // This block and the next split on project 438. With 438 at zero, this block runs if 437
          // is present; once 438 is above zero, only the next block runs. Both use uniqueSkill.
          if (modelID == 535 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) <= 0 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(437) > 0)
          {
            if (uniqueSkill >= 2)
            {
              uniqueSkill = 0;
              // Base 300 plus 20 per level of project 434, so level 3 gives 360.
              int hitDamage = 300;
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) > 0)
              {
                hitDamage += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) * 20;
              }
              for (int k = 0; k < 3; k++)
              {
                // Three 5283 effects, 0.2 apart, at random points from 1.5 left of the house up to
                // the house's x, and from -0.7 to 1 in y. One hit follows at 0.2.
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(k * 0.2f, 5283, this.gameObject, 0, 0, 0.7f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-1.5f, 0f), UnityEngine.Random.Range(-0.7f, 1f)), Vector3.up, UnityEngine.Random.Range(0, 360));
              }
              this.SakuyaDamage(0.2f, hitDamage, 101);
            }
            else
            {
              uniqueSkill++;
            }
          }
          if (modelID == 535 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(438) > 0)
          {
            // Fires on every fifth call.
            if (uniqueSkill >= 4)
            {
              uniqueSkill = 0;
              Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX_Follow(0f, 5284, this.gameObject, 0, 0, 1.58f, 0f, false, false, this.gameObject, Vector3.up);
              // 1500 plus 20 per level of project 434, so level 3 gives 1560. Here the amount is
              // passed into the two 5285 shots rather than to SakuyaDamage.
              int shotDamage = 1500;
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) > 0)
              {
                shotDamage += ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) * 20;
              }
              // The two shots spawn 0.5 apart from 1.5 left of the character, at y -0.2 and 0.2,
              // and fly along houseDir.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5285, this.gameObject, 0, shotDamage, 3f, 3f, true, true, base.transform.position + new Vector3(-1.5f, -0.2f), houseDir);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.5f, 5285, this.gameObject, 0, shotDamage, 3f, 3f, true, true, base.transform.position + new Vector3(-1.5f, 0.2f), houseDir);
              ManagerBase<CurrentDataHub>.Instance.AddBuff(1, 3f);
            }
            else
            {
              uniqueSkill++;
            }
          }
          return;
        case 2:
          // Case 2 reloads twoTime. Its blocks have no counters and fire on every call where their
          // conditions hold.
          twoTime = 100;
          if (modelID == 508 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(335) > 0)
          {
            // Model 508 with project 335 plays 5055 and schedules a 21 hit at 2.6.
            ManagerBase<ResourcesHub>.Instance.CreateFX(5055, this.gameObject, 0, 0, 2f, 0f, false, false, base.transform.position, Vector3.up);
            SakuyaDamage(2.6f, 21, 5);
          }
          if (modelID == 515 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(361) > 0)
          {
            // Three 5110 effects fan out at once, at angles -6, 0 and 6, from 0.4 right of the
            // character, with a 30 hit at 0.4. Four needles follow at 0.6, and a 40 hit is
            // scheduled at needleLife, 2.2.
            Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
            float needleLife = 2.2f;
            ManagerBase<ResourcesHub>.Instance.CreateFX(5110, this.gameObject, 0, 0, 1.15f, 0f, false, false, base.transform.position + new Vector3(0.4f, 0f), houseDir, -6);
            ManagerBase<ResourcesHub>.Instance.CreateFX(5110, this.gameObject, 0, 0, 1.15f, 0f, false, false, base.transform.position + new Vector3(0.4f, 0f), houseDir, 0);
            ManagerBase<ResourcesHub>.Instance.CreateFX(5110, this.gameObject, 0, 0, 1.15f, 0f, false, false, base.transform.position + new Vector3(0.4f, 0f), houseDir, 6);
            SakuyaDamage(0.4f, 30, 0);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position, houseDir, -4);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position, houseDir, 4);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position, houseDir, -12);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.6f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.4f, false, false, base.transform.position, houseDir, 12);
            SakuyaDamage(needleLife, 40, 0);
            // Meeting 214 adds four wider needles (±7, ±21) at about 1.4 and a further 40 hit,
            // which uses the same 2.2 delay as the first.
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(214))
            {
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.4000001f, 5106, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position, houseDir, -7);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.4000001f, 5111, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position, houseDir, 7);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.4000001f, 5112, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position, houseDir, -21);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.4000001f, 5113, this.gameObject, 0, 0, needleLife + UnityEngine.Random.Range(-0.2f, 0.2f), 1.2f, false, false, base.transform.position, houseDir, 21);
              SakuyaDamage(needleLife, 40, 0);
            }
          }
          // Project 382 restores one hp per case 2 call for any model. The value is clamped to
          // DataHub.GetMaxHP for this modelID.
          if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(382) > 0)
          {
            this.myData.hp++;
            if (this.myData.hp > ManagerBase<DataHub>.Instance.GetMaxHP(this.modelID))
            {
              this.myData.hp = ManagerBase<DataHub>.Instance.GetMaxHP(this.modelID);
            }
          }
          // Model 535 with project 434 gains a further hp, so with 382 as well it heals 2 per
          // call, each step clamped on its own. It then plays a 5279 effect that follows this
          // object and returns.
          if (modelID == 535 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(434) > 0)
          {
            this.myData.hp++;
            if (this.myData.hp > ManagerBase<DataHub>.Instance.GetMaxHP(this.modelID))
            {
              this.myData.hp = ManagerBase<DataHub>.Instance.GetMaxHP(this.modelID);
            }
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX_Follow(0f, 5279, this.gameObject, 0, 0, 1f, 0f, false, false, this.gameObject, Vector3.up);
            return;
          }
          // Nothing follows the switch, so this break ends the call just as a return would.
          break;
        // Case 3 does nothing and leaves every field untouched.
        case 3:
          break;
        case 4:
          // Case 4 reloads fourTime. Like case 2, its blocks fire on every call where their
          // conditions hold.
          fourTime = 200;
          if (modelID == 509 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(341) > 0)
          {
            Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
            // Meeting 208 doubles the strike count from 8 to 16. Since strikes start 0.2 apart,
            // this also doubles the pattern's length.
            int strikeCount = 8;
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(208))
            {
              strikeCount = 16;
            }
            float boltLife = 0.6f;
            for (int k = 0; k < strikeCount; k++)
            {
              // Each strike picks one random point, with x within ±1 and y from -0.3 to 1 of the
              // character, and all of its effects share that point.
              Vector3 strikePos = base.transform.position + new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-0.3f, 1f));
              // For strike k: 5063 at 0.2k, 5064 at +0.33, two 5065 and two 5059 bolts at +0.53
              // and +0.73, and 5067 at +0.93.
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k, 5063, this.gameObject, 0, 0, 0.33f, 0f, false, false, strikePos, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f, 5064, this.gameObject, 0, 0, boltLife, 0f, false, false, strikePos, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f + 0.2f, 5065, this.gameObject, 0, 0, 0.33f, 0f, false, false, strikePos, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f + 0.4f, 5065, this.gameObject, 0, 0, 0.33f, 0f, false, false, strikePos, Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f + 0.2f, 5059, this.gameObject, 0, 0, boltLife, 3f, false, false, strikePos, houseDir, UnityEngine.Random.Range(-10, 10));
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f + 0.4f, 5059, this.gameObject, 0, 0, boltLife, 3f, false, false, strikePos, houseDir, UnityEngine.Random.Range(-10, 10));
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.2f * k + 0.33f + 0.6f, 5067, this.gameObject, 0, 0, 0.5f, 0f, false, false, strikePos, Vector3.up);
              // Hit delay = boltLife + 0.2k + 0.73. Strike 0 hits at 1.33, strike 7 at 2.73, and
              // with 16 strikes the last hits at 4.33.
              this.SakuyaDamage(boltLife + 0.2f * k + 0.33f + 0.4f, 24, -5);
            }
          }
          if (modelID == 518 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(372) > 0)
          {
            // Four pairs: a 5129 near the character at 0.2k, then a 5131 at a random point around
            // the house at 2 + 0.2k. The hits land at 2.0, 2.2, 2.4 and 2.6, in step with the
            // house effects.
            for (int k = 0; k < 4; k++)
            {
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + k * 0.2f, 5129, this.gameObject, 0, 0, 0.66f, 0f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f)), Vector3.up);
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(2f + k * 0.2f, 5131, this.gameObject, 0, 0, 1.15f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position + new Vector3(UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 0f)), Vector3.up);
              this.SakuyaDamage(2f + k * 0.2f, 120, -11);
            }
          }
          if (modelID == 519 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(375) > 0)
          {
            Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
            float boltLife = 4f;
            // Five 5134 bolts, 0.2 apart, from random points beside the character, moving along
            // houseDir. The hit lands at boltLife + 0.5 = 4.5.
            for (int k = 0; k < 5; k++)
            {
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + k * 0.2f, 5134, this.gameObject, 0, 0, boltLife, 0.5f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 2f), UnityEngine.Random.Range(-1.5f, 1.5f)), houseDir);
            }
            this.SakuyaDamage(boltLife + 0.5f, 400, 7);
            if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(376) > 0)
            {
              // Each volley adds 5 to CurrentDataHub's deathFrogCount, which is stored there
              // rather than on this character. 15 is subtracted instead of zeroing the count, so
              // any excess carries over. Starting from 0, the third volley fires.
              ManagerBase<CurrentDataHub>.Instance.deathFrogCount += 5;
              if (ManagerBase<CurrentDataHub>.Instance.deathFrogCount >= 15)
              {
                ManagerBase<CurrentDataHub>.Instance.deathFrogCount -= 15;
                ManagerBase<ResourcesHub>.Instance.CreateFX(5136, this.gameObject, 0, 0, 3f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up);
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5139, this.gameObject, 0, 0, 1.125f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up);
                // The larger hit lands at 1.2 + 4 + 0.7 = 5.9, alongside AddBuff(7, 7f).
                this.SakuyaDamage(1.2f + boltLife + 0.7f, 910, 7);
                ManagerBase<CurrentDataHub>.Instance.AddBuff(7, 7f);
              }
            }
            // Meeting 218 adds a second volley 1 later, with its hit at 5.5, and adds 5 to the
            // count again. Starting from 0, the first call reaches 10, the second reaches 15 and
            // fires before adding 5, and the third fires again. That pattern repeats as two
            // firings every three calls.
            if (ManagerBase<CurrentDataHub>.Instance.CheckMeeting(218))
            {
              for (int k = 0; k < 5; k++)
              {
                ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f + k * 0.2f + 1f, 5134, this.gameObject, 0, 0, boltLife, 0.5f, false, false, base.transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 2f), UnityEngine.Random.Range(-1.5f, 1.5f)), houseDir);
              }
              this.SakuyaDamage(boltLife + 1.5f, 400, 7);
              if (ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(376) > 0)
              {
                ManagerBase<CurrentDataHub>.Instance.deathFrogCount += 5;
                if (ManagerBase<CurrentDataHub>.Instance.deathFrogCount >= 15)
                {
                  ManagerBase<CurrentDataHub>.Instance.deathFrogCount -= 15;
                  ManagerBase<ResourcesHub>.Instance.CreateFX(5136, this.gameObject, 0, 0, 3f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up);
                  ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5139, this.gameObject, 0, 0, 1.125f, 0f, false, false, ManagerBase<TerrainManager>.Instance.house.transform.position, Vector3.up);
                  // The second volley's larger hit is 1 later than the first's: 1.2 + 4 + 1.7 =
                  // 6.9.
                  this.SakuyaDamage(1.2f + boltLife + 1.7f, 910, 7);
                  ManagerBase<CurrentDataHub>.Instance.AddBuff(7, 7f);
                }
              }
            }
          }
          // For model 520 with project 378, specialSkill is raised to 3 only when it is below 1; a
          // value of 1 or more is kept.
          if (modelID == 520 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(378) > 0 && specialSkill < 1)
          {
            this.specialSkill = 3;
          }
          if (modelID == 523 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(388) > 0)
          {
            Vector3 houseDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - base.transform.position).normalized;
            // DashWait523 is started with 0.7. The effects spawn at 0, at 0.7 (with 900 and true
            // passed) and at 1.3, all along houseDir, and mutekiTime is set to 150.
            base.StartCoroutine(this.DashWait523(0.7f));
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5167, this.gameObject, 0, 0, 1.08f, 0f, false, false, base.transform.position, houseDir);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.7f, 5168, this.gameObject, 0, 900, 0.6f, 0f, true, false, base.transform.position, houseDir);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.3f, 5171, this.gameObject, 0, 0, 1f, 0f, false, false, base.transform.position, houseDir);
            mutekiTime = 150;
          }
          if (modelID == 524 && ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(391) > 0)
          {
            // Two rings of 12 spaced 30 apart. The second spawns 0.3 later and is offset by 15, so
            // together the angles step by 15. Eight 60-based hits follow, 0.04 apart, from 0.5 to
            // 0.78.
            for (int k = 0; k < 12; k++)
            {
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5177, this.gameObject, 0, 0, 1f, 2.5f, false, false, base.transform.position, Vector3.up, k * 30);
            }
            for (int k = 0; k < 12; k++)
            {
              ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f, 5178, this.gameObject, 0, 0, 1f, 2.5f, false, false, base.transform.position, Vector3.up, k * 30 + 15);
            }
            for (int k = 0; k < 8; k++)
            {
              this.SakuyaDamage(0.5f + k * 0.04f, ToolManager.FloatToInt_ByUp(60f), 0);
            }
          }
          // Every call except model 524 with project 392 returns here, so the ring code below runs
          // only for that pair.
          if (modelID != 524 || ManagerBase<CurrentDataHub>.Instance.CheckProjectLevel(392) <= 0)
          {
            return;
          }
          ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5174, this.gameObject, 0, 0, 1.33f, 0f, false, false, base.transform.position, Vector3.up);
          // Outer ring: 24 points at angles 15n, from 0 to 345, made by RotateVec from Vector3.up
          // and scaled by 5 around the house. Each point gets a 5172 now and, at 1, a 5175 moving
          // along inwardDir toward the house.
          for (int n = 0; n < 24; n++)
          {
            Vector3 ringPos = ManagerBase<TerrainManager>.Instance.house.transform.position + ManagerBase<ToolManager>.Instance.RotateVec(Vector3.up, 15 * n) * 5f;
            Vector3 inwardDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - ringPos).normalized;
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0f, 5172, this.gameObject, 0, 0, 1f, 0f, false, false, ringPos, inwardDir);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1f, 5175, this.gameObject, 0, 0, 1f, 6f, false, false, ringPos, inwardDir);
          }
          for (int n = 0; n < 24; n++)
          {
            // Inner ring: scaled by 4, with angles shifted by 7 and everything 0.3 later, so its
            // points fall between the outer ones.
            Vector3 ringPos = ManagerBase<TerrainManager>.Instance.house.transform.position + ManagerBase<ToolManager>.Instance.RotateVec(Vector3.up, 15 * n + 7) * 4f;
            Vector3 inwardDir = (ManagerBase<TerrainManager>.Instance.house.transform.position - ringPos).normalized;
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(0.3f, 5173, this.gameObject, 0, 0, 1f, 0f, false, false, ringPos, inwardDir);
            ManagerBase<ResourcesHub>.Instance.WaitCreateFX(1.3f, 5176, this.gameObject, 0, 0, 1f, 6f, false, false, ringPos, inwardDir);
          }
          // Ten hits, 0.02 apart, from 1.25 to 1.43.
          for (int i = 0; i < 10; i++)
          {
            this.SakuyaDamage(1.25f + i * 0.02f, ToolManager.FloatToInt_ByUp(120f), 0);
          }
          return;
        case 10:
          // Case 10 only reloads tenTime.
          tenTime = 500;
          break;
        // Any other tp returns with no change.
        default:
          return;
      }
    }
}
