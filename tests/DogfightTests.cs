/*
 * Checks the dogFight scene from the outside. Each test starts it through Fight, feeds it typed
 * host commands (frames, waits, keys, touches, clicks, hits), then reads scene objects, static
 * fields on the game's scripts, PlayerPrefs and the host's printed lines. Player and Enemies are
 * properties, so each use searches the scene again and sees only active objects. The tests change
 * scene objects directly too, moving planes or setting armor to -1, to reach a case in a few
 * frames.
 */
using UnityEngine;
using Xunit;

public class DogfightTests
{
	/// <summary>
	/// Every test starts from the same point, the dogFight scene with two frames already run,
	/// followed by the test's own commands in order.
	/// </summary>
	static Host Fight(params string[] commands) => Play.Fly("dogFight", "frames 2").Type(commands);

	/// <summary>
	/// The player's plane is looked up by its clone name; Find skips inactive objects, so this
	/// gives null once the plane is inactive or destroyed.
	/// </summary>
	static GameObject Player => GameObject.Find("f16(Clone)");
	static GameObject[] Enemies => GameObject.FindGameObjectsWithTag("Enemy");

	[Fact]
	public void ChosenPlaneFliesFiresAndAKillPays()
	{
		Host host = Fight();
		// The plane is expected at z 1 to 3 after the opening frames and at 135 to 140 one second
		// later, while the speed label reads 1350, ten times that distance.
		Assert.InRange(Player.transform.position.z, 1, 3);
		host.Type("wait 1");
		Assert.InRange(Player.transform.position.z, 135, 140);
		Assert.Equal("SPD 1350", Play.Text("Spd"));
		host.Type("key f", "wait 1", "release f", "press e", "press e");
		// Holding f for one second is expected to leave six bullets, and the two presses of e a
		// single rocket.
		Assert.Equal(6, Play.Count("Bullet(Clone)"));
		Assert.Equal(1, Play.Count("Rocket(Clone)"));
		Assert.Contains("sound: gun", host.Lines);
		host.Type("hit Rocket(Clone) Enemy(Clone)", "frames 1");
		// A kill is expected to raise the saved Para value to 0.55, compared to four decimal
		// places, and to retag the enemy "dead".
		Assert.Equal(0.55, PlayerPrefs.GetFloat("Para"), 4);
		Assert.Equal("dead", GameObject.Find("Enemy(Clone)").tag);
		Play.NoErrors(host);
	}

	[Fact]
	public void EachWaveBringsAsManyPlanesAsItsNumberWithMoreArmor()
	{
		Host host = Fight("wait 17");
		Assert.Single(Enemies);
		// Setting armor to -1 shoots a plane down directly; the first wave's plane is expected to
		// have 50 armor and the next one 55.
		Assert.Equal(50, Enemies[0].GetComponent<AAA>().armor);
		Enemies[0].GetComponent<AAA>().armor = -1;
		host.Type("frames 3");
		Assert.Equal("Wave : 2", Play.Text("Wave"));
		Assert.Equal(55, Assert.Single(Enemies).GetComponent<AAA>().armor);
		// Killing the second wave's plane is not expected to announce a new wave within three
		// frames, yet after eight more seconds one plane is present again.
		Enemies[0].GetComponent<AAA>().armor = -1;
		host.Type("frames 3");
		Assert.Equal("Wave : 2", Play.Text("Wave"));
		host.Type("wait 8");
		Assert.Single(Enemies);
	}

	[Fact]
	public void AShotDownPlanePaysOnce()
	{
		Host host = Fight();
		GameObject enemy = Enemies[0];
		enemy.GetComponent<AAA>().armor = -1;
		host.Type("wait 1");
		Assert.Equal(0.55, PlayerPrefs.GetFloat("Para"), 4);
		Assert.Equal("dead", enemy.tag);
		Assert.True(enemy.rigidbody.useGravity);
		// Assert.Single with a value checks that the explosion sound was printed exactly once, so
		// the kill is not handled twice.
		Assert.Single(host.Lines, "sound: explosion");
		Assert.Equal(1, Play.Count("Mist(Clone)"));
		host.Type("wait 10");
		Assert.Equal(0, Play.Count("Mist(Clone)"));
	}

