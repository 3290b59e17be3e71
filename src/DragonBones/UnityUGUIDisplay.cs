/*
 * A UGUI Graphic that shows a mesh built elsewhere instead of generating its own geometry.
 * OnPopulateMesh leaves the vertex helper empty. The mesh stored in sharedMesh is handed to the
 * CanvasRenderer during the PreRender rebuild pass when the renderer is not culled, and again on
 * every Update. An assigned texture takes the place of the material's main texture.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DragonBones
{
    /// <summary>
    /// 龙骨UGUI渲染插件。
    /// </summary>
    [DisallowMultipleComponent, ExecuteInEditMode, RequireComponent(typeof(CanvasRenderer), typeof(RectTransform))]
    public class UnityUGUIDisplay : MaskableGraphic
    {
        /// <summary>
        /// 共享的网格实例。
        /// </summary>
        [HideInInspector]
        public Mesh sharedMesh;
        private Texture _texture;

        public UnityUGUIDisplay() : base()
        {
            return;
        }

        public override Texture mainTexture
        {
            get
            {
                // With no texture assigned, the material's own main texture is used, so a null
                // texture still renders with the material.
                return this._texture == null ? this.material.mainTexture : this._texture;
            }
        }

        public Texture texture
        {
            get
            {
                return this._texture;
            }

            set
            {
                if (this._texture == value) {
                    return;
                }

                this._texture = value;
                // Marking the material dirty makes the canvas read mainTexture again, so the new
                // texture appears.
                this.SetMaterialDirty();
            }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }

        public override void Rebuild(CanvasUpdate update)
        {
            base.Rebuild(update);

            if (this.canvasRenderer.cull) {
                return;
            }

            if (update == CanvasUpdate.PreRender) {
                this.canvasRenderer.SetMesh(this.sharedMesh);
            }
        }

        private void Update()
        {
            this.canvasRenderer.SetMesh(this.sharedMesh);
        }
    }
}
