/*
 * Builds objects the way the host program does, sends them Start or OnMouseDown, and checks the
 * page index, the texture shown and what was printed. BookPage wires one PageSetup shared by a
 * NextPage and a PrevPage that both write to the same picture. Send redirects console output to
 * capture what one message prints.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Drives the scripts as the host does; one class, since some tests read the console.
public class ScriptTests
{
    /// <summary>
    /// The picture starts on the first page, or with no texture when no pages are given.
    /// </summary>
    static (PageSetup setup, GUITexture picture, GameObject next, GameObject prev) BookPage(params string[] pages)
    {
        var setup = new GameObject("setup").AddComponent<PageSetup>();
        setup.Pages = pages.Select(page => new Texture2D { name = page }).ToList();
        var picture = new GameObject("page").AddComponent<GUITexture>();
        picture.texture = setup.Pages.FirstOrDefault();
        var next = new GameObject("next");
        var nextPage = next.AddComponent<NextPage>();
        nextPage.Pagesetup = setup;
        nextPage.PicPage = picture;
        var prev = new GameObject("prev");
        var prevPage = prev.AddComponent<PrevPage>();
        prevPage.Pagesetup = setup;
        prevPage.PicPage = picture;
        return (setup, picture, next, prev);
    }

    static string Send(GameObject target, string message)
    {
        // The fresh writer makes the returned text hold only what this one message printed, and
        // Trim drops the trailing newline.
        var output = new StringWriter();
        Console.SetOut(output);
        target.SendMessage(message);
        return output.ToString().Trim();
    }

    [Fact]
    public void NextPageShowsTheNextPageAndStopsAtTheLast()
    {
        var book = BookPage("page1", "page2", "page3");
        book.next.SendMessage("OnMouseDown");
        Assert.Equal((1, "page2"), (book.setup.PageIndex, book.picture.texture.name));
        book.next.SendMessage("OnMouseDown");
        // With three pages, the third click would pass index 2, so index 2 and page3 are still
        // expected.
        book.next.SendMessage("OnMouseDown");
        Assert.Equal((2, "page3"), (book.setup.PageIndex, book.picture.texture.name));
    }

    [Fact]
    public void NextPageDoesNothingWithNoPages()
    {
        // With no pages, the test expects the index to stay 0 and the picture to stay empty.
        var book = BookPage();
        book.next.SendMessage("OnMouseDown");
        Assert.Equal(0, book.setup.PageIndex);
        Assert.Null(book.picture.texture);
    }

    [Fact]
    public void PrevPageShowsThePageBeforeAndStopsAtTheFirst()
    {
        var book = BookPage("page1", "page2", "page3");
        // Only the index is set here, so the picture still shows page1 until the first click.
        book.setup.PageIndex = 2;
        book.prev.SendMessage("OnMouseDown");
        Assert.Equal((1, "page2"), (book.setup.PageIndex, book.picture.texture.name));
        book.prev.SendMessage("OnMouseDown");
        book.prev.SendMessage("OnMouseDown");
        Assert.Equal((0, "page1"), (book.setup.PageIndex, book.picture.texture.name));
    }

    [Fact]
    public void BookButtonLoadsTheBookPage()
    {
        var read = new GameObject("read");
        read.AddComponent<LoadBookPage>();
        Assert.Equal("Application.LoadLevel(BookPage)", Send(read, "OnMouseDown"));
    }

    [Fact]
    public void LinkButtonOpensItsURL()
    {
        var link = new GameObject("link");
        link.AddComponent<LaunchURL>().URL = "https://example.org";
        Assert.Equal("Application.OpenURL(https://example.org)", Send(link, "OnMouseDown"));
    }

    [Fact]
    public void MainMenuShowsTheScriptureThatWasChosen()
    {
        var menu = new GameObject("scripture");
        var shown = menu.AddComponent<GUITexture>();
        var scripture = menu.AddComponent<RandomScripture>();
        // Stripping the printed prefix leaves the chosen number, which must end the shown
        // texture's name.
        var number = Send(menu, "Start").Replace("Random chose ", "");
        Assert.Equal("MainMenu_Scriptures_" + number, shown.texture.name);
        // Each listed path must name a file in the Resources folder beside the test program, since
        // Resources.Load gives null otherwise.
        Assert.All(scripture.ScriptureTextures, path => Assert.NotNull(Resources.Load<Texture2D>(path)));
    }
}
