// Stand-in for the Dialogue System asset: keeps the Lua variables that the game sets and the
// language that it picks, and nothing else.
using System.Collections.Generic;

namespace PixelCrushers.DialogueSystem
{
	public static class DialogueLua
	{
		/// <summary>The variable table, by name.</summary>
		public static readonly Dictionary<string, object> Variables = new();

		public static void SetVariable (string variable, object value) => Variables[variable] = value;
	}

	public static class Localization
	{
		public static string Language { get; set; }
	}
}
