using UnityEngine;
using UnityEngine.UI;

public class LanguageChoice : MonoBehaviour
{
    private void Awake()
    {
        // Needs at least nine Button children. ii gives each listener its own index, since the for
        // variable is shared across iterations.
        for (int i = 0; i < 9; i++)
        {
            int ii = i;
            transform.GetChild(i).GetComponent<Button>().onClick.AddListener(()=> GetLanguage(ii));
        }
    }

    private void FixedUpdate()
    {
        if (!ManagerBase<StartWindow>.Instance.CheckMenu())
        {
            Close();
        }
    }

    private void GetLanguage(int iddd)
    {
        // Setting 14 holds the language index. The F2 help texts refresh last so they use the new
        // choice.
        ManagerBase<GameManager>.Instance.settingDic[14] = iddd;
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
