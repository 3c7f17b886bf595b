/*
 * Declares serializable option enums for antialiasing, bloom, bokeh, depth of field, edge
 * detection, color correction and sun shafts. Each member has an explicit value. Unity stores
 * these enums as integers, so renumbering a member changes the choice that existing saved data
 * selects.
 */
using System;
using UnityEngine;

using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public enum AAMode {
	FXAA2 = 0,
	FXAA3Console = 1,
	FXAA1PresetA = 2,
	FXAA1PresetB = 3,
	NFAA = 4,
	SSAA = 5,
	DLAA = 6,
}

[Serializable]
public enum HDRBloomMode {
	Auto = 0,
	On = 1,
	Off = 2,
}

[Serializable]
public enum BloomScreenBlendMode {
	Screen = 0,
	Add = 1,
}

[Serializable]
public enum BokehDestination {
	Background = 1,
	Foreground = 2,
	/// <summary>
	/// BackgroundAndForeground is 3, which is the bitwise union of Background (1) and Foreground
	/// (2).
	/// </summary>
	BackgroundAndForeground = 3,
}

[Serializable]
public enum ColorCorrectionMode {
	Simple = 0,
	Advanced = 1,
}

[Serializable]
public enum LensflareStyle34 {
	Ghosting = 0,
	Anamorphic = 1,
	Combined = 2,
}

[Serializable]
public enum Dof34QualitySetting {
	OnlyBackground = 1,
	BackgroundAndForeground = 2,
}

[Serializable]
public enum DofBlurriness {
	Low = 1,
	High = 2,
	/// <summary>
	/// These values are powers of two (1, 2, 4) and are not consecutive.
	/// </summary>
	VeryHigh = 4,
}

[Serializable]
public enum DofResolution {
	/// <summary>
	/// These values increase as the named resolution drops: High is 2 and Low is 4.
	/// </summary>
	High = 2,
	Medium = 3,
	Low = 4,
}

[Serializable]
public enum EdgeDetectMode {
	TriangleDepthNormals = 0,
	RobertsCrossDepthNormals = 1,
	SobelDepth = 2,
	SobelDepthThin = 3,
	TriangleLuminance = 4,
}

[Serializable]
public enum ShaftsScreenBlendMode {
	Screen = 0,
	Add = 1,
}

[Serializable]
public enum SunShaftsResolution {
	Low = 0,
	Normal = 1,
	High = 2,
}

[Serializable]
public enum TweakMode34 {
	Basic = 0,
	Complex = 1,
}
