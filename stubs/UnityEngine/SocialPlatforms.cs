// Stand-in for the game engine's social-platform namespace (UnityEngine.SocialPlatforms): the
// scripts import it and use nothing from it, so it holds one type for the import to compile.
namespace UnityEngine.SocialPlatforms
{
	public enum TimeScope
	{
		Today,
		Week,
		AllTime
	}
}
