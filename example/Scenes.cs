// The scenes the host opens by name: the objects the game's scripts look up, their children and
// prefabs, with blank textures and sounds. Every behaviour comes from the game's scripts.
using System.Linq;
using UnityEngine;

/// <summary>
/// Build is what Engine calls to load a scene once Host has set it as Engine.SceneLoader; it only
/// creates objects and wires fields, and the game's scripts do the rest.
/// </summary>
public static class Scenes
{
	public const string Tutorial = "tutorial";

	// Plane key, speed shown in the hangar, movement, armor and fire rate, as MovePlanes lists them.
	const string Planes = "a7 900 70 90 .5,mig21 900 70 90 .5,mig23 900 80 90 .6,f4 1100 70 95 .3,a10 800 65 110 .1,mirage2000 1050 80 90 .2,"
		+ "f15 1200 80 100 .15,f16 1350 85 100 .15,f14 1450 88 105 .15,f18 1600 92 105 .15,mig31 1900 90 120 .05,su47 1850 100 120 .05,"
		+ "xa20 2000 100 125 .05,su32 1700 90 125 .05,f5 1100 80 80 .2,migmfi 1800 100 120 .05,f22 1800 90 140 .05,f23 2000 100 140 .05,"
		+ "x29 1600 40 80 .2,mig29 1350 95 105 .15,f35 2100 110 125 .05";

