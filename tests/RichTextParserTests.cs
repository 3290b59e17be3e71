/*
 * Checks RichTextParser on underline material tags: the span each covers, and the colour, height,
 * event name and parameter read from its attributes. It also checks how nested tags pair up, which
 * malformed input gives no tag, and how RichTextUnderlineTag.SetValue treats good and bad values.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RichTextParserTests
{
    [Fact]
    public void Parse_GivesEachUnderlineSpanWithItsValues()
    {
        string text = "a<material=underline c=#ff0000 h=2 n=open p=7>bc</material>d<material=underline>e</material>";

        new RichTextParser().Parse(text, out List<RichTextTag> tags);

        Assert.Equal(2, tags.Count);
        RichTextUnderlineTag first = (RichTextUnderlineTag)tags[0];
        Assert.Equal(RichTextTagType.Underline, first.tagType);
        // Start and end are indices into the raw text, markup included, and end is inclusive: for
        // bc the end is the index of c.
        Assert.Equal(text.IndexOf("bc"), first.start);
        Assert.Equal(text.IndexOf("bc") + 1, first.end);
        Assert.Equal(new Color(1, 0, 0, 1), first.color);
        Assert.Equal(2f, first.height);
        Assert.Equal("open", first.eventName);
        Assert.Equal("7", first.eventParameter);
        RichTextUnderlineTag second = (RichTextUnderlineTag)tags[1];
        Assert.Equal(text.IndexOf("e<"), second.start);
        Assert.Equal(text.IndexOf("e<"), second.end);
        // A tag with no attributes gets white colour, height 1 and no event name.
        Assert.Equal(Color.white, second.color);
        Assert.Equal(1f, second.height);
        Assert.Null(second.eventName);
    }

    [Fact]
    public void Parse_PairsEachCloserWithTheLatestOpener()
    {
        string text = "<material=underline n=outer>a<material=underline n=inner>b</material>c</material>";

        new RichTextParser().Parse(text, out List<RichTextTag> tags);

        // Tags are listed as they close, so the inner one comes first.
        RichTextUnderlineTag inner = (RichTextUnderlineTag)tags[0];
        RichTextUnderlineTag outer = (RichTextUnderlineTag)tags[1];
        Assert.Equal("inner", inner.eventName);
        Assert.Equal(text.IndexOf("b<"), inner.start);
        Assert.Equal(text.IndexOf("b<"), inner.end);
        Assert.Equal("outer", outer.eventName);
        Assert.Equal(text.IndexOf("a<"), outer.start);
        // The outer span runs from a to c, the markup of the inner tag lying between.
        Assert.Equal(text.IndexOf("c<"), outer.end);
    }

    [Theory]
    [InlineData("ab</material>")]
    [InlineData("<material=underline>ab")]
    [InlineData("<material=underline></material>")]
    [InlineData("<material=bold>ab</material>")]
    [InlineData("<material=#underline>ab</material>")]
    public void Parse_GivesNoTag_ForStrayCloserUnclosedOpenerEmptySpanUnknownOrHashName(string text)
    {
        new RichTextParser().Parse(text, out List<RichTextTag> tags);

        Assert.Empty(tags);
    }

    [Fact]
    public void UnderlineSetValue_ParsesColourAndHeight_BadValuesGiveDefaults()
    {
        RichTextUnderlineTag tag = new RichTextUnderlineTag();

        tag.SetValue("c", "#00ff0080");
        tag.SetValue("h", "3");
        // Eight hex digits carry alpha: hex 80 is 128, so alpha is 128/255.
        Assert.Equal(new Color(0, 1, 0, 128 / 255f), tag.color);
        Assert.Equal(3f, tag.height);

        tag.SetValue("c", "green");
        tag.SetValue("h", "thick");
        // Unparsable values give defaults, not the previous values: a colour of all zeros and a
        // height of 0.
        Assert.Equal(default(Color), tag.color);
        Assert.Equal(0f, tag.height);
    }
}
