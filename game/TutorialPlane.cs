using System;
using UnityEngine;
using System.Collections;

// This script is used as the player's plane script
[Serializable]
public class TutorialPlane : MonoBehaviour
{
	public int speed = 60;	// Specifies the plane's speed
	/// <summary>
	/// Static, so every TutorialPlane shares one armor value: damage to one counts for all, and
	/// each new plane's Start resets it for all.
	/// </summary>
	[NonSerialized]
	public static int armor = 20;	// Specifies the plane's armor
	public AudioClip exp;	// Specifies the audioClip for the object's destruction.
	public bool olum;	// Used to check if the plane is still alive or not.
	
	// Use this for initialization
	public virtual void Start ()
	{
		armor = 20;		// Reinitilises armor incase it has been changed for use in multiple games
		transform.GetChild(0).gameObject.SetActive(false);		// Disables the smoking fx which comes from the plane after being hit by enemy fire.
		olum = false;
	}
	/// <summary>
	/// This function causes the plane to crash.
	/// 
	/// It sets the public static flag variable first of the FlyPlane script.
	/// </summary>
	public virtual void oldu()
	{
		// Update calls this every frame while armor is below 0, so the flag keeps the effects to
		// one run.
		if (!(olum))	// Makes sure function is only called once
		{
			olum = true;
			// Any search by the plane's former tag stops finding it from here on.
			gameObject.tag = "dead";	// As soon as the plane crashes put a flag on it.
			transform.GetChild(0).gameObject.SetActive(true);	// Then make the smoking fx visible.
			audio.PlayOneShot(exp);	// Explosion sound play
			collider.attachedRigidbody.useGravity = true; 	// Use gravity.
			FlyPlane.first = true;	// Set the public static bool variable of the FlyPlane script.
		}
	}
	// Update is called once per frame
	public virtual void Update()
	{
		// Strict <: from 20 the plane must take more than 20 damage; exactly 20 leaves it flying.
		if (armor < 0)
		{
			oldu();		// If health is less than 0 then call the oldu function to crash the plane
			transform.Translate(Vector3.forward*Time.deltaTime*100);		// Moves plane foward at an increased speed to allow it to be crash into the ground
		}
		else
			transform.Translate(Vector3.forward*Time.deltaTime*speed);	// Normal movement foward.
	
	}
	// If collides with the terrain or any rock the plane will stop forward movement for 10 seconds and then destroy the plane.
	public virtual IEnumerator OnCollisionEnter(Collision x)
	{
		// Substring, case-sensitive match on the name, so any object whose name contains either
		// word counts.
		if(x.gameObject.name.Contains("Terrain") || x.gameObject.name.Contains("Rock"))
		{
			// Only slows the normal path; a crashing plane still moves at the fixed 100 until
			// destroyed.
			speed = 0;
			yield return new WaitForSeconds(10);
			Destroy(gameObject);
		}
	}
	public virtual void BulletDamage(int x)		// Called if the plane gets hit with the player's bullets. Decreases plane's armor.
	{
		armor -= x;
	}
	public virtual void RocketDamage(int x)	// Called if the plane gets hit with the player's rockets. Decreases plane's armor
	{
		armor -= x;
	}
}