	/// <summary>
	/// Every scene starts with a camera tagged MainCamera, which Camera.main finds by tag; a name
	/// not listed below gives a scene with only that camera.
	/// </summary>
	public static void Build(string scene)
	{
		Obj("Main Camera", tag: "MainCamera", y: 1010, z: -60).AddComponent<Camera>();
		switch (scene)
		{
			case "main":
				Script<EN>("EN"); Script<FR>("FR"); Script<TR>("TR");
				Script<FaceBook>("FaceBook"); Script<LockBlocks>("LockBlocks");
				Script<BackCilck>("Hangar"); Script<WorkerMenu>("Multiplayer"); Script<ReklamInterstitial>("Ad");
				break;
			case "PlaneMenu":
				Texts("Money YC PP Model Speed Movement Armor Rate Price");
				Text("MM").AddComponent<MainMenuClick>();
				Script<MovePlanes>("Hangar");
				// Buy and Choose hang under Shop, and the BT label under Buy.
				GameObject shop = Script<BuyPlane>("Shop").gameObject;
				Text("BT", Script<Buyclick>("Buy", shop).gameObject);
				Script<ChoosePlane>("Choose", shop);
				break;
			case "ChooseLevel":
				Script<ChooseLevel>("Levels");
				Text("At").AddComponent<DogLevelSelect>(); Text("Db").AddComponent<EscortLevelSelect>();
				Script<BackCilck>("Back"); Script<MainMenuClick>("MainMenu");
				break;
			case "dogLoading": case "escortLoading":
				GameObject pages = Script<LoadingScreenMot>("Pages").gameObject;
				// line runs on across pages: Page1 gets line1 to line7, Page2 line8 to line10,
				// Page3 line11 and line12.
				int line = 1, page = 1;
				foreach (int last in new[] { 7, 10, 12 })
				{
					GameObject p = Obj("Page" + page++, pages);
					for (; line <= last; line++) Text("line" + line, p);
				}
				// The cast gives both branches of the conditional one type, so either loader
				// script can be chosen by scene name.
				GameObject loader = (scene == "dogLoading" ? (Component)Script<dogLoading>("Loader") : Script<EscortLoading>("Loader")).gameObject;
				Text("Loading", loader); Obj("Progress", loader);
				Script<LoadingStep>("Next"); Script<LoadingStep>("Previous").adim = -1;
				break;
			case "dogFight":
				// Cockpit has to run first: it registers the EnemyBullet and Enemy prefabs that
				// the lines below read from Engine.Prefabs by name.
				Cockpit();
				GameObject turret = Obj("Turret", x: 3000, z: 3000);
				var t = turret.AddComponent<TurretEnemy>();
				t.MachineGun = Obj("MachineGun", turret).transform; t.RocketGun = Obj("RocketGun", turret).transform;
				t.Bullet = Engine.Prefabs["EnemyBullet"]; t.Rocket = Rocket<RocketTurret>("TurretRocket");
				Script<TruckDrive>("Truck", x: -3000, z: 3000);
				Button<guiown>("Radar", 0.9f, 0.9f).target = turret;
				Script<WaveCreator>("Waves").Taxi = Engine.Prefabs["Enemy"];
				break;
			case "escort":
				Cockpit();
				// The fleet starts at x 50, height 1000, and its waypoints w1 to w4 lie straight
				// ahead, 1000 apart along z.
				var ship = Script<EscorMove>("Fleet", tag: "Player", x: 50, y: 1000);
				Body(ship.gameObject, "Explosion");
				ship.speed = 90; ship.exp = Explosion;
				ship.w1 = Obj("w1", x: 50, y: 1000, z: 1000).transform; ship.w2 = Obj("w2", x: 50, y: 1000, z: 2000).transform;
				ship.w3 = Obj("w3", x: 50, y: 1000, z: 3000).transform; ship.w4 = Obj("w4", x: 50, y: 1000, z: 4000).transform;
				Obj("Flag");
				Script<WaveEscape>("Waves").Taxi = Engine.Prefabs["Enemy"];
				Button<FriendFinder>("FriendFinder", 0.5f, 0.5f);
				break;
			case Tutorial:
				Obj("Terrain");
				Texts("Distance Alt Spd");
				FireButtons();
				Script<TutoCam>("RocketCam").gameObject.AddComponent<Camera>();
				Script<camControl>("FreeCam");
				var player = Script<FlyTutorial>("Player", tag: "Player", y: 1000);
				Body(player.gameObject, "Explosion");
				player.Speed = 50; player.Manevra = 70; player.Health = 100; player.FireRate = 0.2f; player.RamRate = 2;
				// The machine gun sits 10 ahead of the plane and the rocket gun 2 below it, in the
				// plane's own space.
				player.MachineGun = Obj("MachineGun", player.gameObject, z: 10).transform; player.RocketGun = Obj("RocketGun", player.gameObject, y: -2).transform;
				player.Bullet = Bullet("Bullet"); player.Rocket = Rocket<RocketTutorial>("Rocket"); player.exp = Explosion;
				var drone = Script<TutorialPlane>("Target", tag: "Enemy", y: 1000, z: 800);
				Body(drone.gameObject, "Smoke");
				drone.exp = Explosion;
				// Wing and Tail are children of the drone, 5 to its side and 5 behind.
				Script<DamagedTuto>("Wing", drone.gameObject, x: 5); Script<DamagedTuto>("Tail", drone.gameObject, z: -5);
				break;
			case WorkerMenu.SceneNameGame:
				var worker = Script<WorkerInGame>("Worker");
				// The view observes WorkerInGame, so PhotonView.Update calls its
				// OnPhotonSerializeView while in a room.
				worker.gameObject.AddComponent<PhotonView>().observed = worker;
				worker.gameObject.AddComponent<InRoomChat>();
				worker.owner = Obj("owner", y: 1000).transform;
				worker.client = Obj("a7", y: 1000, z: 500).transform;
				Transform rocketNet = Engine.Prefab(Obj("RocketNet", tag: "Rocket")).transform;
				// Each key must name a public field of WorkerInGame, or GetField returns null and
				// SetValue throws; the field gets that jet's prefab transform.
				foreach (string key in "a7 a10 f4 f14 f15 f16 f18 fox mig23 mig21 mirage2000 su47 xa20 su32 f5 migmfi f22 f23 x29 mig29".Split())
				{
					var jet = Script<GunFireNet>(key, tag: "Player");
					jet.RocketNet = rocketNet; jet.GunRate = 1;
					jet.gameObject.AddComponent<PhotonView>();
					typeof(WorkerInGame).GetField(key).SetValue(worker, Engine.Prefab(jet.gameObject).transform);
				}
				worker.playerPrefab = worker.clientPrefab = worker.a7;
				Pad("GunFire", 0.9f, 0.2f);
				break;
		}
	}

