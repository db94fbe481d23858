/*
 * Flies a plane through waypoints w1 to w4 in order, turning toward the static current waypoint
 * and counting up sayac as each is reached. After the fourth waypoint it pays 0.1 Para and
 * destroys itself. When armor reaches zero or below, oldu instead runs a one-time crash. Each
 * frame it also moves the Flag object onto current, and WaveEscape reads current as a spawn point.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EscorMove : MonoBehaviour
{
	public Transform w1;

	public Transform w2;

	public Transform w3;

	public Transform w4;

	public float speed;

	public int sayac;

	[NonSerialized]
	public static Transform current;

	public int armor;

	[NonSerialized]
	public static GameObject dost;

	public AudioClip exp;

	public bool olum;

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
			if (!(curDistance >= distance))
			{
				closest = gos[i];
				distance = curDistance;
			}
		}
		return closest;
	}

	public virtual IEnumerator Start()
	{
		transform.GetChild(0).gameObject.SetActive(false);
		sayac = 1;
		armor = 400;
		yield return new WaitForSeconds(1f);
		// Speed is copied from FlyPlane.SSpeed only after a one-second wait; until then the
		// serialized value is used.
		speed = FlyPlane.SSpeed;
	}

	public virtual void Update()
	{
		dost = FindClosestEnemy();
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
		if (armor > 0)
		{
			Navigation();
		}
		else
		{
			oldu();
		}
		GameObject.Find("Flag").transform.position = current.position;
	}

	public virtual void oldu()
	{
		if (!olum)
		{
			olum = true;
			gameObject.tag = "dead";
			transform.GetChild(0).gameObject.SetActive(true);
			audio.PlayOneShot(exp);
			collider.attachedRigidbody.useGravity = true;
			// The wreck keeps flying forward at 90 while gravity pulls it down.
			speed = 90f;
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

	public virtual void Navigation()
	{
		if (sayac == 1)
		{
			current = w1;
		}
		if (sayac == 2)
		{
			current = w2;
		}
		if (sayac == 3)
		{
			current = w3;
		}
		if (sayac == 4)
		{
			current = w4;
		}
		// Reached once w4 is within 100 units; Destroy takes effect after the frame, so the rest
		// of this call still steers toward w4.
		if (sayac > 4)
		{
			PlayerPrefs.SetFloat("Para", PlayerPrefs.GetFloat("Para") + 0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		Quaternion to = Quaternion.LookRotation(current.position - transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, to, Time.deltaTime * 0.5f);
		// Arriving within 100 units of a waypoint advances to the next one on the following call.
		if (!(Vector3.Distance(transform.position, current.position) >= 100f))
		{
			sayac++;
		}
	}

	public virtual IEnumerator OnCollisionEnter(Collision x)
	{
		// Unlike the AI planes, this checks for an exact Terrain name, not a substring.
		if (x.gameObject.name == "Terrain")
		{
			Debug.Log(x.gameObject.name);
			speed = 0f;
			yield return new WaitForSeconds(10f);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
