/*
 * Main menu button handlers: three load a scene by name, and fb opens a social profile link.
 */
using UnityEngine;

public class onclick : MonoBehaviour {


    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Onclickplay()
    {
        Application.LoadLevel("SniperWarfare");
    }

    public void OnclickHowTo()
    {
        Application.LoadLevel("Demo");
    }

    public void OnclickSettings()
    {
        Application.LoadLevel("Settings");
    }



    public void fb()
    {
        string fbLink = "fb://profile/000000000000000";
        string url = "https://www.facebook.com/examplestudio";
        float time = Time.timeSinceLevelLoad;

        Application.OpenURL(fbLink);
        // Time.timeSinceLevelLoad stays the same within one frame, so this difference is 0 and the
        // web address is opened after the app link too.
        if (Time.timeSinceLevelLoad - time <= 1.0f) 
           
        {

            Application.OpenURL(url);
        
        
        }
    }

}
