// Stands in for Unity's event system: the click handler and the pointer data that the host hands it.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class PointerEventData
    {
        /// <summary>
        /// Screen position of the pointer.
        /// </summary>
        public Vector2 position { get; set; }

        /// <summary>
        /// The stand-in's overlay canvas is seen through no camera.
        /// </summary>
        public Camera pressEventCamera
        {
            get { return null; }
        }
    }
}
