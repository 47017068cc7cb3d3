// A plain stand-in of UnityScript's runtime extensions: only what the game's scripts call.
namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(System.Array a) => a.Length;
	}
}
