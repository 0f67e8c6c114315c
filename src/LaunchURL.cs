using UnityEngine;

public class LaunchURL : MonoBehaviour
{
    public string URL;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Opens the configured link when this object's collider is clicked or touched.
    /// </summary>
    void OnMouseDown()
    {
        Application.OpenURL(URL);
    }
}