	[Fact]
	public void EnemyFireHurtsWhatItHitsButNotTheGround()
	{
		Host host = Fight();
		GameObject enemy = Enemies[0];
		// The enemy is put 300 units ahead and turned 180 degrees so that it faces the player
		// before its rocket hit is sent.
		enemy.transform.position = Player.transform.position + new Vector3(0, 0, 300);
		enemy.transform.rotation = Quaternion.Euler(0, 180, 0);
		host.Type("frames 1", "hit EnemyRocket(Clone) f16(Clone)");
		Assert.Equal(40, FlyPlane.armor);
		// A bullet that hits Terrain is expected to leave the armor at 40 and to be removed
		// itself.
		host.Type("hit EnemyBullet(Clone) Terrain");
		Assert.Equal(40, FlyPlane.armor);
		Assert.Equal(0, Play.Count("EnemyBullet(Clone)"));
		host.Type("wait 2.1");
		Assert.Equal(0, Play.Count("EnemyRocket(Clone)"));
		Play.NoErrors(host);
	}

	[Fact]
	public void HudFollowsTiltAndRoll()
	{
		Host host = Fight("tilt 1 0 0.5", "frames 3", "show");
		// Quaternion.eulerAngles wraps angles into 0 to 360, so a pitch of -1 degree reads back as
		// 359.
		Assert.Equal(3.5f, GameObject.Find("RollL").transform.localRotation.eulerAngles.x, 3);
		Assert.Equal(359f, GameObject.Find("Pitch").transform.localRotation.eulerAngles.x, 3);
		Assert.Equal(1024f / 768, GameObject.Find("Pitch").transform.localScale.y, 3);
		Assert.InRange(GUI.drawings.Find(d => d.texture == "horizon").angle, 355.5f, 356f);
	}

	[Fact]
	public void TurretUsesGunsUnder500AndRocketsFrom500To4000()
	{
		Host host = Fight();
		GameObject turret = GameObject.Find("Turret");
		turret.transform.position = Player.transform.position + new Vector3(0, 0, 300);
		host.Type("frames 1");
		// Counts are (bullets, turret rockets): at 300 units only guns fire, and at 1000 a rocket
		// is expected as well.
		Assert.Equal((1, 0), (Play.Count("EnemyBullet(Clone)"), Play.Count("TurretRocket(Clone)")));
		turret.transform.position = Player.transform.position + new Vector3(0, 0, 1000);
		host.Type("frames 1");
		Assert.Equal((1, 1), (Play.Count("EnemyBullet(Clone)"), Play.Count("TurretRocket(Clone)")));
		float truck = Vector3.Distance(GameObject.Find("Truck").transform.position, Player.transform.position);
		// Once the turret is destroyed, the truck is expected to have moved closer to the player
		// within one frame.
		turret.GetComponent<TurretEnemy>().armor = -1;
		host.Type("frames 1");
		Assert.Null(GameObject.Find("Turret"));
		Assert.True(Vector3.Distance(GameObject.Find("Truck").transform.position, Player.transform.position) < truck);
	}

	[Fact]
	public void LocksOnlyAnEnemyInFrontWithin2500()
	{
		Host host = Fight();
		GameObject enemy = Enemies[0];
		// Each case puts the enemy straight ahead of the player or behind at z: 2000 ahead locks,
		// while 2000 behind and 3000 ahead do not.
		foreach ((float z, bool locked) in new[] { (2000f, true), (-2000f, false), (3000f, false) })
		{
			enemy.transform.position = Player.transform.position + new Vector3(0, 0, z);
			host.Type("frames 2");
			Assert.Equal(locked, FlyPlane.Enemy == enemy);
			Assert.Equal(locked, GameObject.Find("LockedOn").transform.position.x <= 1);
		}
		// ClosestSent is expected to still hold the enemy after the last case, even though nothing
		// was locked there.
		Assert.Equal(enemy, FlyPlane.ClosestSent);
		Assert.InRange(GameObject.Find("GuiFollow").transform.position.x, 0, 1);
	}

