/// <summary>
/// Plain data holder of four integer fields, with no behaviour of its own.
/// </summary>
public class CharaData
{
    public int id;
    public int atk;
    public int atkRate;
    public int moveSpd;
}
