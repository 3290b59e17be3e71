/*
 * Underline tag set from key-value pairs: c sets the color, h the height, n the event name and p
 * the event parameter. Unknown keys are ignored, and the defaults are white and height 1.
 */
using System.Globalization;
using UnityEngine;

public class RichTextUnderlineTag : RichTextTag
{
    public override RichTextTagType tagType { get { return RichTextTagType.Underline; } }
    
    public string eventName;
    public string eventParameter;

    public Color color = Color.white;
    public float height = 1;

    public override void SetValue(string key, string value)
    {
        switch (key)
        {
            case "c":
                // The value is an HTML color string such as #ff0000.
                ColorUtility.TryParseHtmlString(value, out color);
                break;
            case "h":
                // A bad value sets height to 0; a dot is the decimal separator in every culture.
                float.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out height);
                break;
            case "n":
                eventName = value;
                break;
            case "p":
                eventParameter = value;
                break;
        }
    }
}
