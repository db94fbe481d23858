using System;
using UnityEngine;

[Serializable]
public class TruckDrive : MonoBehaviour
{
	/// <summary>
	/// Static, so all trucks share one slot and each truck's Update overwrites it with its own
	/// nearest target; readers get whichever truck ran last.
	/// </summary>
	[NonSerialized]
	public static GameObject hedef;	// Used to hold a reference to a GameObject
	public int speed = 30;	// Specifies the tank's movement speed.
	public Transform MachineGun;	// Used to hold a reference to the Transform component of the MachineGun object.
	public Transform RocketGun;		// Used to hold a reference to the Transform component of the RocketGun object.
	public GameObject Bullet;	// Stores the machinegun bullet object.
	public GameObject Rocket;	// Stores the rocket object.
	public float RamRate = 2;	// Used to specify the shooting interval of the tank.
	public int armor = 100;		// Used to specify the tank's health value.
	public bool fc = true;		// Specifies if the machinegun can be shot.
	public object forward;		// Holds the tank's forward direction.
	public object toTarget;		// Holds the direction from the tank to its target.
	public AudioClip exp;		// Specifies the audioClip for the object's destruction.
	// bool variable used to determine if the rocket can be fired or not.
	public bool rc = true;
	
    public virtual GameObject FindClosestEnemy() 
	{
		var gos = GameObject.FindGameObjectsWithTag("Player"); 	// Find all game objects with tag Player
		GameObject closest = null; 									// Initialize the closest object variable
		float distance = Mathf.Infinity; 							// Initialize the distance variable
		var position = transform.position; 							// position is the current gameobjects position
		
		foreach (GameObject go in gos)
		{ 															// loop through all gameobjects found in the variable gos
			Vector3 diff = go.transform.position - position; 
			float curDistance = diff.sqrMagnitude; 
			
			// Squared distances sort the same as real distances without a square root. Strict <
			// keeps the first of equal candidates; no Player objects returns null.
			if (curDistance < distance)
			{ 														// if current distance variable is smaller then distance;
				closest = go; 										// set closest = current game object
				distance = curDistance; 							// set distance equal to current distance
			}
		}
		return closest; 											// return closest Game Object
    }
	
	public virtual void Update()	// called once per frame
	{
		hedef = FindClosestEnemy();
		if (hedef!=null)
		{
	        transform.Translate(Vector3.forward*Time.deltaTime*speed);
			// Will smoothly rotate from the current tank rotation to the target rotation over the specified period of time.
			Quaternion rotation = Quaternion.LookRotation(hedef.transform.position - transform.position);
			// The factor is a fraction of the remaining angle, not a speed: at 60 fps about 0.008
			// per frame, so the truck eases round instead of snapping.
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 0.5f);
			
			// These object fields box the Vector3s, and are written only while a target exists.
			forward = transform.TransformDirection (Vector3.forward);
			toTarget = hedef.transform.position - transform.position;
	}
		else{
			// With no target the truck keeps driving straight on its current heading.
			transform.Translate(Vector3.forward*Time.deltaTime*speed);
	}
	}
}
