using UnityEngine;

/// <summary>
/// Multiplayer button of the main menu. A tap connects to Photon; in the lobby it joins a random
/// room, creating one when none is open, and once in a room it loads the game scene.
/// </summary>
public class WorkerMenu : Photon.MonoBehaviour {

	public const string SceneNameMenu = "main";

	public const string SceneNameGame = "multiplayer";

	public void OnMouseDown () {
		// Back from a match the connection is still up, so the room is looked for at once.
		if (PhotonNetwork.connected) PhotonNetwork.JoinRandomRoom();
		else PhotonNetwork.ConnectUsingSettings("1.0");
	}

	public void OnJoinedLobby () {
		Debug.Log("OnJoinedLobby");
		PhotonNetwork.JoinRandomRoom();
	}

	public void OnPhotonRandomJoinFailed () {
		Debug.Log("OnPhotonRandomJoinFailed");
		PhotonNetwork.CreateRoom(null);
	}

	public void OnJoinedRoom () {
		Debug.Log("OnJoinedRoom");
		Application.LoadLevel(SceneNameGame);
	}
}
