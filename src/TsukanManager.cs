/// <summary>
/// The tsukan window: child 0 is its panel, shown while the window is open.
/// </summary>
public class TsukanManager : ManagerBase<TsukanManager>
{
    public bool CheckOpen()
    {
        return transform.GetChild(0).gameObject.activeSelf;
    }

    public void BeClosed()
    {
        transform.GetChild(0).gameObject.SetActive(false);
    }
}
