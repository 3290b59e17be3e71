/*
 * Base for a parsed tag: its character range, its type, and a key-value setter.
 */
using UnityEngine;

public abstract class RichTextTag
{
    public int start;
    public int end;

    public abstract RichTextTagType tagType { get; }

    public abstract void SetValue(string key, string value);
}
