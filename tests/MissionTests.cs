/*
 * Plays the escort mission and the tutorial through the test host, checking the fleet route and
 * payout, falling wrecks, enemy waves, rocket slow motion and the tutorial cameras. Escort opens a
 * mission as Play.Fly does, with the f16 and a balance of 0.5.
 */
using UnityEngine;
using Xunit;

public class MissionTests
{
	static Host Escort(params string[] commands) => Play.Fly("escort", commands);

	static Transform Waypoint(string name) => GameObject.Find(name).transform;

	[Fact]
	public void FleetFliesItsRouteAndPaysAtTheEnd()
	{
		Host host = Escort("wait 40");
		Assert.Null(GameObject.Find("Fleet"));
		// Finishing at w4 adds 0.1 to the 0.5 balance, that is 100000.
		Assert.Equal(0.6, PlayerPrefs.GetFloat("Para"), 4);
		Assert.Equal(Waypoint("w4"), EscorMove.current);
		Play.NoErrors(host);
	}

	[Fact]
	public void WaypointsAdvanceWithin100AndTheFlagFollows()
	{
		Host host = Escort("frames 2");
		EscorMove fleet = Play.Get<EscorMove>("Fleet");
		// Two frames in the fleet aims at w1 at speed 90, rising to 135 a second later.
		Assert.Equal((1, 90f), (fleet.sayac, fleet.speed));
		Assert.Equal(Waypoint("w1").position, GameObject.Find("Flag").transform.position);
		host.Type("wait 1");
		Assert.Equal(135f, fleet.speed);
		// 99 units short of w1 is inside the 100 threshold, so the fleet advances to w2 and the
		// flag follows.
		fleet.transform.position = Waypoint("w1").position - new Vector3(0, 0, 99);
		host.Type("frames 2");
		Assert.Equal(2, fleet.sayac);
		Assert.Equal(Waypoint("w2").position, GameObject.Find("Flag").transform.position);
		Assert.Equal(fleet.gameObject, EscorMove.dost);
		Assert.InRange(GameObject.Find("FriendFinder").transform.position.x, 0, 1);
	}

	[Fact]
	public void FleetShotDownFallsAndIsRemovedOnTheGround()
	{
		Host host = Escort("frames 2");
		GameObject fleet = GameObject.Find("Fleet");
		fleet.SendMessage("RocketDamage", 400);
		host.Type("frames 1");
		// After 400 rocket damage the fleet is tagged dead, shows its first child and falls under
		// gravity.
		Assert.Equal(("dead", true, true), (fleet.tag, fleet.transform.GetChild(0).gameObject.activeSelf, fleet.rigidbody.useGravity));
		Assert.Contains("sound: explosion", host.Lines);
		host.Type("hit Fleet Terrain", "wait 10.1");
		Assert.Null(GameObject.Find("Fleet"));
	}

	[Fact]
	public void EnemiesSpawnAtTheActiveWaypointAndNotWithoutOne()
	{
		Host host = Escort("wait 8", "frames 2");
		GameObject enemy = GameObject.Find("Enemy(Clone)");
		// Enemies spawn within 5 units of the current waypoint; with the fleet inactive none spawn
		// and the wave stays 1.
		Assert.True(Vector3.Distance(enemy.transform.position, EscorMove.current.position) < 5);
		host.Type("frames 1");
		Assert.Equal("Wave : 2", Play.Text("Wave"));
		host.Type("load escort");
		GameObject.Find("Fleet").SetActive(false);
		host.Type("wait 1");
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy"));
		Assert.Equal("Wave : 1", Play.Text("Wave"));
	}

	[Fact]
	public void TutorialTargetIsShotDownAndItsPartsFall()
	{
		Host host = Play.Open(Scenes.Tutorial, "frames 2", "touch GunFire began", "touch GunFire ended", "touch RocketFire began", "touch RocketFire ended");
		Assert.Equal(1, Play.Count("Bullet(Clone)"));
		host.Type("hit Rocket(Clone) Target", "frames 1");
		GameObject target = GameObject.Find("Target"), wing = GameObject.Find("Wing");
		// The rocket hit leaves the target's armor at -40, while a rocket striking Terrain in the
		// next test leaves it at 20.
		Assert.Equal(-40, TutorialPlane.armor);
		Assert.Equal(("dead", true), (target.tag, FlyPlane.first));
		Assert.Null(wing.transform.parent);
		Assert.NotNull(wing.GetComponent<BoxCollider>());
		float y = wing.transform.position.y;
		host.Type("wait 1");
		// The detached wing falls more than 3 units in one second.
		Assert.True(wing.transform.position.y < y - 3);
		Assert.Equal(2, host.Lines.FindAll(l => l == "sound: explosion").Count);
		host.Type("hit Player Terrain", "frames 5");
		Assert.Equal(("dead", 3), (GameObject.Find("Player").tag, host.Lines.FindAll(l => l == "sound: explosion").Count));
		Play.NoErrors(host);
	}

	[Fact]
	public void TutorialRocketSparesTheGroundAndSlowsTimeOnlyNearATargetInFront()
	{
		Host host = Play.Open(Scenes.Tutorial, "frames 2", "press e");
		GameObject rocket = GameObject.Find("Rocket(Clone)"), target = GameObject.Find("Target");
		// A target 150 ahead slows time to 0.2 and becomes FlyPlane.Enemy; 500 ahead it is Enemy
		// at normal speed; 150 behind, neither.
		foreach ((float z, float scale) in new[] { (150f, 0.2f), (500f, 1f), (-150f, 1f) })
		{
			target.transform.position = rocket.transform.position + new Vector3(0, 0, z);
			host.Type("frames 1");
			Assert.Equal((scale, z > 0), (Time.timeScale, FlyPlane.Enemy == target));
		}
		host.Type("hit Rocket(Clone) Terrain");
		Assert.Equal(20, TutorialPlane.armor);
		Play.NoErrors(host);
		host.Type("wait 2.1");
		Assert.Equal((false, 1f), (TutoCam.tutorialcam, Time.timeScale));
	}

	[Fact]
	public void FreeCameraTurnsWithTheMouseAndMovesWithTheAxes()
	{
		Host host = Play.Open(Scenes.Tutorial, "axis Mouse X 1", "frames 2", "axis Mouse X 0", "axis Vertical 1", "frames 1");
		Transform cam = GameObject.Find("FreeCam").transform;
		// Two frames of Mouse X 1 turn the camera to 10 degrees; one frame of Vertical 1 then
		// moves it roughly a unit along that heading, about 0.17 on x and 0.98 on z.
		Assert.Equal(10f, cam.eulerAngles.y, 3);
		Assert.True(cam.position.x > 0.15f && cam.position.z > 0.9f);
	}

	[Fact]
	public void RocketCameraFreezesThePlayerUntilItEnds()
	{
		Host host = Play.Open(Scenes.Tutorial, "frames 2", "press e", "frames 1");
		Transform player = GameObject.Find("Player").transform;
		Vector3 at = player.position;
		host.Type("key 2", "wait 2");
		// The player stays put while the rocket camera runs, then flies on at speed 60 once it
		// ends.
		Assert.Equal(at, player.position);
		Assert.Equal("dead", GameObject.Find("RocketCam").tag);
		host.Type("wait 9");
		Assert.False(TutoCam.tutorialcam);
		Assert.Equal(60f, player.GetComponent<FlyTutorial>().Speed);
		Assert.True(player.position.z > at.z);
	}
}
