/*
 * Moves a pooled falling object that drifts down and sideways for five seconds and is then
 * recycled, or recycled sooner when clicked. ResetAll must run on each reuse: it places the object
 * and rerolls every motion parameter. Update then sums Perlin speed jitter, eased random wind and
 * sine and cosine sway into one translation per frame. A click raises a counter kept in
 * CurrentDataHub that can unlock child 34 of TerrainManager's bulding, and both exits go through
 * Huishou back to ObjectPoolManager.
 */
using UnityEngine;

public class Hapa : MonoBehaviour
{
	/// <summary>
	/// Seconds since the last ResetAll; Update recycles the object once this reaches 5.
	/// </summary>
	private float lifeTime; 

	/// <summary>
	/// Per-instance phase from 0 to 1000, so objects reset together don't share noise or sway.
	/// </summary>
	private float  randomOffset;    
	private Vector3 lastWind;
	private Vector3 targetWind;
	
	private Vector2 horizontalDir = new Vector2(1, 0.3f); 
	private float baseFallSpeed = 4f;
	private float baseHorizontalSpeed = 2f;
	/// <summary>
	/// Width of the speed band: the multiplier in Update is 1 + noise*r - r/2, so with r 1.6 it
	/// spans about 0.2 to 1.8.
	/// </summary>
	private float speedRandomness = 0.8f;
	private float windTurbulence = 1.2f;
	private float windChangeSpeed = 2f;
	private float swingRange = 0.6f;
	private float swingSpeed = 3f;

	private void Update()
	{
		// update
		lifeTime += Time.deltaTime;
		if (lifeTime >= 5f)
		{
			Huishou();
			return;
		}


		/// speed
		float speedMultiplier = 1f + Mathf.PerlinNoise(Time.time + randomOffset, 0) * speedRandomness - speedRandomness * 0.5f;
       
		// wind
		if (Time.time % (2f / windChangeSpeed) < Time.deltaTime)
		{
			// Time.time % period drops below deltaTime about once per period of 2/windChangeSpeed
			// seconds, so windChangeSpeed 2 rerolls the target roughly every second.
			targetWind = Random.insideUnitSphere * windTurbulence;
		}
		// Eases the applied wind a deltaTime*3 fraction toward the target each frame, so a reroll
		// blends in instead of jumping.
		lastWind = Vector3.Lerp(lastWind, targetWind, Time.deltaTime * 3f);
        
		// swing
		float swingX = Mathf.Sin(Time.time * swingSpeed + randomOffset) * swingRange;
		// Z sway runs 1.2 times faster, one radian out of phase and at 70% amplitude, so the path
		// wobbles instead of swinging on one line.
		float swingZ = Mathf.Cos(Time.time * swingSpeed * 1.2f + randomOffset + 1) * swingRange * 0.7f;

		// combined
		Vector3 movement = new Vector3(
			horizontalDir.x * baseHorizontalSpeed * speedMultiplier + swingX + lastWind.x,
			-baseFallSpeed * speedMultiplier + lastWind.y * 0.3f, 
			horizontalDir.y * baseHorizontalSpeed * speedMultiplier + swingZ + lastWind.z
		) * Time.deltaTime;
        
		transform.Translate(movement); 
	}
	
	
	
	
	
	
	private void OnMouseDown()
	{
		ManagerBase<CurrentDataHub>.Instance.hapaCount++;

		ManagerBase<ResourcesHub>.Instance.CreateFX(5308, gameObject, 0, 0, 0.74f, 0, false, false, transform.position, Vector3.up);

		// The counter is shared across every instance and is cleared only when the unlock fires,
		// so it keeps climbing once character 34 is unlocked.
		if (ManagerBase<CurrentDataHub>.Instance.hapaCount >= 5 && !ManagerBase<CurrentDataHub>.Instance.CheckCharaUnlock(34))
		{
			ManagerBase<CurrentDataHub>.Instance.hapaCount = 0;
			ManagerBase<TerrainManager>.Instance.bulding.transform.GetChild(34).GetComponent<BuildingControl>().Unlock();
			ManagerBase<GuideManager>.Instance.BeOpened_Unlock(134);
		}

		Huishou();
	}

	public void ResetAll(Vector3 pos)
	{
		transform.position = pos;
		randomOffset = Random.Range(0f, 1000f);
		
		lifeTime = 0;
		
		targetWind = Random.insideUnitSphere * windTurbulence;
		// Starting at the target keeps the first frames from easing in from the previous life's
		// wind.
		lastWind = targetWind;

		if (ToolManager.Lottery(50))
		{
			horizontalDir = new Vector2(1, 0.5f);
		}
		else
		{
			horizontalDir = new Vector2(-1, 0.5f); 
		}
		
		
		baseFallSpeed = Random.Range(3.5f, 4.5f);
		baseHorizontalSpeed = Random.Range(2.5f, 3.5f);
        
		speedRandomness = Random.Range(1.3f, 2f);
		windTurbulence = Random.Range(2f, 3f);
		windChangeSpeed = Random.Range(1.5f, 2.5f);
        
		swingRange = Random.Range(1f, 1.6f);
		swingSpeed = Random.Range(2f, 3f);
	}

	private void Huishou()
	{
		// Both the timeout and the click return the object to the pool here rather than destroying
		// it.
		ManagerBase<ObjectPoolManager>.Instance.RecycleGameObject(gameObject);
	}
}
