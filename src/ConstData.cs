/// <summary>
/// Shared string constants: asset and save-file paths, rich-text colour tags, Unity tag names and
/// short UI strings. Because they are const, each value is copied into the calling code at compile
/// time, so changing one means rebuilding everything that uses it.
/// </summary>
public class ConstData
{
    /// <summary>
    /// Paths that include the Resources folder itself, with every subfolder listed under it.
    /// </summary>
    public const string resources = "Resources";
    public const string audioResources = "Resources/Audios";
    public const string audioResources_BGM = "Resources/Audios/BGM";
    public const string audioResources_SoundEffect = "Resources/Audios/SoundEffect";
    public const string imageResources = "Resources/Image";
    public const string imageResources_Character = "Resources/Image/Character";
    public const string imageResources_Enemy = "Resources/Image/Enemy";
    public const string imageResources_Icon = "Resources/Image/Icon";
    public const string imageResources_Item = "Resources/Image/Item";
    public const string imageResources_Scene = "Resources/Image/Scene";
    public const string imageResources_UI = "Resources/Image/UI";
    public const string prefabsResources = "Resources/Prefabs";
    public const string textrueResources = "Resources/Textrue";

    /// <summary>
    /// Save locations, each starting with a slash; the three files sit inside the folder named by
    /// dataPath_CreateFle.
    /// </summary>
    public const string dataPath_CreateFle = "/MrsF";
    public const string dataPath_setting = "/MrsF/sz.ms";
    public const string dataPath_file = "/MrsF/wj.ms";
    public const string dataPath_rc = "/MrsF/jl.ms";
    /// <summary>
    /// Paths relative to Resources, with no Resources prefix. Only BGM, AFX and TileBase end in a
    /// slash, so a file name can be appended to those directly, while the others need a separator.
    /// </summary>
    public const string dataPath_BGM = "Audio/BGM/";
    public const string dataPath_AFX = "Audio/SoundEffect/";
    public const string dataPath_Chara = "Image/Chara";
    public const string dataPath_Enemy = "Image/Enemy";
    public const string dataPath_FX = "Image/FX";
    public const string dataPath_Item = "Image/Item";
    public const string dataPath_Terrain = "Image/Terrain";
    public const string dataPath_TileBase = "Image/Terrain/Tile/";
    public const string dataPath_UI = "Image/UI";
    /// <summary>
    /// Prefab folders use the same relative form, without a trailing slash.
    /// </summary>
    public const string prefabsPath_Chara = "Prefabs/Chara";
    public const string prefabsPath_Enemy = "Prefabs/Enemy";
    public const string prefabsPath_FX = "Prefabs/FX";
    public const string prefabsPath_Game = "Prefabs/Game";
    public const string prefabsPath_Item = "Prefabs/Item";
    public const string prefabsPath_Terrain = "Prefabs/Terrain";
    public const string prefabsPath_UI = "Prefabs/UI";

    /// <summary>
    /// colorF1 + hex + colorF2 builds an opening tag, e.g. colorF1 + FF0000 + colorF2 equals
    /// color_Hong; close any tag with colorBack.
    /// </summary>
    public const string colorF1 = "<color=#";
    public const string colorF2 = ">";
    public const string colorBack = "</color>";
    /// <summary>
    /// Ready-made opening tags for Unity rich text; each still needs colorBack after the coloured
    /// text.
    /// </summary>
    public const string color_Hong = "<color=#FF0000>";
    public const string color_Cheng = "<color=#FF7F00>";
    public const string color_Huang = "<color=#FFFF00>";
    public const string color_Lv = "<color=#00FF00>";
    public const string color_Qing = "<color=#00FFFF>";
    public const string color_Lan = "<color=#0000FF>";
    /// <summary>
    /// Same value as color_Hight_DarkPink.
    /// </summary>
    public const string color_Zi = "<color=#CC3299>";
    public const string color_White = "<color=#FFFFFF>";
    public const string color_Gay = "<color=#7E7E7E>";
    public const string color_Hight_pink = "<color=#FF6EC7>";
    public const string color_Hight_ShinPink = "<color=#EAADEA>";
    public const string color_Hight_DarkPink = "<color=#CC3299>";
    public const string color_Hight_Scarlet = "<color=#BC1717>";
    public const string color_Hight_OrangeRed = "<color=#FF2400>";
    public const string color_Hight_Tong = "<color=#B87333>";
    public const string color_Hight_Gold = "<color=#CD7F32>";
    public const string color_Hight_DarkGold = "<color=#CFB53B>";
    public const string color_Hight_ShinGold = "<color=#D9D919>";
    public const string color_Hight_DarkWood = "<color=#855E42>";
    public const string color_Hight_ShinWood = "<color=#E9C2A6>";
    public const string color_Hight_ForestGreen = "<color=#238E23>";
    public const string color_Hight_DarkGreen = "<color=#215E21>";
    public const string color_Hight_ShinGreen = "<color=#32CD32>";
    public const string color_Hight_GrayGreen = "<color=#6B8E23>";
    public const string color_Hight_SeaGreen = "<color=#238E68>";
    public const string color_Hight_ShinQing = "<color=#70DBDB>";
    public const string color_Hight_QingSky = "<color=#32CD99>";
    public const string color_Hight_SkyBlue = "<color=#3299CC>";
    public const string color_Hight_ShinBlue = "<color=#007FFF>";
    public const string color_Hight_GrayBlue = "<color=#4D4DFF>";
    public const string color_Hight_DarkBlue = "<color=#23238E>";
    public const string color_Hight_SteelBlue = "<color=#236B8E>";
    public const string color_Hight_GraySteel = "<color=#5F9F9F>";
    public const string color_Hight_Shit = "<color=#8E6B23>";

    /// <summary>
    /// Must match tags defined in the project's tag list; comparisons such as
    /// collision.gameObject.tag == tag_bottle are exact and case-sensitive.
    /// </summary>
    public const string tag_Player = "Player";
    public const string tag_Enemy = "Enemy";
    public const string tag_Obstacle = "Obstacle";
    /// <summary>
    /// The value differs from the constant's name: it is TerrainThings.
    /// </summary>
    public const string tag_Terrain = "TerrainThings";
    public const string tag_Bullet = "Bullet";
    public const string tag_Floor = "Floor";
    public const string tag_Book = "Book";
    public const string tag_House = "House";
    public const string tag_bottle = "bottle";

    /// <summary>
    /// Prefix for a frames-per-second readout.
    /// </summary>
    public const string fpsString = "FPS: ";

    /// <summary>
    /// Suffix with a leading space, so it can follow a value directly.
    /// </summary>
    public const string max = " [Max]";

    /// <summary>
    /// A placeholder string of three question marks separated by spaces.
    /// </summary>
    public const string wen = "? ? ?";

    /// <summary>
    /// Hollow and filled star glyphs, stored as strings so they can be concatenated.
    /// </summary>
    public const string star_Null = "☆";
    public const string star_Full = "★";

    /// <summary>
    /// Opening and closing round brackets.
    /// </summary>
    public const string Kuo1 = "(";
    public const string Kuo2 = ")";
}
