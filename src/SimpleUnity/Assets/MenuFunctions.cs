using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuFunctions : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Public so a UI Button's OnClick can call it. "Level_1" must be listed in Build Settings.
    /// </summary>
    public void RestartGame_L1()
    {
        SceneManager.LoadScene("Level_1");
    }
}