	// The player's plane and the cockpit around it, shared by the dogfight and the escort.
	static void Cockpit()
	{
		Obj("Terrain"); Obj("Rock", x: 500, z: 2000);
		Texts("Alt Spd Arm Wave Left");
		Script<BackinGame>("Menu");
		Text("BiG").AddComponent<MainMenuClick>();
		Text("HQ").AddComponent<QualityClick>().kalite = 1; Text("LQ").AddComponent<QualityClick>();
		// LockedOn and GuiFollow sit at viewport x 2, so their rect starts at 2016 pixels, past
		// the right edge of a 1024-wide screen.
		Text("SS", Button<LockedOn>("LockedOn", 2, 0).gameObject);
		Button<GuiFollow>("GuiFollow", 2, 0);
		FireButtons();
		// Each button's own GUITexture goes into the field its script reads.
		Faster faster = Button<Faster>("Faster", 0.1f, 0.4f); faster.RocketFire = faster.guiTexture;
		Slower slower = Button<Slower>("Slower", 0.1f, 0.2f); slower.RocketFire = slower.guiTexture;
		Pause pause = Button<Pause>("Pause", 0.5f, 0.95f); pause.GunFire = pause.guiTexture;
		Button<Joystick>("Joystick", 0.25f, 0.2f);
		Pad("SagKac", 0.7f, 0.4f); Pad("SolKac", 0.3f, 0.4f);
		Script<AAATexture>("AAATexture").Aim = new Texture { name = "horizon" };
		Script<aaaGunTexture>("aaaGunTexture").Aim = new Texture { name = "gunsight" };
		Script<Pitch>("Pitch").gameObject.AddComponent<GuiAlign>().DYOran = 1;
		Script<RollL>("RollL"); Script<RollR>("RollR");
		var burner = Script<Burner>("Burner");
		burner.StartPoint = Obj("StartPoint", y: 1000).transform;
		GameObject bullet = Bullet("Bullet"), rocket = Rocket<RocketTutorial>("Rocket"), rocketW = Rocket<RocketTutorial>("RocketW");
		// Each entry is key, hangar speed, movement, armor and fire rate: f4 1100 70 95 .3 gives
		// Speed 110, Manevra 70, Health 95 and FireRate 0.3.
		foreach (string[] p in Planes.Split(',').Select(p => p.Split(' ')))
		{
			var plane = Script<FlyPlane>(p[0], tag: "Player");
			GameObject g = plane.gameObject;
			Body(g, "Explosion");
			plane.Speed = float.Parse(p[1]) / 10; plane.Manevra = float.Parse(p[2]); plane.Health = int.Parse(p[3]);
			plane.FireRate = float.Parse(p[4], System.Globalization.CultureInfo.InvariantCulture); plane.RamRate = 2;
			plane.MachineGun = Obj("MachineGun", g, z: 10).transform; Obj("Afterburner", g).SetActive(false);
			plane.RocketGun = Obj("RocketGun", g, y: -2).transform; plane.MyMesh = Obj("Mesh", g);
			plane.Bullet = bullet; plane.Rocket = rocket; plane.RocketW = rocketW;
			plane.exp = Explosion; plane.gun = new AudioClip { name = "gun" };
			// Burner needs a public field named after each plane key, which receives that plane's
			// prefab.
			typeof(Burner).GetField(p[0]).SetValue(burner, Engine.Prefab(g));
		}
		var enemy = Script<AAA>("Enemy", tag: "Enemy");
		Body(enemy.gameObject, "Explosion");
		enemy.armor = 50; enemy.exp = Explosion;
		enemy.MachineGun = Obj("MachineGun", enemy.gameObject, z: 10).transform; enemy.RocketGun = Obj("RocketGun", enemy.gameObject, y: -2).transform;
		enemy.Bullet = Bullet("EnemyBullet"); enemy.Rocket = Rocket<RocketAI>("EnemyRocket");
		// The enemy is registered last, after its guns, bullets, rockets and Mist are set.
		enemy.Mist = Engine.Prefab(Script<Mist>("Mist").gameObject);
		Engine.Prefab(enemy.gameObject);
	}

