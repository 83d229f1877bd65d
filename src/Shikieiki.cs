/// <summary>
/// Project 418 (judgement): once Marisa is beaten again, Shikieiki declares the victory and the ending starts.
/// </summary>
public class Shikieiki : ManagerBase<Shikieiki>
{
    public void ResetAll()
    {
        ManagerBase<Rocket>.Instance.Shoot();
    }
}
