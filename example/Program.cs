/*
 * Runs six demonstrations in a fixed order, each building its objects in code, stepping the
 * engine's Frame and printing what results. Scripts from earlier demonstrations stay registered
 * with the Frame, so each later Frame.Step also starts or updates them while they are active. The
 * RichTextResourceManager.Instance pool is shared by the frame animation, the pool demonstration
 * and RichText's underlines, so what one leaves there can change what a later one gets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DragonBones;
using LuaFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Plays the host's part: builds each scene in code, runs its frames and prints what the scripts log and produce.
/// </summary>
public static class Program
{
    public static void Main()
    {
        ShowRichTextTest();
        ShowUnityUGUIDisplay();
        ShowImageFrameAnimation();
        ShowPool();
        ShowBluetoothDecoder();
        ShowTestRichText();
    }

    private static void Title(string title)
    {
        Console.WriteLine();
        Console.WriteLine("== " + title + " ==");
    }

    private static void ShowRichTextTest()
    {
        Title("1. RichTextTest: glyph vertex logs and the quads in its mesh");
        RichTextTest text = new GameObject("RichTextTest").AddComponent<RichTextTest>();
        text.rectTransform.sizeDelta = new Vector2(100, 20);
        text.font = new Font();
        text.text = "Hi!";
        // The step runs Start, then Update, then rebuilds the graphics marked dirty; the canvas
        // renderer holds a mesh only after such a rebuild, so the read below must follow it.
        Frame.Step(0.02f);

        Vector3[] vertices = text.canvasRenderer.GetMesh().vertices;
        for (int i = 0; i < vertices.Length; i += 4)
        {
            Console.WriteLine("quad " + i / 4 + ": " + string.Join(" ", vertices.Skip(i).Take(4)));
        }
    }

    private static void ShowUnityUGUIDisplay()
    {
        Title("2. UnityUGUIDisplay: shared mesh and main texture");
        UnityUGUIDisplay display = new GameObject("Armature").AddComponent<UnityUGUIDisplay>();
        display.sharedMesh = new Mesh { name = "armature mesh" };
        display.material = new Material { mainTexture = new Texture { name = "material texture" } };
        display.Rebuild(CanvasUpdate.PreRender);
        Frame.Step(0.02f);

        // The stub's Graphic.Rebuild hands over a new, unnamed Mesh, so the printed name shows
        // which mesh the display's own rebuild passed on.
        Console.WriteLine("canvas renderer holds: " + display.canvasRenderer.GetMesh().name);
        Console.WriteLine("mainTexture: " + display.mainTexture.name);
        display.texture = new Texture { name = "armature texture" };
        Console.WriteLine("mainTexture after texture is set: " + display.mainTexture.name);
    }

    private static void ShowImageFrameAnimation()
    {
        Title("3. ImageFrameAnimation from the pool, three sprites");
        GameObject go = RichTextResourceManager.Instance.GetPoolObject(RichTextResourceType.ImageFrameAnimation);
        ImageFrameAnimation animation = go.GetComponent<ImageFrameAnimation>();
        Image image = go.GetComponent<Image>();
        string[] paths = { "frames/frame_0", "frames/frame_1", "frames/frame_2" };
        RichTextResourceManager.Instance.LoadSprite(paths, sprites => animation.Init(sprites));
        // The sprite is read at once, so the LoadSprite callback must already have run Init and
        // set a sprite; a null sprite here throws.
        Console.WriteLine("start: " + image.sprite.name);

        RunFrames("forward", image, 4);
        animation.PlayReverse();
        RunFrames("reverse", image, 4);
        animation.Pause();
        RunFrames("paused", image, 2);
    }

    /// <summary>
    /// Each step lasts 0.15 s and the sprite name is taken after it, so the line shows the sprite
    /// in place at the end of each frame.
    /// </summary>
    private static void RunFrames(string label, Image image, int count)
    {
        List<string> shown = new List<string>();
        for (int i = 0; i < count; i++)
        {
            Frame.Step(0.15f);
            shown.Add(image.sprite.name);
        }
        Console.WriteLine(label + ": " + string.Join(", ", shown));
    }

    private static void ShowPool()
    {
        Title("4. RichTextResourceManager pool");
        RichTextResourceManager pool = RichTextResourceManager.Instance;
        GameObject image = pool.GetPoolObject(RichTextResourceType.Image);
        // Gives the image back, then takes twice: the first take shows whether the returned object
        // is reused, the second what an emptied list yields.
        pool.SetPoolObject(RichTextResourceType.Image, image);
        Console.WriteLine("given back, active: " + image.activeSelf);
        GameObject again = pool.GetPoolObject(RichTextResourceType.Image);
        Console.WriteLine("taken again, same object: " + (again == image) + ", active: " + again.activeSelf);
        GameObject another = pool.GetPoolObject(RichTextResourceType.Image);
        Console.WriteLine("pool empty, new object: " + (another != image));
    }

    private static void ShowBluetoothDecoder()
    {
        Title("5. BluetoothDecoder");
        // A solved cube: stickers 1-9 white, 10-18 orange, 19-27 blue, 28-36 yellow, 37-45 red, 46-54 green.
        int[] faceColors = { BluetoothDecoder.WHITE, BluetoothDecoder.ORANGE, BluetoothDecoder.BLUE,
            BluetoothDecoder.YELLOW, BluetoothDecoder.RED, BluetoothDecoder.GREEN };
        // Index 0 stays unused so sticker numbers index the array directly; (i - 1) / 9 picks the
        // face, e.g. sticker 9 gives 0 (white) and sticker 10 gives 1 (orange).
        int[] solved = new int[55];
        for (int i = 1; i <= 54; i++)
        {
            solved[i] = faceColors[(i - 1) / 9];
        }
        byte[] encoded = BluetoothDecoder.converseToAssembleType(solved);
        Console.WriteLine("solved cube encoded: " + BitConverter.ToString(encoded));

        byte[] packet = encoded.Concat(new byte[4]).ToArray();
        int[] stickers = BluetoothDecoder.ConverseToPaperType(packet);
        Console.WriteLine("packet " + BitConverter.ToString(packet) + " decoded:");
        for (int face = 0; face < 6; face++)
        {
            // The decoded array is read from index 1, as solved was filled, so face 1 prints
            // entries 10 to 18.
            Console.WriteLine("  stickers " + (face * 9 + 1) + "-" + (face * 9 + 9) + ": " + string.Join(" ", stickers.Skip(face * 9 + 1).Take(9)));
        }
    }

    private static void ShowTestRichText()
    {
        Title("6. TestRichText on a RichText with two underline tags");
        RichText richText = new GameObject("RichText").AddComponent<RichText>();
        richText.rectTransform.sizeDelta = new Vector2(400, 20);
        richText.font = new Font();
        richText.text = "Read <material=underline c=#ff0000 h=2 n=open p=rules>the rules</material> or "
            + "<material=underline c=#00f n=close p=now>close</material>.";
        TestRichText testRichText = new GameObject("TestRichText").AddComponent<TestRichText>();
        testRichText.richText = richText;
        // Q counts as pressed during this step only; both new scripts start before any Update, and
        // the rebuild that places the underlines comes after all Updates.
        Frame.Step(0.02f, KeyCode.Q);

        for (int i = 0; i < richText.transform.childCount; i++)
        {
            RectTransform underline = (RectTransform)richText.transform.GetChild(i);
            Console.WriteLine("underline at " + underline.anchoredPosition + ", size " + underline.sizeDelta
                + ", " + underline.gameObject.GetComponent<Image>().color);
        }

        Click(richText, "the rules");
        Click(richText, "close");
        // Read lies outside both tags, so this click reaches no listener.
        Click(richText, "Read");
    }

    /// <summary>
    /// Clicks the middle of the first glyph of word, as the event system would.
    /// </summary>
    private static void Click(RichText richText, string word)
    {
        // The stub generator gives each source character one quad, so verts[index * 4] and
        // verts[index * 4 + 2] are the glyph's top left and bottom right. "the rules" sits at
        // index 54: five 7-wide glyphs and the zero-width tag put it at x -165 to -158, y -4 to
        // 10, so the click lands at (-161.5, 3). For "close", IndexOf first finds n=close inside
        // the tag, a zero-width quad at the visible word's left edge.
        int index = richText.text.IndexOf(word);
        IList<UIVertex> verts = richText.cachedTextGenerator.verts;
        Vector3 topLeft = verts[index * 4].position, bottomRight = verts[index * 4 + 2].position;
        Console.WriteLine("click on \"" + word + "\":");
        richText.OnPointerClick(new PointerEventData { position = new Vector2((topLeft.x + bottomRight.x) / 2, (topLeft.y + bottomRight.y) / 2) });
    }
}