	[Fact]
	public void BoostAndBrakeChangeSpeedAndTheAfterburnerNeedsHighQuality()
	{
		Host host = Fight("key 2", "frames 2");
		FlyPlane plane = Player.GetComponent<FlyPlane>();
		GameObject afterburner = Player.transform.GetChild(2).gameObject;
		// 148.5 and 121.5 are 1.1 and 0.9 times 135; under boost the afterburner child stays off
		// until HQ sets the QL preference to 1.
		Assert.Equal((148.5f, false), (plane.Speed, afterburner.activeSelf));
		host.Type("click HQ", "frames 1");
		Assert.Equal(1, PlayerPrefs.GetInt("QL"));
		Assert.True(afterburner.activeSelf);
		host.Type("release 2", "key x", "frames 2");
		Assert.Equal((121.5f, 0.8f, false), (plane.Speed, plane.audio.pitch, afterburner.activeSelf));
		host.Type("release x", "frames 1", "touch Faster began");
		Assert.True(FlyPlane.SpeedUp);
		host.Type("touch Faster ended");
		Assert.False(FlyPlane.SpeedUp);
		// Ending the Joystick touch is expected to clear both the boost and the gun-fire flags set
		// by the touches before it.
		host.Type("touch Faster began", "touch GunFire began", "touch Joystick ended");
		Assert.Equal((false, false), (FlyPlane.SpeedUp, FlyPlane.GunFire));
	}

	[Fact]
	public void CrashesCost150ButBulletsOnlyTheirDamage()
	{
		Host host = Fight("key f", "frames 1", "release f", "hit f16(Clone) Bullet(Clone)");
		Assert.Equal(90, FlyPlane.armor);
		host.Type("hit f16(Clone) Terrain");
		// The crash takes armor from 90 to -60, the 150 named in the test.
		Assert.Equal(-60, FlyPlane.armor);
	}

	[Fact]
	public void FogIsThickOnlyBetween7000And7500()
	{
		Host host = Fight();
		foreach ((float y, float density) in new[] { (7200f, 0.1f), (7600f, 0.0001f) })
		{
			Player.transform.position = new Vector3(0, y, 0);
			host.Type("frames 1");
			Assert.Equal(density, RenderSettings.fogDensity);
		}
	}

	[Fact]
	public void DeathShowsTheEffectAndStopsTimeASecondLater()
	{
		Host host = Fight();
		FlyPlane.armor = 0;
		host.Type("frames 1");
		Assert.True(Player.transform.GetChild(0).gameObject.activeSelf);
		Assert.True(Pause.durum);
		host.Type("wait 1.1");
		// One second after death the durum flag is expected to be cleared and time stopped, with
		// the explosion printed only once.
		Assert.Equal((false, 0f), (Pause.durum, Time.timeScale));
		Assert.Single(host.Lines, "sound: explosion");
	}

	[Fact]
	public void PauseButtonTogglesTimeAndTSlowsIt()
	{
		Host host = Fight("touch Pause ended", "frames 1");
		Assert.Equal(0f, Time.timeScale);
		// The second Pause touch undoes the first; t then sets the time scale to 0.2 and y sets it
		// back to 1.
		host.Type("touch Pause ended", "key t", "frames 1");
		Assert.Equal(0.2f, Time.timeScale);
		host.Type("release t", "key y", "frames 1");
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void StickYawsAndTouchesRollAway()
	{
		Host host = Fight();
		Rect stick = GameObject.Find("Joystick").guiTexture.GetScreenRect();
		// A touch a quarter of the stick's width right of its centre, half way to its edge, is
		// expected to read 0.5 on the stick.
		Input.touches = new[] { new Touch { position = new Vector2(stick.center.x + stick.width / 4, stick.center.y), phase = TouchPhase.Stationary } };
		host.Type("frames 1");
		Assert.Equal(0.5f, Joystick.sonuc.x, 3);
		Assert.InRange(Player.transform.eulerAngles.y, 0.3f, 0.4f);
		// Input.touches is set only once, so after another frame the stick is expected to read
		// zero.
		host.Type("frames 1");
		Assert.Equal(Vector2.zero, Joystick.sonuc);
		float x = Player.transform.position.x;
		// Touching SagKac is expected to move the plane more than 10 units toward negative x over
		// ten frames and to set manevra.
		host.Type("touch SagKac began", "frames 10");
		Assert.True(Player.transform.position.x < x - 10);
		Assert.True(Player.GetComponent<FlyPlane>().manevra);
	}
}
