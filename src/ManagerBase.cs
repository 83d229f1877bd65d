using UnityEngine;

/// <summary>
/// Singleton base of the game's managers: the one instance of T registers itself in Awake.
/// </summary>
public class ManagerBase<T> : MonoBehaviour where T : ManagerBase<T>
{
    public static T Instance;

    protected virtual void Awake()
    {
        Instance = (T)this;
    }
}
