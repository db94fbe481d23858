using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TurretEnemy : MonoBehaviour
{
	/// <summary>
	/// Static and shared by every turret, so each turret's Update overwrites it.
	/// </summary>
	[NonSerialized]
	public static GameObject hedef;		// Used to hold the closest enemy reference
	public Transform MachineGun;		// Used to hold a reference to the Transform component of the MachineGun object.
	public Transform RocketGun;		// Used to hold a reference to the Transform component of the RocketGun object.
	public GameObject Bullet;	// Stores the machinegun bullet object.
	public GameObject Rocket;	// Stores the rocket object.
	public float RamRate = 0.5f;	// Used to specify the shooting interval of the turret.
	public int armor = 100;		// Used to specify the turret's health value.
	public bool fc = true;		// Specifies if the machinegun can be shot.
	public IEnumerator ates()	// This function is used to fire the machinegun bullets.
	{
		if(fc == true)		// Firing machinegun
		{
		Instantiate(Bullet, MachineGun.position, transform.rotation);
		// Cleared before the wait so the coroutines Update starts every in-range frame do nothing
		// until the 0.1 s pass, giving at most one bullet per 0.1 s.
		fc = false;
		yield return new WaitForSeconds(0.1f);		// Hold off 0.1 seconds before firing again
		fc = true;
		}
	}
	
	public bool rc = true;		// bool variable used to determine if the rocket can be fired or not.
	public IEnumerator RocketF()	// This function is used to fire the rockets.
	{
		if(rc == true)		// Firing Rockets
		{
		Instantiate(Rocket, RocketGun.position, transform.rotation);
		rc = false;
		// With the default 0.5 this allows at most two rockets per second.
		yield return new WaitForSeconds(RamRate);		// Hold off seconds specified in RamRate before firing again
		rc = true;
		}
    }
	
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
			
			if (curDistance < distance)
			{ 														// if current distance variable is smaller then distance;
				closest = go; 										// set closest = current game object
				distance = curDistance; 							// set distance equal to current distance
			}
		}
		return closest; 											// return closest Game Object
    }
	
	public virtual void Update()	// Called once per frame
	{
		// Strict < means a turret at exactly 0 survives. Destroy takes effect after this frame, so
		// the rest of Update still runs and can fire once more.
		if (armor < 0)
	{
		Destroy (gameObject);
		}
		
		hedef = FindClosestEnemy();
		if (hedef!=null)
		{
			transform.LookAt(hedef.transform.position);
			// Will rotate turret to face the closest enemy
			
			if(Vector3.Distance(transform.position, hedef.transform.position) < 500)	// Checks the distance between the player and the turret to determine if it can fire a bullet towards the enemy or not.
				StartCoroutine("ates");
			// Ranges split the weapons: under 500 machine gun only, over 500 up to 4000 rockets
			// only; at exactly 500 neither fires.
			if(Vector3.Distance(transform.position, hedef.transform.position) < 4000)	// Checks the distance between the player and the turret to determine if a rocket can be fired or not.
			{
				if(Vector3.Distance(transform.position, hedef.transform.position) > 500)
					StartCoroutine("RocketF");
			}
		}
	}
	/// <summary>
	/// The amount is not checked, so a negative value raises armor.
	/// </summary>
	public virtual void BulletDamage(int x)	// This function decreases the armor of the turret if the player is using the machinegun
	{
		armor -= x;
	}
		public virtual void RocketDamage(int x)	// This function decreases the armor of the turret if the player is using the rockets
	{
		armor -= x;
	}
}
