/*
 * The button's click opens the QuitWindow rather than ending the application itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameExitDoor : MonoBehaviour
{
    private void Awake()
    {
        this.transform.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            ExitGame();
        });
    }
    private void WantExitGame()
    {

    }
    private void ExitGame()
    {
        ManagerBase<QuitWindow>.Instance.Open();
    }

}
