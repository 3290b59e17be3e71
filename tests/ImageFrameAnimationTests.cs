/*
 * Drives ImageFrameAnimation over three sprites by stepping frames of 0.15 seconds and reading its
 * Image's sprite names, checking direction, looping, pausing and reversing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ImageFrameAnimationTests
{
    private readonly Sprite[] sprites = { new Sprite { name = "a" }, new Sprite { name = "b" }, new Sprite { name = "c" } };
    /// <summary>
    /// xUnit makes a new instance for each test case, so each case gets its own animation object.
    /// </summary>
    private readonly ImageFrameAnimation animation = new GameObject("Animation").AddComponent<ImageFrameAnimation>();

    /// <summary>
    /// The sprite shown now, then after each of count frames longer than the interval.
    /// </summary>
    private string Run(int count)
    {
        Image image = animation.gameObject.GetComponent<Image>();
        List<string> shown = new List<string> { image.sprite.name };
        for (int i = 0; i < count; i++)
        {
            Frame.Step(0.15f);
            shown.Add(image.sprite.name);
        }
        return string.Join(" ", shown);
    }

    [Theory]
    [InlineData(true, true, "a b c a b")]
    [InlineData(true, false, "a b c c c")]
    [InlineData(false, true, "c b a c b")]
    [InlineData(false, false, "c b a a a")]
    public void Frames_WrapWhenLooping_StopAtTheEndOtherwise(bool isForward, bool isLoop, string expected)
    {
        // Forward starts at a and reverse at c. Without looping the last frame repeats, e.g.
        // forward gives a b c c c.
        animation.Init(sprites, true, isForward, isLoop);

        Assert.Equal(expected, Run(4));
    }

    [Fact]
    public void PauseHolds_PlayReverseAndPlayTurnFromTheCurrentFrame()
    {
        // With false as the second argument nothing advances until Play.
        animation.Init(sprites, false);
        Assert.Equal("a a", Run(1));

        animation.Play();
        Assert.Equal("a b", Run(1));
        animation.Pause();
        Assert.Equal("b b", Run(1));
        animation.PlayReverse();
        // Reverse from b goes to a, then wraps round to c.
        Assert.Equal("b a c", Run(2));
        animation.Play();
        // Play turns forward again from c, wrapping to a.
        Assert.Equal("c a", Run(1));
    }
}
