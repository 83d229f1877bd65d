public partial class TextManager : ManagerBase<TextManager>
{
    /// <summary>
    /// Looks up a system text in the dictionary for the current language. The language index maps
    /// to dictionaries in this order: 0 CN, 1 EN, 2 JP, 3 RU, 4 KR, 5 FR, 6 DE, 7 ES, 8 PT.
    /// </summary>
    public string GetTextBySystem(int txtID)
    {
        // A single space, not an empty string, is returned when the id is missing from that
        // language's dictionary or the language index falls outside 0 to 8. There is no fallback
        // to another language, so a caller testing for a missing text must compare against " ".
        string text = " ";
        switch (ManagerBase<GameManager>.Instance.Language())
        {
            case 0:
                // Checking ContainsKey before the indexer avoids the KeyNotFoundException that a
                // missing id would otherwise throw.
                if (systemTextDic_CN.ContainsKey(txtID))
                {
                    text = systemTextDic_CN[txtID];
                }
                break;
            case 1:
                if (systemTextDic_EN.ContainsKey(txtID))
                {
                    text = systemTextDic_EN[txtID];
                }
                break;
            case 2:
                if (systemTextDic_JP.ContainsKey(txtID))
                {
                    text = systemTextDic_JP[txtID];
                }
                break;
            case 3:
                if (systemTextDic_RU.ContainsKey(txtID))
                {
                    text = systemTextDic_RU[txtID];
                }
                break;
            case 4:
                if (systemTextDic_KR.ContainsKey(txtID))
                {
                    text = systemTextDic_KR[txtID];
                }
                break;
            case 5:
                if (systemTextDic_FR.ContainsKey(txtID))
                {
                    text = systemTextDic_FR[txtID];
                }
                break;
            case 6:
                if (systemTextDic_DE.ContainsKey(txtID))
                {
                    text = systemTextDic_DE[txtID];
                }
                break;
            case 7:
                if (systemTextDic_ES.ContainsKey(txtID))
                {
                    text = systemTextDic_ES[txtID];
                }
                break;
            case 8:
                if (systemTextDic_PT.ContainsKey(txtID))
                {
                    text = systemTextDic_PT[txtID];
                }
                break;
        }
        return text;
    }
    /// <summary>
    /// Uses the same language switch and the same " " default as GetTextBySystem, over the item
    /// dictionaries. BaseMessageShow reads item titles here at the id and item bodies at id +
    /// 10000.
    /// </summary>
    public string GetTextByItems(int txtID)
    {
        string text = " ";
        switch (ManagerBase<GameManager>.Instance.Language())
        {
            case 0:
                if (itemsTextDic_CN.ContainsKey(txtID))
                {
                    text = itemsTextDic_CN[txtID];
                }
                break;
            case 1:
                if (itemsTextDic_EN.ContainsKey(txtID))
                {
                    text = itemsTextDic_EN[txtID];
                }
                break;
            case 2:
                if (itemsTextDic_JP.ContainsKey(txtID))
                {
                    text = itemsTextDic_JP[txtID];
                }
                break;
            case 3:
                if (itemsTextDic_RU.ContainsKey(txtID))
                {
                    text = itemsTextDic_RU[txtID];
                }
                break;
            case 4:
                if (itemsTextDic_KR.ContainsKey(txtID))
                {
                    text = itemsTextDic_KR[txtID];
                }
                break;
            case 5:
                if (itemsTextDic_FR.ContainsKey(txtID))
                {
                    text = itemsTextDic_FR[txtID];
                }
                break;
            case 6:
                if (itemsTextDic_DE.ContainsKey(txtID))
                {
                    text = itemsTextDic_DE[txtID];
                }
                break;
            case 7:
                if (itemsTextDic_ES.ContainsKey(txtID))
                {
                    text = itemsTextDic_ES[txtID];
                }
                break;
            case 8:
                if (itemsTextDic_PT.ContainsKey(txtID))
                {
                    text = itemsTextDic_PT[txtID];
                }
                break;
        }
        return text;
     }
    /// <summary>
    /// Talk lines for the current language, with the same language mapping and " " default as
    /// above. AyaReport types these out character by character, so a missing id types a single
    /// space. EAWarning shows id 0 from here.
    /// </summary>
    public string GetTextByTalk(int txtID)
    {
        string text = " ";
        switch (ManagerBase<GameManager>.Instance.Language())
        {
            case 0:
                if (talkTextDic_CN.ContainsKey(txtID))
                {
                    text = talkTextDic_CN[txtID];
                }
                break;
            case 1:
                if (talkTextDic_EN.ContainsKey(txtID))
                {
                    text = talkTextDic_EN[txtID];
                }
                break;
            case 2:
                if (talkTextDic_JP.ContainsKey(txtID))
                {
                    text = talkTextDic_JP[txtID];
                }
                break;
            case 3:
                if (talkTextDic_RU.ContainsKey(txtID))
                {
                    text = talkTextDic_RU[txtID];
                }
                break;
            case 4:
                if (talkTextDic_KR.ContainsKey(txtID))
                {
                    text = talkTextDic_KR[txtID];
                }
                break;
            case 5:
                if (talkTextDic_FR.ContainsKey(txtID))
                {
                    text = talkTextDic_FR[txtID];
                }
                break;
            case 6:
                if (talkTextDic_DE.ContainsKey(txtID))
                {
                    text = talkTextDic_DE[txtID];
                }
                break;
            case 7:
                if (talkTextDic_ES.ContainsKey(txtID))
                {
                    text = talkTextDic_ES[txtID];
                }
                break;
            case 8:
                if (talkTextDic_PT.ContainsKey(txtID))
                {
                    text = talkTextDic_PT[txtID];
                }
                break;
        }
        return text;
    }
    /// <summary>
    /// 将String加色
    /// </summary>
    /// <param name="txtStr"></param>
    /// <param name="colorStr"></param>
    /// <returns></returns>
    public string AddColorForString(string txtStr, string colorStr)
    {
        // colorStr is placed in front unchanged, so it must be the full opening tag. For example,
        // "<color=#FF0000>" and "Hi" give "<color=#FF0000>Hi</color>".
        return ToolManager.StringSplicing(colorStr, txtStr, "</color>");
    }

}
