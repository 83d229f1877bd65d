/*
 * Holds three groups of text tables (system, items and talk), each split into nine per-language
 * dictionaries that map an integer id to a string. Every table starts null, and GetData runs the
 * nine per-language loaders one after another in a fixed order.
 */
using System.Collections.Generic;


/// <summary>
/// 文本管理器，负责游戏内多语言文本的管理
/// </summary>
public partial class TextManager : ManagerBase<TextManager> {

    #region 文本字典
    /// <summary>
    /// System texts for each language, keyed by integer id. They stay null until assigned, so code
    /// that reads them must not assume a table exists.
    /// </summary>
    Dictionary<int, string> systemTextDic_CN = null;
    Dictionary<int, string> systemTextDic_EN = null;
    Dictionary<int, string> systemTextDic_JP = null;
    Dictionary<int, string> systemTextDic_RU = null;
    Dictionary<int, string> systemTextDic_KR = null;
    Dictionary<int, string> systemTextDic_FR = null;
    Dictionary<int, string> systemTextDic_DE = null;
    Dictionary<int, string> systemTextDic_ES = null;
    Dictionary<int, string> systemTextDic_PT = null;

    /// <summary>
    /// Item texts, with the same id-to-string layout.
    /// </summary>
    Dictionary<int, string> itemsTextDic_CN = null;
    Dictionary<int, string> itemsTextDic_EN = null;
    Dictionary<int, string> itemsTextDic_JP = null;
    Dictionary<int, string> itemsTextDic_RU = null;
    Dictionary<int, string> itemsTextDic_KR = null;
    Dictionary<int, string> itemsTextDic_FR = null;
    Dictionary<int, string> itemsTextDic_DE = null;
    Dictionary<int, string> itemsTextDic_ES = null;
    Dictionary<int, string> itemsTextDic_PT = null;

    /// <summary>
    /// Talk texts, with the same layout.
    /// </summary>
    Dictionary<int, string> talkTextDic_CN = null;
    Dictionary<int, string> talkTextDic_EN = null;
    Dictionary<int, string> talkTextDic_JP = null;
    Dictionary<int, string> talkTextDic_RU = null;
    Dictionary<int, string> talkTextDic_KR = null;
    Dictionary<int, string> talkTextDic_FR = null;
    Dictionary<int, string> talkTextDic_DE = null;
    Dictionary<int, string> talkTextDic_ES = null;
    Dictionary<int, string> talkTextDic_PT = null;

    #endregion

    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Awake () {
        base.Awake ();
    }

    /// <summary>
    /// 获取文本数据
    /// </summary>
    public void GetData () {
        // The loaders run in turn, so an exception in one stops every language after it from
        // loading.
        GetDataByCN ();
        GetDataByEN ();
        GetDataByJP ();
        GetDataByRU ();
        GetDataByKR ();
        GetDataByFR ();
        GetDataByDE ();
        GetDataByES ();
        GetDataByPT ();
    }
}
