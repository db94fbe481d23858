/*
 * Spawns a networked rocket from this object's position when the local player holds a touch on the
 * "GunFire" texture or holds the y key, then blocks firing until GunRate seconds pass.
 */
using UnityEngine;
using System.Collections;

public class GunFireNet : Photon.MonoBehaviour {
	
	public Transform RocketNet;
	public GUITexture RocketTexture;
	
	public float GunRate;
	
	
	
	public bool fc;

	void ates(){
		if (fc == true) {
				PhotonNetwork.Instantiate(RocketNet.name,transform.position, transform.rotation, 0);
				fc = false;
				StartCoroutine(Gecikme (GunRate));
		}
	}
	
	IEnumerator Gecikme (float i){
		yield return new WaitForSeconds (i);
		fc = true;
	}
	
	void Start () {
		
		
		RocketTexture = GameObject.Find ("GunFire").guiTexture;
		
	
		fc = true;
	}

	
	
	
	
	void Update () {
		
		// Only the owning client reads input, so remote copies never spawn rockets.
		if (photonView.isMine) {
			foreach (Touch dokunus in Input.touches) {
			
				if ( dokunus.phase == TouchPhase.Stationary ){
					
					if ( RocketTexture.HitTest ( dokunus.position )  ){
						ates();
						
					}
				}
         }
		
			if (Input.GetKey ("y")) {
				
				ates();
			}
		}	
	}																																														
}
