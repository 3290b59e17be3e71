/*
 * Exercises the RichTextResourceManager pool. Objects handed back are deactivated, then
 * reactivated when taken again, and destroyed objects are passed over. Each resource type builds
 * its own kind of object, and sprites load by path, either as a batch through a callback or
 * straight onto an Image.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RichTextResourceManagerTests
{
    private readonly RichTextResourceManager pool = RichTextResourceManager.Instance;

    [Fact]
    public void ObjectGivenBack_ComesBackActive()
    {
        GameObject go = pool.GetPoolObject(RichTextResourceType.Image);

        pool.SetPoolObject(RichTextResourceType.Image, go);
        Assert.False(go.activeSelf);
        GameObject again = pool.GetPoolObject(RichTextResourceType.Image);

        Assert.Same(go, again);
        Assert.True(again.activeSelf);
    }

    [Fact]
    public void DestroyedObjects_AreSkipped()
    {
        GameObject kept = pool.GetPoolObject(RichTextResourceType.Image);
        GameObject destroyed = pool.GetPoolObject(RichTextResourceType.Image);
        pool.SetPoolObject(RichTextResourceType.Image, kept);
        pool.SetPoolObject(RichTextResourceType.Image, destroyed);

        // Object here is UnityEngine.Object, since System isn't imported. The destroyed object is
        // still in the pool and must be skipped on the next take.
        Object.Destroy(destroyed);

        Assert.Same(kept, pool.GetPoolObject(RichTextResourceType.Image));
    }

    [Fact]
    public void EachType_MakesItsOwnObject()
    {
        GameObject image = pool.GetPoolObject(RichTextResourceType.Image);
        GameObject animation = pool.GetPoolObject(RichTextResourceType.ImageFrameAnimation);

        Assert.Null(image.GetComponent<ImageFrameAnimation>());
        Assert.NotNull(animation.GetComponent<ImageFrameAnimation>());
        foreach (GameObject go in new[] { image, animation })
        {
            // The animation object is built on an Image too, with the same raycast and layer
            // settings.
            Assert.False(go.GetComponent<Image>().raycastTarget);
            Assert.Equal(5, go.layer);
        }
    }

    [Fact]
    public void LoadSprites_FiresOnce_WithTheSpritesInPathOrder()
    {
        List<List<Sprite>> calls = new List<List<Sprite>>();

        pool.LoadSprite(new[] { "frames/frame_2", "frames/frame_0" }, sprites => calls.Add(sprites));

        // The callback has already run, exactly once, by the time LoadSprite returns.
        List<Sprite> loaded = Assert.Single(calls);
        // Sprites follow the order of the paths passed in, unsorted, and each is named by its
        // path.
        Assert.Equal(new[] { "frames/frame_2", "frames/frame_0" }, loaded.Select(s => s.name));
        Assert.Equal(32, loaded[0].rect.width);
    }

    [Fact]
    public void SetSprite_SetsTheImagesSprite_NullWhereNoFile()
    {
        Image image = pool.GetPoolObject(RichTextResourceType.Image).GetComponent<Image>();

        pool.SetSprite("frames/frame_1", image);
        Assert.Equal("frames/frame_1", image.sprite.name);

        pool.SetSprite("frames/missing", image);
        // A missing file clears the sprite rather than keeping the previous one.
        Assert.Null(image.sprite);
    }
}
