/*
 * Tests RichText's underline links end to end. Text with two underline tags is laid out for a
 * frame, and clicks are aimed at the centres of generated glyph quads. A listener must get the
 * event name and parameter only for glyphs inside a tag, and TestRichText must log them. Each tag
 * must get an Image child sized under its glyphs, reused after a rebuild.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class RichTextTests
{
    private const string TwoLinks = "Read <material=underline c=#ff0000 h=2 n=open p=rules>rules</material> or "
        + "<material=underline c=#00f h=3 n=close p=now>close</material>";

    private static RichText Build(string text)
    {
        RichText richText = new GameObject("RichText").AddComponent<RichText>();
        richText.rectTransform.sizeDelta = new Vector2(400, 20);
        richText.font = new Font();
        richText.text = text;
        // One frame lays out the text, so the generator's vertices and the underline images exist
        // before a test reads them.
        Frame.Step(0.02f);
        return richText;
    }

    /// <summary>
    /// Clicks the middle of the glyph at index, as the event system would.
    /// </summary>
    private static void Click(RichText richText, int index)
    {
        IList<UIVertex> verts = richText.cachedTextGenerator.verts;
        // Each glyph has four vertices, and its index is its position in the raw string, markup
        // included. Vertex 0 is top-left and vertex 2 bottom-right, so their midpoint is the
        // glyph's centre.
        Vector3 topLeft = verts[index * 4].position, bottomRight = verts[index * 4 + 2].position;
        richText.OnPointerClick(new PointerEventData { position = new Vector2((topLeft.x + bottomRight.x) / 2, (topLeft.y + bottomRight.y) / 2) });
    }

    private static List<GameObject> ActiveUnderlines(RichText richText)
    {
        List<GameObject> underlines = new List<GameObject>();
        for (int i = 0; i < richText.transform.childCount; i++)
        {
            GameObject go = richText.transform.GetChild(i).gameObject;
            // Underlines given back to the pool remain as inactive children, so only active ones
            // are counted.
            if (go.activeSelf)
            {
                underlines.Add(go);
            }
        }
        return underlines;
    }

    [Fact]
    public void TestRichText_LogsTheEventNameAndParameterOfEachClickedTag()
    {
        RichText richText = Build(TwoLinks);
        TestRichText testRichText = new GameObject("TestRichText").AddComponent<TestRichText>();
        testRichText.richText = richText;
        Frame.Step(0.02f);

        string[] log = ConsoleLog.Capture(() =>
        {
            Click(richText, TwoLinks.IndexOf("rules<"));
            Click(richText, TwoLinks.IndexOf("close<"));
        });

        Assert.Equal(new[] { "open", "rules", "close", "now" }, log);
    }

    [Fact]
    public void Click_ReachesTheListenerOnlyOnTheGlyphsOfATag()
    {
        RichText richText = Build(TwoLinks);
        List<string> clicks = new List<string>();

        // This click comes before any listener is set and is not recorded.
        Click(richText, TwoLinks.IndexOf("rules<"));
        richText.SetListener((name, para) => clicks.Add(name + " " + para));
        // The glyphs les lie inside the rules span, so any glyph of a tag counts, not just its
        // first.
        Click(richText, TwoLinks.IndexOf("les<"));
        Click(richText, TwoLinks.IndexOf("Read"));
        Click(richText, TwoLinks.IndexOf(" or"));

        Assert.Equal(new[] { "open rules" }, clicks);
    }

    [Fact]
    public void Rebuild_PlacesOneImagePerUnderlineUnderItsGlyphs_AndGivesEarlierOnesBack()
    {
        RichText richText = Build(TwoLinks);

        List<GameObject> underlines = ActiveUnderlines(richText);
        Assert.Equal(2, underlines.Count);
        IList<UIVertex> verts = richText.cachedTextGenerator.verts;
        int start = TwoLinks.IndexOf("rules<");
        // The underline spans from the left edge of r to the right edge of s, the fifth glyph of
        // rules.
        float left = verts[start * 4].position.x, right = verts[(start + 4) * 4 + 1].position.x;
        float bottom = verts[start * 4 + 3].position.y;
        RectTransform first = (RectTransform)underlines[0].transform;
        Assert.Equal(new Color(1, 0, 0, 1), underlines[0].GetComponent<Image>().color);
        Assert.Equal(new Vector2(right - left, 2), first.sizeDelta);
        // The underline is centred on the span, with its middle half its height (2 / 2 = 1) below
        // the glyphs' bottom.
        Assert.Equal(new Vector2((left + right) / 2, bottom - 1), first.anchoredPosition);
        Assert.Equal(new Color(0, 0, 1, 1), underlines[1].GetComponent<Image>().color);
        Assert.Equal(3, ((RectTransform)underlines[1].transform).sizeDelta.y);

        richText.text = "<material=underline>one</material>";
        Frame.Step(0.02f);

        GameObject reused = Assert.Single(ActiveUnderlines(richText));
        // The single underline for the new text is one of the objects the first build used.
        Assert.Contains(reused, underlines);
    }
}
