// Stand-in for Unity's engine: time, input, the application, saved preferences, the screen, the
// quality level and the device. The host sets what a device would tell; the rest is kept as the
// game's scripts set it.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime, time, timeScale = 1;
	}

	/// <summary>The host presses and releases keys and buttons by name ("x", "escape", "1", "Fire1").</summary>
	public static class Input
	{
		static readonly HashSet<string> held = new(), down = new(), up = new();

		public static void Press (string name)
		{
			held.Add(name);
			down.Add(name);
		}

		public static void Release (string name)
		{
			held.Remove(name);
			up.Add(name);
		}

		public static bool GetKey (string name) => held.Contains(name);

		public static bool GetButton (string buttonName) => held.Contains(buttonName);

		public static bool GetKeyDown (string name) => down.Contains(name);

		public static bool GetKeyUp (string name) => up.Contains(name);

		internal static void EndFrame ()
		{
			down.Clear();
			up.Clear();
		}

		internal static void Reset ()
		{
			held.Clear();
			EndFrame();
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static bool quitRequested;
		internal static string levelToLoad;

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel (string name) => levelToLoad = name;

		public static void Quit () => quitRequested = true;
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new();

		public static int GetInt (string key) => values.GetValueOrDefault(key);

		public static void SetInt (string key, int value) => values[key] = value;

		public static void DeleteAll () => values.Clear();
	}

	public struct Resolution
	{
		public int width, height;
	}

	public static class Screen
	{
		/// <summary>The device's native size, set by the host.</summary>
		public static Resolution currentResolution;
		public static int width, height, refreshRate;
		public static bool fullScreen;

		public static void SetResolution (int width, int height, bool fullscreen, int preferredRefreshRate = 0)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
			refreshRate = preferredRefreshRate;
		}
	}

	public enum QualityLevel { Fastest, Simple, Good, Beautiful, Fantastic }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
	}

	public enum iPhoneGeneration
	{
		Unknown, iPhone4, iPhone4S, iPhone5, iPhone5C, iPhone5S, iPhoneUnknown, iPodTouch5Gen,
		iPad2Gen, iPad3Gen, iPad4Gen, iPadMini1Gen, iPadMini2Gen, iPadAir1, iPadUnknown,
	}

	public static class iPhoneSettings
	{
		/// <summary>Set by the host.</summary>
		public static iPhoneGeneration generation;
	}
}
