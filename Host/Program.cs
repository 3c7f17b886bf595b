// The engine's part for the first scene: loads the splash object (i), runs frames of 1/30 s until
// the game asks for a level, and prints that level's name.
using UnityEngine;

new GameObject("i").AddComponent<i>();
while (Application.loadedLevelName == "")
	Engine.Frame(1 / 30f);
System.Console.WriteLine(Application.loadedLevelName);
