/*
 * Drives the Photon multiplayer flow through the test host: matchmaking, jet spawns, master
 * switches, firing and the interstitial ad. Online stores mig31 as Model after Play.Open, whose
 * reset would otherwise clear it.
 */
using UnityEngine;
using Xunit;

public class MultiplayerTests
{
	static Host Online(params string[] commands)
	{
		Host host = Play.Open("main");
		PlayerPrefs.SetString("Model", "mig31");
		return host.Type(commands);
	}

	[Fact]
	public void MatchSpawnsTheJetAndTheOtherLeavingCountsAsALoss()
	{
		Host host = Online("click Multiplayer", "frames 3");
		Assert.Equal((WorkerMenu.SceneNameGame, true), (Application.loadedLevelName, PhotonNetwork.isMasterClient));
		host.Type("photon join Rival");
		// The master's jet spawns at (0, 1000, 0); the rival leaving then stores Lose under LM and
		// returns to main.
		Assert.Equal(new Vector3(0, 1000, 0), GameObject.Find("fox(Clone)").transform.position);
		host.Type("photon leave Rival", "frames 2");
		Assert.Equal(("Lose", "main"), (PlayerPrefs.GetString("LM"), Application.loadedLevelName));
		Play.NoErrors(host);
	}

	[Fact]
	public void InterstitialIsShownOnceLoaded()
	{
		Host host = Play.Open("main");
		Assert.DoesNotContain("ad: shown", host.Lines);
		host.Type("frames 1");
		Assert.DoesNotContain("ad: shown", host.Lines);
		host.Type("frames 60");
		// The ad stays hidden at load and after one frame, then shows exactly once.
		Assert.Single(host.Lines, "ad: shown");
	}

	[Fact]
	public void GameSceneWithoutAConnectionGoesBackToTheMenu()
	{
		Host host = Play.Open(WorkerMenu.SceneNameGame, "frames 1");
		Assert.Equal("main", Application.loadedLevelName);
		// Opening the game scene directly, or dropping the connection inside it, returns to main.
		host.Type("click Multiplayer", "frames 3", "photon drop", "frames 1");
		Assert.Equal("main", Application.loadedLevelName);
		Assert.False(PhotonNetwork.connected);
	}

	[Fact]
	public void JoinsAnOpenRoomAsClientOrCreatesOne()
	{
		Host host = Online("photon open Rival", "click Multiplayer", "frames 3");
		Assert.Equal("Rival", PhotonNetwork.masterClient.name);
		// Joining Rival's open room makes this player a client spawning at (0, 1000, 500); with no
		// open room the random join fails and it becomes master.
		Assert.Equal(new Vector3(0, 1000, 500), GameObject.Find("fox(Clone)").transform.position);
		Assert.Contains("log: OnJoinedRoom", host.Lines);
		Assert.DoesNotContain("log: OnPhotonRandomJoinFailed", host.Lines);
		host.Type("load main", "click Multiplayer", "frames 3");
		Assert.Contains("log: OnPhotonRandomJoinFailed", host.Lines);
		Assert.True(PhotonNetwork.isMasterClient);
	}

	[Fact]
	public void OwnJetFiresOncePerGunRate()
	{
		Host host = Online("click Multiplayer", "frames 3", "photon join Rival", "key y", "frames 30");
		// Holding y for 30 frames fires once; a second later a GunFire touch fires again, but with
		// ownerId 2 the jet stops firing.
		Assert.Equal(1, Play.Count("RocketNet(Clone)"));
		host.Type("wait 1", "release y", "touch GunFire stationary");
		Assert.Equal(2, Play.Count("RocketNet(Clone)"));
		GameObject.Find("fox(Clone)").GetComponent<PhotonView>().ownerId = 2;
		host.Type("wait 1", "key y", "frames 5");
		Assert.Equal(2, Play.Count("RocketNet(Clone)"));
	}

	[Fact]
	public void MasterSwitchIsToldInTheChat()
	{
		Host host = Online("click Multiplayer", "frames 3", "photon join Rival", "photon master Rival", "photon master You");
		Assert.Equal(new[] { "Rival is Master Client now.", "You are Master Client now." }, Play.Get<InRoomChat>("Worker").messages);
	}

	[Fact]
	public void SceneViewSendsTheJetToTheOtherSide()
	{
		Host host = Online("click Multiplayer", "frames 3", "photon join Rival");
		WorkerInGame worker = Play.Get<WorkerInGame>("Worker");
		Assert.Equal("a7", worker.client.name);
		host.Type("photon master Rival");
		Assert.Equal("fox", worker.client.name);
		Play.NoErrors(host);
	}
}
