/*
 * Text subclass that rebuilds the glyph mesh itself. cachedTextGenerator makes the vertices, and
 * each is scaled by 1/pixelsPerUnit and shifted by the sub-pixel offset that puts the alignment
 * anchor on a whole pixel. The vertices are then sent to VertexHelper four at a time as quads.
 * Every vertex position is also logged, grouped per quad, on each rebuild. The constructor reads
 * Text's private font data by reflection so the alignment is available here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Reflection;

public class RichTextTest : Text
{
    FontData fontData = FontData.defaultFontData;
    readonly UIVertex[] m_TempVerts = new UIVertex[4];

    protected RichTextTest()
    {
        // The field is looked up by name through reflection, so this depends on Text keeping a
        // private instance field called m_FontData.
        fontData = typeof(Text).GetField("m_FontData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this) as FontData;
    } 

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        // We don't care if we the font Texture changes while we are doing our Update.
        // The end result of cachedTextGenerator will be valid for this instance.
        // Otherwise we can get issues like Case 619238.
        m_DisableFontTextureRebuiltCallback = true;

        Vector2 extents = rectTransform.rect.size;

        var settings = GetGenerationSettings(extents);
        cachedTextGenerator.Populate(text, settings);

        Rect inputRect = rectTransform.rect;

        // get the text alignment anchor point for the text in local space
        Vector2 textAnchorPivot = GetTextAnchorPivot(fontData.alignment);
        Vector2 refPoint = Vector2.zero;
        // With upper-left alignment the pivot is (0,1), so a rect spanning x -50..50 and y -20..20
        // gives refPoint (-50, 20).
        refPoint.x = Mathf.Lerp(inputRect.xMin, inputRect.xMax, textAnchorPivot.x);
        refPoint.y = Mathf.Lerp(inputRect.yMin, inputRect.yMax, textAnchorPivot.y);

        // Determine fraction of pixel to offset text mesh.
        Vector2 roundingOffset = PixelAdjustPoint(refPoint) - refPoint;

        IList<UIVertex> verts = cachedTextGenerator.verts;
        // With pixelsPerUnit 2, a generated position (10, 4) becomes (5, 2).
        float unitsPerPixel = 1 / pixelsPerUnit;
        int vertCount = verts.Count;
        for (int i = 0; i < vertCount; i++)
        {
            if (i % 4 == 0)
            {
                Debug.Log("--------------------");
            }

            Debug.LogWarning(verts[i].position);
        }

        toFill.Clear();
        // The two loops differ only in adding the rounding offset; the else branch skips that work
        // when the offset is zero.
        if (roundingOffset != Vector2.zero)
        {
            for (int i = 0; i < vertCount; ++i)
            {
                // i & 3 equals i % 4, the slot within the current quad; a quad is sent once its
                // fourth slot is filled, and any leftover vertices are dropped.
                int tempVertsIndex = i & 3;
                m_TempVerts[tempVertsIndex] = verts[i];
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                m_TempVerts[tempVertsIndex].position.x += roundingOffset.x;
                m_TempVerts[tempVertsIndex].position.y += roundingOffset.y;
                if (tempVertsIndex == 3)
                {
                    toFill.AddUIVertexQuad(m_TempVerts);
                }
            }
        }
        else
        {
            for (int i = 0; i < vertCount; ++i)
            {
                int tempVertsIndex = i & 3;
                m_TempVerts[tempVertsIndex] = verts[i];
                m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                if (tempVertsIndex == 3)
                {
                    toFill.AddUIVertexQuad(m_TempVerts);
                }
            }
        }

        // Re-enabled so later font texture rebuilds trigger a refresh again.
        m_DisableFontTextureRebuiltCallback = false;
    }
}
