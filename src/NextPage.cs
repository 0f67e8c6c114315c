using UnityEngine;

public class NextPage : MonoBehaviour {

    public GUITexture PrevPage;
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
        // Stops at the last page; an empty Pages list also returns here.
        if (Pagesetup.PageIndex >= Pagesetup.Pages.Count - 1)
        {
            return;
        }

        Pagesetup.PageIndex++;
        // Index is advanced first so the shown texture matches PageIndex.
        PicPage.texture = Pagesetup.Pages[Pagesetup.PageIndex];
    }
}
