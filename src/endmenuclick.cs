/*
 * Drives the pause menu: pause toggles the Restart, MainMenu and Quit objects and freezes or
 * resumes time, while the restart and menu handlers load a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class endmenuclick : MonoBehaviour {
    public  GameObject Restart;
    public    GameObject MainMenu;
    public  GameObject Quit;
    /// <summary>
    /// True while the menu is hidden, and each pause call flips it.
    /// </summary>
    public bool check=true;
    void Start () {
	
	}

    public void OnclickRestrt()
    {
        // A pause leaves timeScale at 0, and that value would carry into the loaded scene.
        Time.timeScale = 1;
        Application.LoadLevel("SniperWarfare");
    }

    public void OnClickQuit()
    {

        Application.Quit();
    }

    public void OnClickMenu()
    {
        Time.timeScale = 1;
        Application.LoadLevel("main");
    }

    public void pause()
    {
        if (check)
        {
            Restart.SetActive(true);
            MainMenu.SetActive(true);
            Quit.SetActive(true);

            Time.timeScale = 0;
            check = false;
        }

        else if (check == false)
        {
            Restart.SetActive(false);
            MainMenu.SetActive(false);
            Quit.SetActive(false);
            Time.timeScale = 1;
            check=true;
        }

    }
    void Update () {
	
	}
}
