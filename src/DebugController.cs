using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's debug log: keeps each message with its level and prints it; the log window can be hidden.
/// </summary>
public class DebugController : ManagerBase<DebugController>
{
    public enum MessageDifficult
    {
        NORMAL,
        NECESSARY
    }

    public List<KeyValuePair<int, string>> debugContent = new List<KeyValuePair<int, string>>();

    public void WriteDebugContent(int level, string message)
    {
        debugContent.Add(new KeyValuePair<int, string>(level, message));
        Debug.Log(message);
    }

    public void WriteDebugContent(MessageDifficult level, string message)
    {
        WriteDebugContent((int)level, message);
    }

    public void CloseTheDebugContent()
    {
        gameObject.SetActive(false);
    }
}
