using UnityEngine;
using Xunit;

public class DeviceTests : SceneTest
{
	/// <summary>
	/// Fullscreen is required in every row. A 2048x1536 native size must render at 1152x864, and
	/// the 1920x1080 row expects refresh 0, which is what the stub keeps when SetResolution gets 0
	/// or no preferred rate.
	/// </summary>
	[Theory]
	[InlineData(2048, 1536, 1152, 864, 30)]
	[InlineData(1136, 640, 1136, 640, 30)]
	[InlineData(1024, 768, 1024, 768, 30)]
	[InlineData(960, 640, 960, 640, 30)]
	[InlineData(480, 320, 480, 320, 30)]
	[InlineData(1920, 1080, 1280, 720, 0)]
	public void AndroidResolutionPicksTheRenderSizeForTheNativeSize (int nativeWidth, int nativeHeight, int width, int height, int refreshRate)
	{
		Screen.currentResolution = new Resolution { width = nativeWidth, height = nativeHeight };
		Make<AndroidResolution>();
		Engine.Frame(1 / 30f);
		Assert.Equal((width, height, true, refreshRate), (Screen.width, Screen.height, Screen.fullScreen, Screen.refreshRate));
	}

	/// <summary>
	/// The Unknown row expects exactly what Engine.Reset leaves: 0x0, windowed, refresh 0 and
	/// Fastest.
	/// </summary>
	[Theory]
	[InlineData(iPhoneGeneration.iPodTouch5Gen, 852, 480, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.iPhone4, 640, 480, QualityLevel.Simple)]
	[InlineData(iPhoneGeneration.iPhone4S, 640, 480, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.iPhone5, 852, 480, QualityLevel.Beautiful)]
	[InlineData(iPhoneGeneration.iPhone5C, 852, 480, QualityLevel.Beautiful)]
	[InlineData(iPhoneGeneration.iPhone5S, 1136, 640, QualityLevel.Fantastic)]
	[InlineData(iPhoneGeneration.iPadMini1Gen, 768, 576, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.iPad2Gen, 768, 576, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.iPad3Gen, 1024, 768, QualityLevel.Beautiful)]
	[InlineData(iPhoneGeneration.iPad4Gen, 1152, 864, QualityLevel.Beautiful)]
	[InlineData(iPhoneGeneration.iPadMini2Gen, 1152, 864, QualityLevel.Fantastic)]
	[InlineData(iPhoneGeneration.iPadAir1, 1400, 1050, QualityLevel.Fantastic)]
	[InlineData(iPhoneGeneration.iPadUnknown, 1024, 768, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.iPhoneUnknown, 640, 480, QualityLevel.Good)]
	[InlineData(iPhoneGeneration.Unknown, 0, 0, QualityLevel.Fastest)] // not named: nothing changes
	public void ResolSetsTheResolutionAndQualityOfTheGeneration (iPhoneGeneration generation, int width, int height, QualityLevel level)
	{
		iPhoneSettings.generation = generation;
		Make<Resol>();
		Engine.Frame(1 / 30f);
		Assert.Equal((width, height, width > 0, width > 0 ? 30 : 0), (Screen.width, Screen.height, Screen.fullScreen, Screen.refreshRate));
		Assert.Equal(level, QualitySettings.currentLevel);
	}

	[Fact]
	public void RenderDistanceCullsOnlyTheFarBackgroundLayer ()
	{
		var camera = Make<Camera>();
		camera.gameObject.AddComponent<RenderDistance>();
		Engine.Frame(1 / 30f);
		// Layer 8 alone gets 4000; the other 31 entries keep the zeros the stub Camera starts
		// with.
		var distances = new float[32];
		distances[8] = 4000;
		Assert.Equal(distances, camera.layerCullDistances);
	}

	[Fact]
	public void CameraOrbitsItsTargetWhileLookingAtIt ()
	{
		// The camera starts 10 units from the target along -z and 2 units up. Ninety frames of
		// 1/30 s, three seconds in all, must carry it a quarter turn to (-9, 2, 1), keeping the
		// same radius and height.
		var target = new GameObject("target").transform;
		target.position = new Vector3(1, 0, 1);
		var orbit = Make<CameraRotLabor>();
		orbit.selectTargetObject = target;
		orbit.transform.position = new Vector3(1, 2, -9);
		for (var n = 0; n < 90; n++)
			Engine.Frame(1 / 30f);
		AssertNear(new Vector3(-9, 2, 1), orbit.transform.position);
		// Rotation times (0, 0, 1) is the camera's forward axis, which must point along (10, -2,
		// 0) normalised, from its end position to the target.
		AssertNear((target.position - orbit.transform.position).normalized, orbit.transform.rotation * new Vector3(0, 0, 1));
	}

	[Fact]
	public void FlickeringLightScrollsAndFlickersFromItsStartingTint ()
	{
		var glow = Make<Renderer>();
		var light = glow.gameObject.AddComponent<Light>();
		glow.gameObject.AddComponent<Flickeringlight>();
		glow.material.SetColor("_TintColor", new Color(0.5f, 0.4f, 0.2f, 0.3f));
		var flickers = 0;
		for (var n = 0; n < 100; n++)
		{
			// Intensity is set to -1 before each frame, so a frame in which the script writes no
			// flicker can be told apart and skipped.
			light.intensity = -1;
			Engine.Frame(1 / 30f);
			// The offset scrolls 0.1 per second of Time.time, giving 0.1 at 1 s, while the y scale
			// swings between 1.4 and 1.8.
			Assert.Equal(new Vector2(0, Time.time * 0.1f), glow.material.GetTextureOffset("_Interlace"));
			Assert.Equal(new Vector2(2, Mathf.Sin(Time.time) * 0.2f + 1.6f), glow.material.GetTextureScale("_Interlace"));
			var flicker = light.intensity;
			if (flicker == -1)
				continue;
			flickers++;
			Assert.InRange(flicker, 0.2f, 1.2f);
			Assert.Equal(new Color(0.5f * flicker, 0.4f * flicker, 0.2f * flicker), glow.material.GetColor("_TintColor"));
		}
		Assert.NotEqual(0, flickers);
	}
}
