/*
 * Scans rich text for material opening and closing tags. Each closing tag is paired with the most
 * recent unmatched opening tag through a stack, and each pair becomes a RichTextTag spanning the
 * enclosed characters of the raw string. The list returned is reused and is cleared by the next
 * Parse.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;
using System;

public class RichTextParser
{
    private const string endStr = "</material>";

	private Stack<RichTextTagParser> tagParserStack;
	private List<RichTextTag> tagList;

	public RichTextParser()
	{
		tagParserStack = new Stack<RichTextTagParser>();
		tagList = new List<RichTextTag>();
	}

	private static readonly Regex regex = new Regex(@"</*material[^>]*>");


    public void Parse(string richText, out List<RichTextTag> tags)
    {
		tagParserStack.Clear();
		tagList.Clear();

		for (Match match = regex.Match(richText); match.Success; match = match.NextMatch())
		{
			if (match.Value == endStr)
			{
				if (tagParserStack.Count > 0)
				{
					var tagParser = tagParserStack.Pop();
					// For "<material=underline>ab</material>", start is 20 and the closing tag
					// sits at 22, so end is 21. Empty content gives end < start and is skipped.
					tagParser.end = match.Index - 1;

					if (tagParser.end >= tagParser.start)
					{
						var tag = tagParser.Parse();
						if (tag != null)
						{
							tagList.Add(tag);
						}
					}
				}
			}
			else
			{
				var tagParser = new RichTextTagParser();
				tagParser.content = match.Value;
				tagParser.start = match.Index + match.Length;
				tagParserStack.Push(tagParser);
			}
		}

		tags = tagList;
    }
}
