using UnityEngine;

public class PrevPage : MonoBehaviour {

    public GUITexture NextPage;
    public PageSetup Pagesetup;
    public GUITexture PicPage;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {
        // Stops at the first page so the index never goes below zero.
        if (Pagesetup.PageIndex <= 0)
        {
            return;
        }

        Pagesetup.PageIndex--;
        // Index is stepped back first so the shown texture matches PageIndex.
        PicPage.texture = Pagesetup.Pages[Pagesetup.PageIndex];
    }
}
