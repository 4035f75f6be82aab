// Stand-in for the game engine's UI image (UnityEngine.UI.Image): its colour alone, white at first.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = new Color(1, 1, 1, 1);
	}
}
