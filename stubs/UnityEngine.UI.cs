// A plain stand-in for the engine's UI: only what src/ calls.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
