/*
 * Checks that a recycled pooled object is deactivated, handed out again active for the same
 * prefab, and that a second request makes a new one. Parallel tests are off because all tests
 * share the static engine and singletons.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PoolTests
{
    [Fact]
    public void RecycledObjectIsHandedOutAgainBeforeANewOne()
    {
        EngineLoop.Reset();
        ObjectPoolManager pool = new GameObject("ObjectPoolManager").AddComponent<ObjectPoolManager>();
        GameObject prefab = Resources.Load("Prefabs/Game/soundFX") as GameObject;

        GameObject first = pool.InstantiateGameObject(prefab);
        Assert.NotNull(first.GetComponent<AudioFXControl>());
        pool.RecycleGameObject(first);
        Assert.False(first.activeSelf);

        GameObject again = pool.InstantiateGameObject(prefab);
        Assert.Same(first, again);
        Assert.True(again.activeSelf);
        Assert.NotSame(again, pool.InstantiateGameObject(prefab));
    }
}
