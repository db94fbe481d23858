/*
 * Tutorial version of the player plane. Each frame it finds the nearest Enemy-tagged object,
 * updates the Distance, Alt and Spd HUD texts, and publishes that target through static fields
 * shared with FlyPlane. While armor is positive and TutoCam.tutorialcam is false, it moves the
 * plane. Steering comes from keys w, s, a, d and device tilt, speed from keys 2 and x, and firing
 * through cooldown-gated coroutines. When armor runs out it shows the explosion child once and
 * retags itself dead.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FlyTutorial : MonoBehaviour
{
	public float Speed;

	public float SUp;

	public float SDown;

	public float SSt;

	public float Manevra;

	public float FireRate;

	public float RamRate;

	public int Health;

	public AudioClip exp;

	[NonSerialized]
	public static float SSpeed;

	[NonSerialized]
	public static bool SpeedUp;

	[NonSerialized]
	public static bool SpeedDown;

	/// <summary>
	/// Static and set from Health in Start, so damage to any instance lowers one shared value.
	/// </summary>
	[NonSerialized]
	public static int armor;

	public object forward;

	public object toTarget;

	[NonSerialized]
	public static float SelfPosZ;

	[NonSerialized]
	public static GameObject Enemy;

	[NonSerialized]
	public static bool GunFire;

	[NonSerialized]
	public static bool RocketFire;

	public float balance;

	public Transform MachineGun;

	public Transform RocketGun;

	public GameObject Bullet;

	public GameObject Rocket;

	private GameObject Closest;

	[NonSerialized]
	public static GameObject ClosestSent;

	[NonSerialized]
	public static float Mesafe;

	public bool fc = true;

	public bool rc = true;

	public virtual void Start()
	{
		// With Speed 50, boost gives 60, brake gives 40, and the HUD shows SPD 500.
		SUp = Speed + 10f;
		SDown = Speed - 10f;
		SSt = Speed;
		SpeedUp = false;
		SpeedDown = false;
		transform.GetChild(0).gameObject.SetActive(false);
		armor = Health;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// The tilt at start is taken as level; pitch input later uses only the change from it.
		balance = Input.acceleration.z;
	}

	public virtual GameObject FindClosestEnemy()
	{
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Enemy");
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

	public virtual void Update()
	{
		SSpeed = Speed;
		SelfPosZ = transform.eulerAngles.z;
		Closest = FindClosestEnemy();
		// With no Enemy-tagged object, Enemy and ClosestSent keep their previous values.
		if (Closest != null)
		{
			ClosestSent = Closest;
			GameObject.Find("Distance").guiText.text = Vector3.Distance(transform.position, Closest.transform.position).ToString("0");
			GameObject.Find("Alt").guiText.text = RuntimeServices.op_Addition("ALT ", transform.position.y.ToString("0"));
			GameObject.Find("Spd").guiText.text = RuntimeServices.op_Addition("SPD ", (Speed * 10f).ToString("0"));
			forward = transform.TransformDirection(Vector3.forward);
			toTarget = Closest.transform.position - transform.position;
			// A target counts only between 0 and 2500 units away and in front of the nose
			// (positive dot product); otherwise both Enemy fields are cleared.
			if (Vector3.Distance(transform.position, Closest.transform.position) >= 2500f || Vector3.Distance(transform.position, Closest.transform.position) <= 0f || Vector3.Dot((Vector3)forward, (Vector3)toTarget) <= 0f)
			{
				Enemy = FlyPlane.Enemy = null;
			}
			else
			{
				Enemy = FlyPlane.Enemy = FindClosestEnemy();
			}
		}
		if (armor > 0)
		{
			// While TutoCam.tutorialcam is true, the plane neither moves nor reads input.
			if (!TutoCam.tutorialcam)
			{
				if (SpeedUp)
				{
					// Boost is checked first, so holding both 2 and x gives boost.
					Speed = SUp;
					audio.pitch = 0.6f;
				}
				else if (SpeedDown)
				{
					Speed = SDown;
					audio.pitch = 0.4f;
				}
				else
				{
					Speed = SSt;
					audio.pitch = 0.5f;
				}
				transform.Translate(Vector3.forward * Time.deltaTime * Speed);
				// The plane always climbs at a tenth of its forward speed.
				transform.Translate(Vector3.up * Time.deltaTime * (Speed / 10f));
				if (Input.GetKey("w"))
				{
					transform.Rotate(Manevra * Time.deltaTime, 0f, 0f);
				}
				if (Input.GetKey("s"))
				{
					transform.Rotate((0f - Manevra) * Time.deltaTime, 0f, 0f);
				}
				if (Input.GetKey("a"))
				{
					transform.Rotate(0f, 0f, Manevra * Time.deltaTime);
				}
				if (Input.GetKey("d"))
				{
					transform.Rotate(0f, 0f, (0f - Manevra) * Time.deltaTime);
				}
				if (Input.GetKey("2"))
				{
					SpeedUp = true;
				}
				if (Input.GetKeyUp("2"))
				{
					SpeedUp = false;
				}
				if (Input.GetKey("x"))
				{
					SpeedDown = true;
				}
				if (Input.GetKeyUp("x"))
				{
					SpeedDown = false;
				}
				transform.Rotate(0, 0, (0f - Input.acceleration.x) * Manevra * Time.deltaTime);
				// Example: balance -0.5 and current z -0.3 give a deviation of 0.2, so the plane
				// pitches by -0.2 times Manevra per second.
				transform.Rotate((0f - (Input.acceleration.z - balance)) * Manevra * Time.deltaTime, 0f, 0f);
				// Firing also follows FlyPlane's static fire flags.
				if (Input.GetKey("f") || FlyPlane.GunFire)
				{
					StartCoroutine_Auto(ates());
				}
				if (Input.GetKeyDown("e") || FlyPlane.RocketFire)
				{
					StartCoroutine_Auto(RocketF());
				}
			}
		}
		else if (gameObject.tag != "dead")
		{
			// Skipped once tagged dead, so the explosion plays only once.
			transform.GetChild(0).gameObject.SetActive(true);
			audio.PlayOneShot(exp);
			gameObject.tag = "dead";
		}
	}

	public virtual IEnumerator ates()
	{
		if (fc)
		{
			UnityEngine.Object.Instantiate(Bullet, MachineGun.position, transform.rotation);
			fc = false;
			yield return new WaitForSeconds(FireRate);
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

	public virtual void BulletDamage(int x)
	{
		armor -= x;
		Debug.Log(armor);
	}

	public virtual void RocketDamage(int x)
	{
		armor -= x;
		Debug.Log(armor);
	}

	public virtual void OnCollisionEnter(Collision x)
	{
		Debug.Log(x.gameObject.name);
		// Any collision except with objects named with Rocket or Bullet costs 150 armor.
		if (!x.gameObject.name.Contains("Rocket") && !x.gameObject.name.Contains("Bullet"))
		{
			armor -= 150;
		}
	}

	public virtual void Main()
	{
	}
}
