// Stands in for Unity's UI: graphics, their meshes and canvas renderers, and images.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public enum CanvasUpdate
    {
        Layout,
        PreRender,
    }

    /// <summary>
    /// Draws what its Graphic hands it.
    /// </summary>
    public class CanvasRenderer : Component
    {
        private Mesh mesh;

        public bool cull { get; set; }

        public void SetMesh(Mesh mesh)
        {
            this.mesh = mesh;
        }

        public Mesh GetMesh()
        {
            return mesh;
        }
    }

    public struct UIVertex
    {
        public Vector3 position;
    }

    /// <summary>
    /// Collects the quads of a Graphic's mesh.
    /// </summary>
    public class VertexHelper
    {
        private readonly List<Vector3> positions = new List<Vector3>();

        public void Clear()
        {
            positions.Clear();
        }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            for (int i = 0; i < 4; i++)
            {
                positions.Add(verts[i].position);
            }
        }

        public void FillMesh(Mesh mesh)
        {
            mesh.vertices = positions.ToArray();
        }
    }

    /// <summary>
    /// A UI element that builds a mesh for its CanvasRenderer; built again in the frame after it is marked dirty.
    /// </summary>
    [RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
    public abstract class Graphic : MonoBehaviour
    {
        private static readonly Material defaultMaterial = new Material();
        private Material m_Material;

        protected Graphic()
        {
            SetVerticesDirty();
        }

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }

        public CanvasRenderer canvasRenderer
        {
            get { return gameObject.GetComponent<CanvasRenderer>(); }
        }

        public virtual Material material
        {
            get { return m_Material ?? defaultMaterial; }
            set
            {
                m_Material = value;
                SetMaterialDirty();
            }
        }

        public virtual Texture mainTexture
        {
            get { return material.mainTexture; }
        }

        public Color color { get; set; } = Color.white;

        public bool raycastTarget { get; set; } = true;

        public void SetVerticesDirty()
        {
            Frame.SetDirty(this);
        }

        public void SetMaterialDirty()
        {
            Frame.SetDirty(this);
        }

        /// <summary>
        /// Before rendering, fills a VertexHelper through OnPopulateMesh and hands its mesh to the CanvasRenderer.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update == CanvasUpdate.PreRender)
            {
                VertexHelper vertexHelper = new VertexHelper();
                OnPopulateMesh(vertexHelper);
                Mesh mesh = new Mesh();
                vertexHelper.FillMesh(mesh);
                canvasRenderer.SetMesh(mesh);
            }
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }

        /// <summary>
        /// The stand-in's canvas is not pixel perfect, so the point is kept as it is.
        /// </summary>
        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            return point;
        }
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public static class DefaultControls
    {
        public struct Resources
        {
        }

        public static GameObject CreateImage(Resources resources)
        {
            GameObject go = new GameObject("Image");
            go.AddComponent<Image>();
            return go;
        }
    }
}
