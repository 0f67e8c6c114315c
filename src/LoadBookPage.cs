using UnityEngine;

public class LoadBookPage : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	    
	}

    void OnMouseDown()
    {
        // Requires a scene named "BookPage" in the build settings.
        Application.LoadLevel("BookPage");
    }
}
