using UnityEngine;
using System.Collections.Generic;

public class PageSetup : MonoBehaviour {

    /// <summary>
    /// Shared page position read and changed by both page buttons.
    /// </summary>
    public int PageIndex;
    public List<Texture2D> Pages;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
