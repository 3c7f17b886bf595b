using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests : SceneTest
{
	[Theory]
	[InlineData(typeof(WinLevel), "Win")]
	[InlineData(typeof(WinLevel_ru), "Win_ru")]
	public void ReachingTheGoalFadesOutAndLoadsWin (Type script, string scene)
	{
		// fadeDir is static and outlives a test, so it is set to -1 here to keep an earlier
		// fade-out from leaking in.
		FadeInOut.fadeDir = -1;
		var overlay = new GameObject("overlay").AddComponent<Renderer>();
		overlay.gameObject.AddComponent<FadeInOut>();
		var player = new GameObject("player").transform;
		player.position = new Vector3(6, 0, 0);
		script.GetField("player").SetValue(Make(script), player);
		Run(1);
		Assert.Equal(-1, FadeInOut.fadeDir);

		player.position = new Vector3(5, 0, 0);
		Engine.Frame(1 / 30f);
		// At x = 6 nothing may trigger, while x = 5 must. Alpha is read one frame after the
		// trigger; 3.8 s later it must have risen with no level loaded yet, and 0.2 s after that
		// the Win scene, which Engine.Frame swaps in at the end of a frame.
		var alpha = overlay.material.color.a;
		Run(3.8f);
		Assert.True(overlay.material.color.a > alpha);
		Assert.Equal("", Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	class Weapon : MonoBehaviour
	{
		public int shots;

		void Fire () => shots++;
	}

	[Fact]
	public void DevWeaponsSelectsByNumberKeyAndFiresTheActiveWeapon ()
	{
		var holder = Make<devWeapons>();
		var weapons = Enumerable.Range(0, 3).Select(n => new GameObject("weapon").AddComponent<Weapon>()).ToArray();
		foreach (var weapon in weapons)
			weapon.transform.parent = holder.transform;
		Engine.Frame(1 / 30f);
		Assert.Equal(new[] { true, false, false }, weapons.Select(w => w.gameObject.active));
		foreach (var key in new[] { 3, 2, 1 })
		{
			// Each key is held for one frame only, since Input.EndFrame clears the down set. Keys
			// 3, 2 and 1 must in turn leave weapon 3, 2 and 1 as the only active one.
			Input.Press(key.ToString());
			Engine.Frame(1 / 30f);
			Input.Release(key.ToString());
			Assert.Equal(Enumerable.Range(1, 3).Select(n => n == key), weapons.Select(w => w.gameObject.active));
		}
		Input.Press("Fire1");
		Engine.Frame(1 / 30f);
		Engine.Frame(1 / 30f);
		Assert.Equal(new[] { 2, 0, 0 }, weapons.Select(w => w.shots));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ProjectileExplodesWhereItHitsOrCleansUpAfterItsTimeOut (bool hits)
	{
		var bullet = Make<Projectile>();
		bullet.explosion = Engine.Prefab("explosion");
		var trail = new GameObject("trail").AddComponent<ParticleEmitter>();
		trail.emit = true;
		trail.transform.parent = bullet.transform;
		Engine.Frame(1 / 30f);
		// A hit sends two contacts, and the explosion must sit at the first, (1, 2, 3), with its
		// up axis along that contact's normal. A miss waits 2.9 s instead, and the bullet must
		// still live then.
		if (hits)
			bullet.gameObject.SendMessage("OnCollisionEnter", new Collision { contacts = new[] {
				new ContactPoint { point = new Vector3(1, 2, 3), normal = new Vector3(0, 0, 1) },
				new ContactPoint { point = new Vector3(7, 7, 7), normal = new Vector3(1, 0, 0) } } });
		else
			Run(2.9f);
		Engine.Frame(1 / 30f);
		Assert.Equal(hits, !bullet);
		Run(0.2f);

		Assert.False(bullet);
		Assert.False(trail.emit);
		// The trail must outlive the bullet. Engine.Remove destroys a whole tree, so the trail
		// survives only if it was detached, with emission off, before the bullet went.
		Assert.True(trail && trail.transform.parent == null);
		var explosion = GameObject.Find("explosion");
		Assert.Equal(hits, explosion);
		if (hits)
		{
			Assert.Equal(new Vector3(1, 2, 3), explosion.transform.position);
			AssertNear(new Vector3(0, 0, 1), explosion.transform.rotation * Vector3.up);
		}
	}

	static CrateDamageHandler Crate (Vector3 position)
	{
		var crate = new GameObject("crate");
		crate.transform.position = position;
		crate.AddComponent<Collider>();
		crate.AddComponent<Rigidbody>();
		return crate.AddComponent<CrateDamageHandler>();
	}

	[Fact]
	public void CrateExplosionPushesAndDamagesWhatIsWithinItsRadius ()
	{
		var blast = new GameObject("blast");
		var sound = blast.AddComponent<AudioSource>();
		var emitter = blast.AddComponent<ParticleEmitter>();
		blast.AddComponent<crateExplosion>();
		// The blast sits at the origin. The crate 2.5 away must drop from 100 to 50 hit points and
		// move off along +x, while the one 5.5 away stays untouched.
		var near = Crate(new Vector3(2.5f, 0, 0));
		var far = Crate(new Vector3(0, 0, 5.5f));
		Engine.Frame(1 / 30f);
		Assert.Equal(50, near.hitPoints);
		Assert.True(near.rigidbody.velocity.x > 0);
		Assert.Equal(100, far.hitPoints);
		Assert.Equal(new Vector3(), far.rigidbody.velocity);
		Assert.Single(sound.played);

		// Counting from the first frame, the emitter must be on at about 0.4 s and off by 0.6 s,
		// and the blast object must be gone between 1.4 and 1.7 s.
		Run(0.4f);
		Assert.True(emitter.emit);
		Run(0.2f);
		Assert.False(emitter.emit);
		Run(0.8f);
		Assert.True(blast);
		Run(0.3f);
		Assert.False(blast);
	}

	/// <summary>The crate at (1, 2, 3), detonating one second on, gives way to its wreck there.</summary>
	static void AssertWreckedOneSecondOn (CrateDamageHandler crate)
	{
		// With detonationDelay 1, the crate must still live at 0.9 s and be gone by 1.1 s.
		Run(0.9f);
		Assert.True(crate);
		Run(0.2f);
		Assert.False(crate);
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("wreck").transform.position);
	}

	static Collision Impact (float speed) => new Collision { relativeVelocity = new Vector3(0, -speed, 0) };

	[Fact]
	public void CrateTakesDamageFromFastImpactsAndBreaksAtTenHitPoints ()
	{
		var crate = Crate(new Vector3(1, 2, 3));
		crate.deadReplacement = Engine.Prefab("wreck");
		crate.detonationDelay = 1;
		// A speed-4 impact does no harm. If the slower speed 3 does none either, eight impacts at
		// speed 5 take 80, so each costs 10, leaving 20; the next one at speed 5 brings the crate
		// to 10, where it breaks.
		crate.gameObject.SendMessage("OnCollisionEnter", Impact(4));
		Assert.Equal(100, crate.hitPoints);
		for (var n = 0; n < 8; n++)
			crate.gameObject.SendMessage("OnCollisionEnter", Impact(5));
		crate.gameObject.SendMessage("OnCollisionEnter", Impact(3));
		Engine.Frame(1 / 30f);
		Assert.Equal(20, crate.hitPoints);
		Assert.True(crate);
		crate.gameObject.SendMessage("OnCollisionEnter", Impact(5));
		AssertWreckedOneSecondOn(crate);
	}

	[Fact]
	public void CrateBlownUpIsReplacedByItsWreck ()
	{
		var crate = Crate(new Vector3(1, 2, 3));
		crate.deadReplacement = Engine.Prefab("wreck");
		crate.detonationDelay = 1;
		var emitter = crate.gameObject.AddComponent<ParticleEmitter>();
		crate.gameObject.SendMessage("ApplyDamage", 100f);
		Assert.True(emitter.emit);
		AssertWreckedOneSecondOn(crate);
	}

	[Fact]
	public void BarrelDetonatesOnceWhenItsHitPointsCrossZero ()
	{
		var barrel = Make<BarrelWreckage>();
		barrel.deadReplacement = Engine.Prefab("wreck");
		barrel.detonationDelay = 1;
		var emitter = barrel.gameObject.AddComponent<ParticleEmitter>();
		// The first 60 must not detonate, the second (120 in all) must, and the third must not
		// make a second wreck. FindObjectsOfType counts only live objects, so the prefab is not
		// counted.
		barrel.gameObject.SendMessage("ApplyDamage", 60f);
		Assert.False(emitter.emit);
		barrel.gameObject.SendMessage("ApplyDamage", 60f);
		Assert.True(emitter.emit);
		barrel.gameObject.SendMessage("ApplyDamage", 60f);
		Run(0.9f);
		Assert.True(barrel);
		Run(0.2f);
		Assert.False(barrel);
		Assert.Single(((Transform[])UnityEngine.Object.FindObjectsOfType(typeof(Transform))).Where(t => t.gameObject.name == "wreck"));
	}

	[Theory]
	[InlineData("crate", true)]
	[InlineData("Untagged", false)]
	public void FireDestroysTheCratesThatEnterIt (string tag, bool burns)
	{
		var fire = Make<fireDamage>();
		var thing = new GameObject("thing") { tag = tag };
		fire.gameObject.SendMessage("OnTriggerEnter", thing.AddComponent<Collider>());
		Engine.Frame(1 / 30f);
		Assert.Equal(burns, !thing);
		Assert.True(fire.gameObject);
	}

	[Fact]
	public void DebrisFadesAndIsRemovedTenSecondsOn ()
	{
		var target = new GameObject("piece").AddComponent<Renderer>();
		var debris = Make<removeDebris>();
		debris.target = target.gameObject;
		// Alpha falls 0.1 per second from the material's default of 1. The debris must still live
		// at 10.4 s and be gone by 10.6 s.
		Engine.Frame(0.5f);
		Assert.Equal(0.95f, target.material.color.a, 4);
		Engine.Frame(0.5f);
		Assert.Equal(0.9f, target.material.color.a, 4);
		Run(9.4f);
		Assert.True(debris);
		Run(0.2f);
		Assert.False(debris);
	}

	[Fact]
	public void HoldingXStopsTimeAndEscapeQuits ()
	{
		var pause = Make<Pause>();
		var sound = pause.gameObject.AddComponent<AudioSource>();
		pause.slowIn = new AudioClip();
		pause.slowOut = new AudioClip();
		var music = new GameObject("music").AddComponent<AudioSource>();
		// While x is held, both the time scale and the music's pitch must be 0. Engine.Frame then
		// scales deltaTime to 0, so timed destroys, invokes and waits all hold still.
		Input.Press("x");
		Engine.Frame(1 / 30f);
		Engine.Frame(1 / 30f);
		Assert.Equal((0, 0), (Time.timeScale, music.pitch));
		Input.Release("x");
		Engine.Frame(1 / 30f);
		Assert.Equal((1, 1), (Time.timeScale, music.pitch));
		Assert.Equal(new[] { pause.slowIn, pause.slowOut }, sound.played);
		Assert.False(Application.quitRequested);
		Input.Press("escape");
		Engine.Frame(1 / 30f);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void AudioManagerAllowsNinePlaysAtOnce ()
	{
		var manager = Make<AudioManager>();
		// Nine CanPlay calls succeed and the tenth fails, so CanPlay itself takes a slot; one
		// HasPlayed frees exactly one slot.
		Assert.All(Enumerable.Range(0, 9), n => Assert.True(manager.CanPlay()));
		Assert.False(manager.CanPlay());
		manager.HasPlayed();
		Assert.True(manager.CanPlay());
		Assert.False(manager.CanPlay());
	}
}
