// Stand-in for the Photon networking plug-in (PUN) and its InRoomChat: a server kept in this
// process. It holds the connection, the lobby, rooms, the local and the other player and the
// master client; its answers reach every script one frame later, as PUN's callbacks do. The
// other player is driven by the host.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Photon
{
	public class MonoBehaviour : UnityEngine.MonoBehaviour
	{
		public PhotonView photonView => PhotonView.Get(this);
	}
}

public class PhotonPlayer
{
	public readonly int ID;
	public string name;
	public PhotonPlayer(int id, string name) { ID = id; this.name = name; }
	public bool isLocal => this == PhotonNetwork.player;
	public bool isMasterClient => this == PhotonNetwork.masterClient;
	public override string ToString() => "#" + ID.ToString("00") + " '" + name + "'" + (isMasterClient ? "(master)" : "");
}

public class PhotonMessageInfo
{
	public readonly PhotonPlayer sender;
	public PhotonMessageInfo(PhotonPlayer sender) { this.sender = sender; }
	public override string ToString() => "[PhotonMessageInfo: Sender='" + sender + "']";
}

public class PhotonStream
{
	readonly Queue<object> data;
	public readonly bool isWriting;
	public PhotonStream(bool write, IEnumerable<object> incoming) { isWriting = write; data = new Queue<object>(incoming ?? new object[0]); }
	// Only what the network carries goes through: numbers, bools, strings, vectors, rotations, players.
	public void SendNext(object value)
	{
		if (!(value is null || value is string || value.GetType().IsPrimitive || value is Vector2 || value is Vector3 || value is Quaternion || value is PhotonPlayer))
			throw new System.ArgumentException("cannot serialize " + value.GetType().Name);
		data.Enqueue(value);
	}
	public object ReceiveNext() => data.Dequeue();
	internal List<object> Written => data.ToList();
}

// A scene view (ownerId 0) belongs to the master client; an instantiated one to its creator.
public class PhotonView : UnityEngine.MonoBehaviour
{
	public int ownerId;
	public Component observed;
	List<object> lastWritten;

	public bool isMine => ownerId == 0 ? PhotonNetwork.isMasterClient : ownerId == PhotonNetwork.player.ID;
	public static PhotonView Get(Component component) => component.GetComponent<PhotonView>();

	// Its owner writes the observed script's state; elsewhere the view reads what was last written.
	public virtual void Update()
	{
		if (observed is not UnityEngine.MonoBehaviour script || !PhotonNetwork.inRoom) return;
		if (!isMine && lastWritten is null) return;
		var stream = new PhotonStream(isMine, isMine ? null : lastWritten);
		script.Call("OnPhotonSerializeView", stream, new PhotonMessageInfo(isMine ? PhotonNetwork.player : PhotonNetwork.masterClient));
		if (isMine) lastWritten = stream.Written;
	}
}

public static class PhotonNetwork
{
	public static readonly PhotonPlayer player = new PhotonPlayer(1, "You");
	static readonly List<PhotonPlayer> others = new List<PhotonPlayer>();
	static string openRoom, openRoomOwner;
	public static bool connected, insideLobby, inRoom;
	public static PhotonPlayer masterClient;
	public static string roomName;
	public static bool isMasterClient => inRoom && masterClient == player;

	static void Callback(string method, params object[] args) => Engine.Post(() => Engine.Broadcast(method, args));

	public static void Reset() { others.Clear(); openRoom = openRoomOwner = roomName = null; connected = insideLobby = inRoom = false; masterClient = null; }

	public static bool ConnectUsingSettings(string gameVersion)
	{
		if (connected) return false;
		connected = insideLobby = true;
		Callback("OnConnectedToPhoton");
		Callback("OnJoinedLobby");
		return true;
	}

	public static void JoinRandomRoom()
	{
		if (openRoom is null) { Callback("OnPhotonRandomJoinFailed"); return; }
		Enter(openRoom);
		var owner = new PhotonPlayer(2, openRoomOwner);
		others.Add(owner);
		masterClient = owner;
		openRoom = null;
		Callback("OnJoinedRoom");
	}

	public static void CreateRoom(string name)
	{
		Enter(name ?? "Room" + Random.Range(1000, 10000));
		masterClient = player;
		Callback("OnCreatedRoom");
		Callback("OnJoinedRoom");
	}

	static void Enter(string name) { roomName = name; inRoom = true; insideLobby = false; }

	public static void LeaveRoom()
	{
		if (!inRoom) return;
		inRoom = false; roomName = null; masterClient = null;
		others.Clear();
		Callback("OnLeftRoom");
	}

	// Copies a prefab that the host registered under that name; its view belongs to this player.
	public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, int group)
	{
		if (!Engine.Prefabs.TryGetValue(prefabName, out GameObject prefab))
		{
			Engine.Error("Failed to Instantiate prefab: " + prefabName + ".");
			return null;
		}
		var go = (GameObject)Object.Instantiate(prefab, position, rotation);
		(go.GetComponent<PhotonView>() ?? go.AddComponent<PhotonView>()).ownerId = player.ID;
		go.Send("OnPhotonInstantiate", new object[] { new PhotonMessageInfo(player) }, false);
		return go;
	}

	// The host's side: the other player opens a room, joins, leaves, becomes master, or the
	// connection is lost.
	public static void OtherOpensRoom(string playerName) { openRoom = playerName + "'s room"; openRoomOwner = playerName; }

	public static void OtherJoins(string playerName)
	{
		if (!inRoom) return;
		var p = new PhotonPlayer(others.Count + 2, playerName);
		others.Add(p);
		Callback("OnPhotonPlayerConnected", p);
	}

	public static void OtherLeaves(string playerName)
	{
		PhotonPlayer p = others.FirstOrDefault(o => o.name == playerName);
		if (p is null) return;
		others.Remove(p);
		Callback("OnPhotonPlayerDisconnected", p);
		if (masterClient == p) SwitchMaster(player);
	}

	public static void MakeMaster(string playerName) => SwitchMaster(others.FirstOrDefault(o => o.name == playerName) ?? player);

	static void SwitchMaster(PhotonPlayer p)
	{
		if (!inRoom || masterClient == p) return;
		masterClient = p;
		Callback("OnMasterClientSwitched", p);
	}

	public static void Drop()
	{
		if (!connected) return;
		connected = insideLobby = inRoom = false;
		others.Clear(); masterClient = null;
		Callback("OnConnectionFail");
		Callback("OnDisconnectedFromPhoton");
	}
}

// PUN's chat box: keeps its lines and prints each.
public class InRoomChat : UnityEngine.MonoBehaviour
{
	public readonly List<string> messages = new List<string>();

	public void AddLine(string newLine)
	{
		messages.Add(newLine);
		Engine.Print("chat: " + newLine);
	}
}
