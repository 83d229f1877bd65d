/// <summary>
/// Static monster stats, looked up by model ID.
/// </summary>
public class MonsterData
{
    public int modelID;
    public int atk;
    public int atkRate;
    public int movSpd;
}