	static AudioClip Explosion => new AudioClip { name = "explosion" };

	/// <summary>
	/// The parent is set before localPosition, since setting a parent keeps the world position; x,
	/// y and z then end up relative to the parent.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, string tag = "Untagged", float x = 0, float y = 0, float z = 0)
	{
		var g = new GameObject(name) { tag = tag };
		if (parent != null) g.transform.parent = parent.transform;
		g.transform.localPosition = new Vector3(x, y, z);
		return g;
	}

	static T Script<T>(string name, GameObject parent = null, string tag = "Untagged", float x = 0, float y = 0, float z = 0) where T : Component, new() =>
		Obj(name, parent, tag, x, y, z).AddComponent<T>();

	static GameObject Text(string name, GameObject parent = null)
	{
		GameObject g = Obj(name, parent);
		g.AddComponent<GUIText>();
		return g;
	}

	static void Texts(string names) { foreach (string n in names.Split()) Text(n); }

	// The on-screen gun and rocket buttons, read through FlyPlane's flags.
	static void FireButtons()
	{
		GunFire gun = Button<GunFire>("GunFire", 0.9f, 0.2f); gun.cz = gun.guiTexture;
		RocketFire rocketFire = Button<RocketFire>("RocketFire", 0.8f, 0.2f); rocketFire.da = rocketFire.guiTexture;
	}

	// A 64-pixel GUITexture at a viewport position.
	static GameObject Pad(string name, float x, float y)
	{
		// Pad positions are viewport fractions and the scale is zero, so the rect comes only from
		// the inset: at 0.9, 0.2 on 1024 by 768 it spans 889.6 to 953.6 across and 121.6 to 185.6
		// up.
		GameObject g = Obj(name, x: x, y: y);
		g.transform.localScale = Vector3.zero;
		g.AddComponent<GUITexture>().pixelInset = new Rect(-32, -32, 64, 64);
		return g;
	}

	static T Button<T>(string name, float x, float y) where T : Component, new() => Pad(name, x, y).AddComponent<T>();

	// Sound, collider and a rigidbody without gravity; child 0 is the effect shown on death.
	static void Body(GameObject g, string effect)
	{
		// Body must come before any other child is added, so that the effect object is child 0; in
		// a rocket Flame is child 0 and Blast child 1.
		g.AddComponent<AudioSource>(); g.AddComponent<BoxCollider>();
		g.AddComponent<Rigidbody>().useGravity = false;
		Obj(effect, g);
	}

	static GameObject Bullet(string name)
	{
		// Bullets get a collider and a rigidbody without gravity, but no sound or death effect.
		GameObject g = Script<bullet1>(name).gameObject;
		g.AddComponent<BoxCollider>(); g.AddComponent<Rigidbody>().useGravity = false;
		return Engine.Prefab(g);
	}

	static GameObject Rocket<T>(string name) where T : Component, new()
	{
		GameObject g = Obj(name, tag: "Rocket");
		Body(g, "Flame");
		Obj("Blast", g);
		// T must declare a public field named exp, since GetField returns null otherwise;
		// reflection sets it because T is only known as a Component.
		typeof(T).GetField("exp").SetValue(g.AddComponent<T>(), Explosion);
		return Engine.Prefab(g);
	}
}
