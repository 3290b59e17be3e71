/*
 * Draws text and, for each underline tag parsed from it, places a pooled Image beneath that tag's
 * glyphs; a click on those glyphs passes the tag's event name and parameter to the listener. Each
 * mesh rebuild hands the previous underline images back to the shared RichTextResourceManager
 * pool, reparses the text and takes new ones. Clicks are tested against the tags and generator
 * vertices of the latest rebuild, so before the first rebuild no click finds a tag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Text that draws each underline tag as a pooled image beneath its glyphs and reports clicks on them.
/// </summary>
public class RichText : Text, IPointerClickHandler
{
    private readonly RichTextParser parser = new RichTextParser();
    /// <summary>
    /// Underline images taken from the pool in the last rebuild; they are handed back at the start
    /// of the next one.
    /// </summary>
    private readonly List<GameObject> underlineList = new List<GameObject>();
    private List<RichTextTag> tagList = new List<RichTextTag>();
    private Action<string, string> listener;

    /// <summary>
    /// Called with the event name and parameter of each underline tag clicked.
    /// </summary>
    public void SetListener(Action<string, string> listener)
    {
        this.listener = listener;
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        // Fills cachedTextGenerator.verts, which GetGlyphRect reads, so it must run before the
        // underlines are placed.
        base.OnPopulateMesh(toFill);

        for (int i = 0; i < underlineList.Count; i++)
        {
            RichTextResourceManager.Instance.SetPoolObject(RichTextResourceType.Image, underlineList[i]);
        }
        underlineList.Clear();

        parser.Parse(text, out tagList);
        for (int i = 0; i < tagList.Count; i++)
        {
            if (tagList[i].tagType != RichTextTagType.Underline)
            {
                continue;
            }

            RichTextUnderlineTag tag = (RichTextUnderlineTag)tagList[i];
            Rect glyphRect = GetGlyphRect(tag);
            GameObject go = RichTextResourceManager.Instance.GetPoolObject(RichTextResourceType.Image);
            Image image = go.GetComponent<Image>();
            image.color = tag.color;
            image.rectTransform.SetParent(rectTransform, false);
            image.rectTransform.sizeDelta = new Vector2(glyphRect.width, tag.height);
            // Centred on the glyphs horizontally, and half the underline's height below their
            // bottom so its top edge meets it; e.g. yMin -4 and height 2 give y -5, spanning -6 to
            // -4.
            image.rectTransform.anchoredPosition = new Vector2(glyphRect.center.x, glyphRect.yMin - tag.height / 2);
            underlineList.Add(go);
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (listener == null)
        {
            return;
        }

        Vector2 localPoint;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out localPoint);
        for (int i = 0; i < tagList.Count; i++)
        {
            if (tagList[i].tagType == RichTextTagType.Underline && GetGlyphRect(tagList[i]).Contains(localPoint))
            {
                RichTextUnderlineTag tag = (RichTextUnderlineTag)tagList[i];
                listener(tag.eventName, tag.eventParameter);
                // Only the first tag whose glyphs contain the point is reported.
                return;
            }
        }
    }

    /// <summary>
    /// Bounds, in local units, of the glyph quads from tag.start to tag.end, four vertices each.
    /// </summary>
    private Rect GetGlyphRect(RichTextTag tag)
    {
        IList<UIVertex> verts = cachedTextGenerator.verts;
        float unitsPerPixel = 1 / pixelsPerUnit;
        float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
        // tag.end is inclusive: start 2 and end 4 read vertices 8 to 19, three quads.
        for (int i = tag.start * 4; i < (tag.end + 1) * 4; i++)
        {
            Vector3 position = verts[i].position * unitsPerPixel;
            xMin = Math.Min(xMin, position.x);
            yMin = Math.Min(yMin, position.y);
            xMax = Math.Max(xMax, position.x);
            yMax = Math.Max(yMax, position.y);
        }
        return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
    }
}
