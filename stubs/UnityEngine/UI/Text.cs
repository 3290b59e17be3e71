// Stands in for Unity's UI: the Text graphic, its font data and its text generator.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight,
    }

    public class FontData
    {
        public static FontData defaultFontData
        {
            get { return new FontData { fontSize = 14, alignment = TextAnchor.UpperLeft }; }
        }

        public Font font { get; set; }

        public int fontSize { get; set; }

        public TextAnchor alignment { get; set; }
    }

    public struct TextGenerationSettings
    {
        public int fontSize;
        public Vector2 generationExtents;
    }

    /// <summary>
    /// Lays a text out on one line from the top left of its extents: one quad per source character, half the font size
    /// wide and the font size high; the characters of a &lt;...&gt; rich-text tag get zero-width quads.
    /// </summary>
    public class TextGenerator
    {
        private static readonly Regex tagRegex = new Regex(@"<[^<>]*>");
        private readonly List<UIVertex> m_Verts = new List<UIVertex>();

        /// <summary>
        /// Vertex positions in pixels, four per character: top left, top right, bottom right, bottom left.
        /// </summary>
        public IList<UIVertex> verts
        {
            get { return m_Verts; }
        }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            bool[] inTag = new bool[str.Length];
            for (Match match = tagRegex.Match(str); match.Success; match = match.NextMatch())
            {
                for (int i = match.Index; i < match.Index + match.Length; i++)
                {
                    inTag[i] = true;
                }
            }

            m_Verts.Clear();
            float x = -settings.generationExtents.x / 2;
            float top = settings.generationExtents.y / 2;
            float bottom = top - settings.fontSize;
            for (int i = 0; i < str.Length; i++)
            {
                float right = inTag[i] ? x : x + settings.fontSize / 2f;
                m_Verts.Add(new UIVertex { position = new Vector3(x, top, 0) });
                m_Verts.Add(new UIVertex { position = new Vector3(right, top, 0) });
                m_Verts.Add(new UIVertex { position = new Vector3(right, bottom, 0) });
                m_Verts.Add(new UIVertex { position = new Vector3(x, bottom, 0) });
                x = right;
            }
            return true;
        }
    }

    public class Text : MaskableGraphic
    {
        private FontData m_FontData = FontData.defaultFontData;
        private string m_Text = "";
        private TextGenerator m_TextCache;

        protected bool m_DisableFontTextureRebuiltCallback;

        protected Text()
        {
        }

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? "";
                SetVerticesDirty();
            }
        }

        public Font font
        {
            get { return m_FontData.font; }
            set
            {
                m_FontData.font = value;
                SetVerticesDirty();
            }
        }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
        }

        /// <summary>
        /// The stand-in's canvas draws one unit per pixel.
        /// </summary>
        public float pixelsPerUnit
        {
            get { return 1; }
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings { fontSize = m_FontData.fontSize, generationExtents = extents };
        }

        /// <summary>
        /// The anchor's place in a unit rect, e.g. (0, 1) for UpperLeft and (1, 0) for LowerRight.
        /// </summary>
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            return new Vector2((int)anchor % 3 * 0.5f, 1 - (int)anchor / 3 * 0.5f);
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (font == null)
                return;

            cachedTextGenerator.Populate(text, GetGenerationSettings(rectTransform.rect.size));
            IList<UIVertex> verts = cachedTextGenerator.verts;
            UIVertex[] quad = new UIVertex[4];
            toFill.Clear();
            for (int i = 0; i < verts.Count; i++)
            {
                quad[i & 3] = verts[i];
                quad[i & 3].position *= 1 / pixelsPerUnit;
                if ((i & 3) == 3)
                {
                    toFill.AddUIVertexQuad(quad);
                }
            }
        }
    }
}
