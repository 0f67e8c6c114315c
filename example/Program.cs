// The host's part, which the engine plays in a game: creates the scenes' objects, sends them Start,
// then turns the object names typed on standard input into clicks.
using System;
using System.Linq;
using UnityEngine;

var scripture = new GameObject("scripture");
var scriptureTexture = scripture.AddComponent<GUITexture>();
scripture.AddComponent<RandomScripture>();
var read = new GameObject("read");
read.AddComponent<LoadBookPage>();
var link = new GameObject("link");
// The first argument is the link's URL; it is null when no arguments are given.
link.AddComponent<LaunchURL>().URL = args.FirstOrDefault();

var setup = new GameObject("setup").AddComponent<PageSetup>();
// Each further argument becomes one page, in order, with only its name set.
setup.Pages = args.Skip(1).Select(arg => new Texture2D { name = arg }).ToList();
var page = new GameObject("page").AddComponent<GUITexture>();
// The first page is shown before any click; the picture stays empty when fewer than two arguments
// are given.
page.texture = setup.Pages.FirstOrDefault();
var next = new GameObject("next");
var nextPage = next.AddComponent<NextPage>();
nextPage.Pagesetup = setup;
nextPage.PicPage = page;
var prev = new GameObject("prev");
var prevPage = prev.AddComponent<PrevPage>();
prevPage.Pagesetup = setup;
prevPage.PicPage = page;

// Only these four objects can be clicked. A typed name must equal one of their names once trimmed.
var buttons = new[] { read, link, next, prev }.ToDictionary(button => button.name);
foreach (var sceneObject in new[] { scripture, read, link, setup.gameObject, page.gameObject, next, prev })
{
    sceneObject.SendMessage("Start");
}
// The ?. prints an empty name when no texture was set.
Console.WriteLine("Scripture shown: " + scriptureTexture.texture?.name);

string line;
while ((line = Console.ReadLine()) != null)
{
    if (!buttons.TryGetValue(line.Trim(), out var button))
    {
        Console.WriteLine("Unknown object: " + line);
        continue;
    }
    button.SendMessage("OnMouseDown");
    // This prints after every known click, including read and link.
    Console.WriteLine("Page " + setup.PageIndex + ": " + page.texture?.name);
}
