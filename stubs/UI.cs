// Stand-in for the Unity engine's UI and its pointer events: only the members that the game's
// scripts call. Nothing is drawn; whoever plays the engine's part hands the presses in.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Slider : Selectable
	{
		float current;

		/// <summary>Kept within 0..1, as the engine's slider does.</summary>
		public float value { get { return current; } set { current = Mathf.Clamp(value, 0, 1); } }
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		/// <summary>The pointer's place on the screen, in pixels.</summary>
		public Vector2 position;
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IDragHandler
	{
		void OnDrag(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}
