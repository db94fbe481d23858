/*
 * Runs the in-game side of a Photon match. When the scene loads it returns to the menu if there is
 * no connection; otherwise it picks the aircraft prefab named by the saved "Model" preference and
 * spawns player objects over the network. Photon callbacks send the player back to the menu scene
 * on leaving, disconnecting or failing to connect, and post a chat line when the master client
 * changes. They also spawn objects when another player joins. The observed stream carries the
 * aircraft prefab name from the owning view into client's name, which later spawns use.
 */
using UnityEngine;

public class WorkerInGame : Photon.MonoBehaviour {
	
	//player to spawn
	public Transform owner;
	
	//player clone for other clients	
	public Transform client;
	
	//player model
	public Transform playerPrefab;
	public Transform clientPrefab;
	public Transform a7;
	public Transform a10;
	public Transform f4;
	public Transform f14;
	public Transform f15;
	public Transform f16;
	public Transform f18;
	public Transform fox;
	public Transform mig23;
	public Transform mig21;
	public Transform mirage2000;
	public Transform su47;
	public Transform xa20;
	public Transform su32;
	public Transform f5;
	public Transform migmfi;
	public Transform f22;
	public Transform f23;
	public Transform x29;
	public Transform mig29;
	public void Awake () {
		if(!PhotonNetwork.connected){
			Application.LoadLevel(WorkerMenu.SceneNameMenu);
			return;
		}
		// Every check reads the same saved string, so at most one matches; if none does,
		// playerPrefab keeps whatever was assigned in the Inspector. The saved value "mig31"
		// selects the fox field.
		if(PlayerPrefs.GetString("Model") == "su32") playerPrefab = su32;
		if(PlayerPrefs.GetString("Model") == "a7") playerPrefab = a7;
		if(PlayerPrefs.GetString("Model") == "mig21") playerPrefab = mig21;
		if(PlayerPrefs.GetString("Model") == "mig23") playerPrefab = mig23;
		if(PlayerPrefs.GetString("Model") == "f4") playerPrefab = f4;
		if(PlayerPrefs.GetString("Model") == "a10") playerPrefab = a10;
		if(PlayerPrefs.GetString("Model") == "mirage2000") playerPrefab = mirage2000;
		if(PlayerPrefs.GetString("Model") == "f15") playerPrefab = f15;
		if(PlayerPrefs.GetString("Model") == "f16") playerPrefab = f16;
		if(PlayerPrefs.GetString("Model") == "f14") playerPrefab = f14;
		if(PlayerPrefs.GetString("Model") == "f18") playerPrefab = f18;
		if(PlayerPrefs.GetString("Model") == "mig31") playerPrefab = fox;
		if(PlayerPrefs.GetString("Model") == "su47") playerPrefab = su47;
		if(PlayerPrefs.GetString("Model") == "xa20") playerPrefab = xa20;
		if(PlayerPrefs.GetString("Model") == "f5") playerPrefab = f5;
		if(PlayerPrefs.GetString("Model") == "migmfi") playerPrefab = migmfi;
		if(PlayerPrefs.GetString("Model") == "f22") playerPrefab = f22;
		if(PlayerPrefs.GetString("Model") == "f23") playerPrefab = f23;
		if(PlayerPrefs.GetString("Model") == "x29") playerPrefab = x29;
		if(PlayerPrefs.GetString("Model") == "mig29") playerPrefab = mig29;

		// The owner branch is empty, so the owner's aircraft is spawned only in
		// OnPhotonPlayerConnected.
		if(photonView.isMine){
			
		}else{
			// Photon instantiates by prefab name, so playerPrefab.name must match a prefab Photon
			// can load; it is placed at client's position and rotation in group 0.
			PhotonNetwork.Instantiate(playerPrefab.name, client.position, client.rotation, 0);
		}
	}

	public void OnGUI () {
	
	}

    public void OnMasterClientSwitched(PhotonPlayer player)
    {
        Debug.Log("OnMasterClientSwitched: " + player);

        string message;
        InRoomChat chatComponent = GetComponent<InRoomChat>();  // if we find a InRoomChat component, we print out a short message

        if (chatComponent != null)
        {
            // The local player gets a second-person message, and anyone else is named.
            if (player.isLocal)
            {
                message = "You are Master Client now.";
            }
            else
            {
                message = player.name + " is Master Client now.";
            }


            chatComponent.AddLine(message);
        }
    }

	public void OnLeftRoom () {
		Debug.Log("OnLeftRoom (local)");
		// back to main menu        
		Application.LoadLevel(WorkerMenu.SceneNameMenu);
	}
		
	public void OnDisconnectedFromPhoton () {
		Debug.Log("OnDisconnectedFromPhoton");
		// back to main menu        
		Application.LoadLevel(WorkerMenu.SceneNameMenu);
	}

	public void OnPhotonInstantiate (PhotonMessageInfo info) {
		Debug.Log("OnPhotonInstantiate " + info.sender);
	}
	
	public void OnPhotonPlayerConnected(PhotonPlayer player) {
		
		Debug.Log("OnPhotonPlayerConnected: " + player);
		// The owner spawns its chosen aircraft at owner's transform. Other views spawn whatever
		// name client currently holds, which OnPhotonSerializeView overwrites with the remote
		// side's prefab name.
		if(photonView.isMine){
			PhotonNetwork.Instantiate(
				playerPrefab.name, 
				owner.position, 
				owner.rotation, 
				0);
		}else{
			PhotonNetwork.Instantiate(
				client.name, 
				client.position, 
				client.rotation, 
				0);
		}
	}
	
	public void OnPhotonPlayerDisconnected(PhotonPlayer player) {
		
		Debug.Log("OnPlayerDisconneced: " + player);
		// "LM" is stored as "Lose" before leaving the room, and leaving then leads to OnLeftRoom
		// loading the menu.
		PlayerPrefs.SetString("LM","Lose");
		PhotonNetwork.LeaveRoom();
	}

	public void OnFailedToConnectToPhoton () {
		
		Debug.Log("OnFailedToConnectToPhoton");
		// back to main menu        
		Application.LoadLevel(WorkerMenu.SceneNameMenu);
	}

	void OnPhotonSerializeView (PhotonStream stream, PhotonMessageInfo info) {
		// write local player data and transfer to others
		if (stream.isWriting) {
			// The writer and reader must agree on the order and type of values; here each update
			// carries exactly one string.
			stream.SendNext(playerPrefab.name);
		// read external player data	
		}else {
			// Renaming the client transform is how the remote aircraft name reaches the spawn in
			// OnPhotonPlayerConnected; the cast assumes the first value sent is a string.
			client.name = (string)stream.ReceiveNext(); 
		}
		
	}
}
