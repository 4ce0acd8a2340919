/*
 * Stores a difficulty choice under the PlayerPrefs key "Difficulty", hides the selection panel and
 * shows the chosen option's sprite on the diffi image, while main switches to the "Main" scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class difficulty : MonoBehaviour {
    public GameObject panel;
    public GameObject diffi;
    public GameObject easy1;
    public GameObject medium1;
    public GameObject hard1;

    void Start () {
    }
	
	void Update () {
	}

    public void easy()
    {
        // PlayerPrefs keeps this string across scene loads, so later scenes can read it by the
        // same key.
        PlayerPrefs.SetString("Difficulty", "easy");
        panel.SetActive(false);
        diffi.GetComponent<Image>().sprite = easy1.GetComponent<Image>().sprite;
    }

    public void medium()
    {
        PlayerPrefs.SetString("Difficulty", "medium");
        panel.SetActive(false);
        diffi.GetComponent<Image>().sprite = medium1.GetComponent<Image>().sprite;
    }

    public void hard()
    {
        PlayerPrefs.SetString("Difficulty", "hard");
        panel.SetActive(false);
        diffi.GetComponent<Image>().sprite = hard1.GetComponent<Image>().sprite;
    }

    public void main()
    {
        Application.LoadLevel("Main");
    }



}
