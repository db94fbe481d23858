/*
 * Drives one AI plane. While armor is not negative, each frame it steers toward the nearest
 * Player-tagged object and flies forward. It fires when that target is ahead and close enough, and
 * starts a roll dodge when a Rocket-tagged object comes within 20 units. Firing and dodging run as
 * coroutines gated by fc, rc and manevra, so starting them every frame still spawns at most one
 * shot or maneuver per cooldown. Once armor goes negative, oldu runs the death sequence a single
 * time, guarded by olum.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AAA : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance writes the same slot each frame and the last plane to update wins.
	/// </summary>
	[NonSerialized]
	public static GameObject hedef;

	public int speed = 100;

	public Transform MachineGun;

	public Transform RocketGun;

	public GameObject Mist;

	public GameObject Bullet;

	public GameObject Rocket;

	public GameObject EnemyRocket;

	public float RamRate = 2f;

	public int armor;

	public bool fc = true;

	public object forward;

	public object toTarget;

	public AudioClip exp;

	public bool rc = true;

	public bool olum;

	public bool manevra;

	public virtual void Start()
	{
		transform.GetChild(0).gameObject.SetActive(false);
		olum = false;
	}

	public virtual void Wave(int i)
	{
		// Adds 5 armor per wave past the first; wave 4 gives +15.
		armor += ((i - 1) * 5);
	}

	public virtual IEnumerator ates()
	{
		// Only a call that finds fc true spawns a bullet, and the gun reopens 0.2 seconds later.
		if (fc)
		{
			UnityEngine.Object.Instantiate(Bullet, MachineGun.position, transform.rotation);
			fc = false;
			yield return new WaitForSeconds(0.2f);
			fc = true;
		}
	}

	public virtual IEnumerator RocketF()
	{
		if (rc)
		{
			UnityEngine.Object.Instantiate(Rocket, RocketGun.position, transform.rotation);
			rc = false;
			yield return new WaitForSeconds(RamRate);
			rc = true;
		}
	}

	public virtual GameObject FindClosestEnemy()
	{
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Player");
		GameObject closest = null;
		float distance = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 diff;
		float curDistance;
		for (int i = 0; i < gos.Length; i++)
		{
			diff = gos[i].transform.position - position;
			curDistance = diff.sqrMagnitude;
			// Only a strictly closer object replaces the current pick, so ties keep the earlier
			// array entry; with no tagged objects the result is null.
			if (!(curDistance >= distance))
			{
				closest = gos[i];
				distance = curDistance;
			}
		}
		return closest;
	}

	public virtual GameObject FindClosestRocket()
	{
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Rocket");
		GameObject closest = null;
		float distance = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 diff;
		float curDistance;
		for (int i = 0; i < gos.Length; i++)
		{
			diff = gos[i].transform.position - position;
			curDistance = diff.sqrMagnitude;
			if (!(curDistance >= distance))
			{
				closest = gos[i];
				distance = curDistance;
			}
		}
		return closest;
	}

	public virtual void oldu()
	{
		if (!olum)
		{
			olum = true;
			// Each kill adds 0.05 to the saved Para balance.
			PlayerPrefs.SetFloat("Para", PlayerPrefs.GetFloat("Para") + 0.05f);
			gameObject.tag = "dead";
			transform.GetChild(0).gameObject.SetActive(true);
			UnityEngine.Object.Instantiate(Mist, transform.position, transform.rotation);
			audio.PlayOneShot(exp);
			collider.attachedRigidbody.useGravity = true;
			transform.Translate(Vector3.forward * Time.deltaTime * 100f);
		}
	}

	public virtual void Update()
	{
		// Armor of exactly zero still counts as alive; only negative values trigger oldu.
		if (armor < 0)
		{
			oldu();
		}
		else
		{
			hedef = FindClosestEnemy();
			EnemyRocket = FindClosestRocket();
			if (hedef != null)
			{
				Quaternion to = Quaternion.LookRotation(hedef.transform.position - transform.position);
				// Turns a small fraction toward the target each frame (about 0.002 at 60 fps),
				// giving a slow, wide turn.
				transform.rotation = Quaternion.Slerp(transform.rotation, to, Time.deltaTime * 0.12f);
				forward = transform.TransformDirection(Vector3.forward);
				toTarget = hedef.transform.position - transform.position;
				if (!(Vector3.Distance(transform.position, hedef.transform.position) >= 2500f))
				{
					transform.Translate(Vector3.forward * Time.deltaTime * speed);
					// A positive dot product means the target is within 90 degrees of the nose.
					if (!(Vector3.Dot((Vector3)forward, (Vector3)toTarget) <= 0f))
					{
						StartCoroutine_Auto(RocketF());
					}
				}
				else
				{
					transform.Translate(Vector3.forward * Time.deltaTime * speed);
				}
				// Inside 500 units with the target ahead, both guns fire; the rc gate keeps this
				// from adding a second rocket to the one started above.
				if (!(Vector3.Distance(transform.position, hedef.transform.position) >= 500f) && !(Vector3.Dot((Vector3)forward, (Vector3)toTarget) <= 0f))
				{
					StartCoroutine_Auto(ates());
					StartCoroutine_Auto(RocketF());
				}
			}
			else
			{
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
			}
			// The dodge check runs whether or not a target exists.
			if (EnemyRocket != null && !(Vector3.Distance(transform.position, EnemyRocket.transform.position) >= 20f))
			{
				StartCoroutine_Auto(solKac());
			}
		}
	}

	public virtual IEnumerator solKac()
	{
		int i;
		if (!manevra)
		{
			manevra = true;
			// Loops 72 frames (i from 0 to 710 in steps of 10), rolling 5 degrees each, a full
			// 360, while sliding right; manevra then stays set 10 more seconds so dodges cannot
			// chain.
			for (i = 0; i < 720; i += 10)
			{
				transform.Rotate(0f, 0f, 5f);
				transform.Translate(Vector3.right * Time.deltaTime * 80f);
				yield return null;
			}
			yield return new WaitForSeconds(10f);
			manevra = false;
		}
	}

	public virtual void BulletDamage(int x)
	{
		armor -= x;
	}

	public virtual void RocketDamage(int x)
	{
		armor -= x;
	}

	/// <summary>
	/// A hit on anything whose name contains Terrain or Rock halts the plane and destroys it 10
	/// seconds later.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision x)
	{
		if (x.gameObject.name.Contains("Terrain") || x.gameObject.name.Contains("Rock"))
		{
			speed = 0;
			yield return new WaitForSeconds(10f);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
