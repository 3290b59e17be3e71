/// <summary>
/// Kind of pooled UI object; RichTextResourceManager keeps one list per kind.
/// </summary>
public enum RichTextResourceType
{
    Image,
    ImageFrameAnimation,
}
