using UnityEngine;
using UnityEngine.UI;

public class LanguageChoice : MonoBehaviour
{
    private void Awake()
    {
        // Needs at least nine Button children. choice gives each listener its own index, since the for
        // variable is shared across iterations.
        for (int i = 0; i < 9; i++)
        {
            int choice = i;
            transform.GetChild(i).GetComponent<Button>().onClick.AddListener(()=> GetLanguage(choice));
        }
    }

    private void FixedUpdate()
    {
        if (!ManagerBase<StartWindow>.Instance.CheckMenu())
        {
            Close();
        }
    }

    private void GetLanguage(int languageIndex)
    {
        // Setting 14 holds the language index. The F2 help texts refresh last so they use the new
        // choice.
        ManagerBase<GameManager>.Instance.settingDic[14] = languageIndex;
        ManagerBase<DataHub>.Instance.SaveSetting();
        ManagerBase<StartWindow>.Instance.Refresh();
        Close();
        ManagerBase<HintTips>.Instance.Refresh();
        ManagerBase<HintControl>.Instance.Refresh();
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
