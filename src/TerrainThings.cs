/// <summary>
/// Names eight values, implicitly numbered 0 through 7 in declaration order.
/// </summary>
public enum TerrainThings
{
    grass,
    stone,
    bush,
    treeA,
    rushRoom,
    thorn,
    campFire,
    water
}
