/// <summary>
/// Kind of a parsed rich-text tag.
/// </summary>
public enum RichTextTagType
{
    Underline,
}
