/*
 * Runs graphics components through engine frames and canvas rebuilds. RichTextTest must log each
 * glyph's vertices and build one quad per character. UnityUGUIDisplay must hand its shared mesh to
 * the renderer at the unculled pre-render step and on every frame, and must report the material's
 * texture until its own is set.
 */
using System.Linq;
using DragonBones;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GraphicTests
{
    [Fact]
    public void RichTextTest_LogsEachGlyphsVertices_AndBuildsOneQuadPerCharacter()
    {
        RichTextTest text = new GameObject("RichTextTest").AddComponent<RichTextTest>();
        text.rectTransform.sizeDelta = new Vector2(100, 20);
        text.font = new Font();
        text.text = "ab";

        string[] log = ConsoleLog.Capture(() => Frame.Step(0.02f));

        Vector3[] vertices = text.canvasRenderer.GetMesh().vertices;
        // Two characters make two quads of four vertices each, in the text generator's order.
        Assert.Equal(8, vertices.Length);
        Assert.Equal(text.cachedTextGenerator.verts.Select(v => v.position.ToString()), vertices.Select(v => v.ToString()));
        // There is one separator line per glyph, and the vertex lines, which start with a bracket
        // as Vector3 strings do, follow the mesh's order.
        Assert.Equal(2, log.Count(line => line == "--------------------"));
        Assert.Equal(vertices.Select(v => v.ToString()), log.Where(line => line.StartsWith("(")));

        text.font = null;
        // Without a font nothing is logged and the mesh is emptied.
        Assert.Empty(ConsoleLog.Capture(() => Frame.Step(0.02f)));
        Assert.Empty(text.canvasRenderer.GetMesh().vertices);
    }

    [Fact]
    public void UnityUGUIDisplay_HandsItsSharedMesh_BeforeRenderUnlessCulled_AndEachFrame()
    {
        UnityUGUIDisplay display = new GameObject("Armature").AddComponent<UnityUGUIDisplay>();
        Mesh mesh = new Mesh();
        display.sharedMesh = mesh;

        display.Rebuild(CanvasUpdate.Layout);
        // The layout step leaves the renderer's mesh unset.
        Assert.Null(display.canvasRenderer.GetMesh());
        display.canvasRenderer.cull = true;
        display.Rebuild(CanvasUpdate.PreRender);
        Assert.NotSame(mesh, display.canvasRenderer.GetMesh());
        display.canvasRenderer.cull = false;
        display.Rebuild(CanvasUpdate.PreRender);
        Assert.Same(mesh, display.canvasRenderer.GetMesh());

        Frame.Step(0.02f);
        Mesh edited = new Mesh();
        display.sharedMesh = edited;
        // Only a frame runs here, with no rebuild, so the new mesh reaches the renderer through
        // the per-frame update.
        Frame.Step(0.02f);
        Assert.Same(edited, display.canvasRenderer.GetMesh());
    }

    [Fact]
    public void UnityUGUIDisplay_MainTextureIsTheMaterials_UntilTextureIsSet()
    {
        UnityUGUIDisplay display = new GameObject("Armature").AddComponent<UnityUGUIDisplay>();
        Texture materialTexture = new Texture();
        Texture texture = new Texture();
        display.material = new Material { mainTexture = materialTexture };

        Assert.Same(materialTexture, display.mainTexture);
        display.texture = texture;
        Assert.Same(texture, display.mainTexture);
    }
}
