/*
 * Shows one of twenty-five scripture images, chosen at random, on this object's GUITexture when
 * the scene starts. Start fills a list of resource paths, draws a number and loads the matching
 * Texture2D from a Resources folder. Update does nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class RandomScripture : MonoBehaviour {

    public GUITexture ScriptureTexture;
    public List<string> ScriptureTextures;
	
	// Use this for initialization
	void Start () {

        // Any GUITexture set in the Inspector is replaced by the one on this same GameObject.
        ScriptureTexture = GetComponent<GUITexture>();

        // Any list set in the Inspector is discarded, so the choice is always among exactly the
        // paths added below.
        ScriptureTextures = new List<string>();

        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_1");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_2");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_3");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_4");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_5");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_6");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_7");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_8");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_9");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_10");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_11");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_12");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_13");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_14");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_15");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_16");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_17");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_18");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_19");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_20");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_21");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_22");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_23");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_24");
        ScriptureTextures.Add("MainMenuScriptures/MainMenu_Scriptures_25");

        // The integer overload of Random.Range excludes its upper bound, so with 25 entries this
        // yields 1 to 25 inclusive.
        var randomNumber = Random.Range(1, ScriptureTextures.Count + 1);

        Debug.Log("Random chose " + randomNumber);

        // The number is one-based, so subtract one to get the list index. For example, a roll of
        // 25 gives index 24, the last entry.
        ScriptureTexture.texture = Resources.Load<Texture2D>(ScriptureTextures[randomNumber-1]);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
