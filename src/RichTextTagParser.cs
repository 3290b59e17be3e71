/*
 * Turns one opening material tag into a RichTextTag. The first token after "material=" picks the
 * type; only "underline" builds one, while values starting with "#" and unknown values give null.
 * Each key=value pair in the rest is passed to SetValue, and the start and end positions are
 * copied over.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System;

public class RichTextTagParser
{
    private static readonly Regex tagRegex = new Regex(@"<material=([^>\s]+)([^>]*)>");
    private static readonly Regex paraRegex = new Regex(@"(\w+)=([^\s]+)");

    public string content;

    public int start;
    public int end;

    public RichTextTag Parse()
    {
        RichTextTag tag = null;
        Match match = tagRegex.Match(content);
        if (match.Success)
        {
            var tagValue = match.Groups[1].Value;
            if (!tagValue.StartsWith("#"))
            {
                var paraValue = match.Groups[2].Value;

                // For "<material=underline c=#ff0000 h=2>", group 2 is " c=#ff0000 h=2", which
                // yields the pairs c→#ff0000 and h→2.
                var para = paraRegex.Matches(paraValue);

                switch (tagValue)
                {
                    case "underline":
                        tag = new RichTextUnderlineTag();
                        break;
                }

                if (tag != null)
                {
                    tag.start = start;
                    tag.end = end;

                    for (int i = 0; i < para.Count; i++)
                    {
                        string key = para[i].Groups[1].Value;
                        string value = para[i].Groups[2].Value;
                        tag.SetValue(key, value);
                    }
                }
            }
        }

        return tag;
    }
}
