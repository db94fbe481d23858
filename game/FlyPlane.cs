/*
 * Flies the player's plane. Each frame, Update moves and rotates it from accelerometer, keyboard,
 * axis and joystick input, tracks the nearest object tagged Enemy, and refreshes the ALT, SPD and
 * + HUD texts. It also starts coroutines that fire bullets and rockets or slide the plane
 * sideways. Many fields are static so other scripts can read or set them, such as Enemy, armor,
 * SpeedUp, GunFire and RocketFire, and Start resets them. BulletDamage, RocketDamage and
 * OnCollisionEnter all lower the static armor. Once armor reaches zero or below, input stops and
 * oldu takes over.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class FlyPlane : MonoBehaviour
{
	public float Speed;

	[NonSerialized]
	public static float SSpeed;

	public float SUp;

	public float SDown;

	public float SSt;

	public float Manevra;

	public float FireRate;

	public float RamRate;

	public int Health;

	[NonSerialized]
	public static bool SpeedUp;

	[NonSerialized]
	public static bool SpeedDown;

	[NonSerialized]
	public static bool first;

	[NonSerialized]
	public static int armor;

	public Color FogColor;

	public Color CloudColor;

	public GUITexture SagKac;

	public GUITexture SolKac;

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

	public AudioClip exp;

	public AudioClip gun;

	public Transform MachineGun;

	public Transform RocketGun;

	public GameObject Bullet;

	public GameObject Rocket;

	public GameObject RocketW;

	[NonSerialized]
	public static object CamTakip;

	private GameObject Closest;

	[NonSerialized]
	public static GameObject ClosestSent;

	[NonSerialized]
	public static float Mesafe;

	public bool olum;

	[NonSerialized]
	public static bool fc = true;

	[NonSerialized]
	public static object rotasyon;

	public bool manevra;

	public GameObject MyMesh;

	public bool rc;

	public FlyPlane()
	{
		rc = true;
	}

	public virtual void Start()
	{
		fc = true;
		olum = false;
		first = false;
		CamTakip = false;
		// With Speed 100, SUp is 110 and SDown is 90, a 10% band around the inspector speed. SSt
		// keeps the base value because Update overwrites Speed every frame.
		SUp = Speed + Speed * 10 / 100;
		SDown = Speed - Speed * 10 / 100;
		SSt = Speed;
		SpeedUp = false;
		SpeedDown = false;
		transform.GetChild(0).gameObject.SetActive(false);
		armor = Health;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// The accelerometer z reading at start becomes the neutral pitch, clamped to the range
		// -0.6 to 0.6. Update pitches the plane by the difference from this value.
		balance = Input.acceleration.z;
		if (!(balance <= 0.6f)) balance = 0.6f;
		if (!(balance >= -0.6f)) balance = -0.6f;
		SagKac = GameObject.Find("SagKac").guiTexture;
		SolKac = GameObject.Find("SolKac").guiTexture;
	}

	/// <summary>
	/// Compares squared distances, which rank objects the same way as true distances but skip the
	/// square root. The strict test keeps the first of equally close objects, and the method
	/// returns null when no object has the Enemy tag.
	/// </summary>
	public virtual GameObject FindClosestEnemy()
	{
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Enemy");
		GameObject closest = null;
		float distance = float.PositiveInfinity;
		Vector3 position = transform.position;
		for (int i = 0; i < gos.Length; i++)
		{
			GameObject go = gos[i];
			Vector3 diff = go.transform.position - position;
			float curDistance = diff.sqrMagnitude;
			if (!(curDistance >= distance))
			{
				closest = go;
				distance = curDistance;
			}
		}
		return closest;
	}

	/// <summary>
	/// Shows child 0 and plays the explosion, then after one second sets Pause.durum false, which
	/// stops time. It runs once: olum keeps Update from starting it again.
	/// </summary>
	public virtual IEnumerator oldu()
	{
		olum = true;
		transform.GetChild(0).gameObject.SetActive(true);
		audio.PlayOneShot(exp);
		yield return new WaitForSeconds(1);
		Pause.durum = false;
	}

	public virtual void Update()
	{
		// Only an altitude strictly between 7000 and 7500 uses the cloud colour and dense fog.
		// Altitudes of exactly 7000 or 7500 get the thin fog.
		if (!(transform.position.y <= 7000) && !(transform.position.y >= 7500))
		{
			RenderSettings.fogColor = CloudColor;
			RenderSettings.fogDensity = 0.1f;
		}
		else
		{
			RenderSettings.fogColor = FogColor;
			RenderSettings.fogDensity = 0.0001f;
		}
		rotasyon = transform.rotation;
		SSpeed = Speed;
		SelfPosZ = transform.eulerAngles.z;
		Closest = FindClosestEnemy();
		if (Closest != null)
		{
			ClosestSent = Closest;
			GameObject.Find("Alt").guiText.text = RuntimeServices.op_Addition("ALT ", transform.position.y.ToString("0"));
			GameObject.Find("Spd").guiText.text = RuntimeServices.op_Addition("SPD ", (Speed * 10).ToString("0"));
			GameObject.Find("Arm").guiText.text = RuntimeServices.op_Addition("+ ", armor.ToString());
			forward = transform.TransformDirection(Vector3.forward);
			toTarget = Closest.transform.position - transform.position;
			// Enemy is set only when the nearest object is closer than 2500 units, not at the same
			// point, and in front of the nose, meaning the dot product of forward and the offset
			// to it is positive. Otherwise Enemy is cleared. When no Enemy-tagged object exists,
			// this block is skipped and both Enemy and the HUD keep their last values.
			if (!(Vector3.Distance(transform.position, Closest.transform.position) >= 2500) && (!(Vector3.Distance(transform.position, Closest.transform.position) <= 0) && !(Vector3.Dot((Vector3)forward, (Vector3)toTarget) <= 0))) Enemy = FindClosestEnemy(); else Enemy = null;
		}
		if (armor > 0)
		{
			// SpeedUp wins when both flags are set. Child 2 is shown only while boosting with the
			// QL preference equal to 1.
			if (SpeedUp)
			{
				Speed = SUp;
				audio.pitch = 1.2f;
				if (PlayerPrefs.GetInt("QL") == 1) transform.GetChild(2).gameObject.SetActive(true);
			}
			else
				if (SpeedDown)
				{
					Speed = SDown;
					audio.pitch = 0.8f;
					transform.GetChild(2).gameObject.SetActive(false);
				}
				else
				{
					Speed = SSt;
					audio.pitch = 1;
					transform.GetChild(2).gameObject.SetActive(false);
				}
			transform.Translate(Vector3.forward * Time.deltaTime * Speed);
			transform.Translate(Vector3.up * Time.deltaTime * (Speed / 10));
			// Holding the key keeps the flag set every frame, and releasing it clears the flag.
			if (Input.GetKey("2")) SpeedUp = true;
			if (Input.GetKeyUp("2")) SpeedUp = false;
			if (Input.GetKey("x")) SpeedDown = true;
			if (Input.GetKeyUp("x")) SpeedDown = false;
			transform.Rotate(0, 0, -Input.acceleration.x * Manevra * Time.deltaTime * 3);
			transform.Rotate(-(Input.acceleration.z - balance) * Manevra * Time.deltaTime * 3, 0, 0);
			transform.Rotate(0, 0, -Mathf.Clamp(Input.GetAxis("Horizontal"), -1, 1) * Manevra * Time.deltaTime);
			transform.Rotate(Mathf.Clamp(Input.GetAxis("Vertical"), -1, 1) * Manevra * Time.deltaTime, 0, 0);
			transform.Rotate(0, Joystick.sonuc.x * Manevra * Time.deltaTime / 2, 0);
			// The coroutine is started on every frame the key is held or GunFire is set, but fc
			// lets only one bullet out per FireRate seconds. Starts in between return at once.
			if (Input.GetKey("f") || GunFire) StartCoroutine(ates());
			if (Input.GetKeyDown("e") || RocketFire) StartCoroutine(RocketF());
			if (Input.GetKeyDown("q")) StartCoroutine(solKac());
			if (Input.GetKeyDown("4")) StartCoroutine(sagKac());
			Touch[] touches = Input.touches;
			for (int i = 0; i < touches.Length; i++)
			{
				if (SolKac.HitTest(touches[i].position) && touches[i].phase == TouchPhase.Began) StartCoroutine(sagKac());
				if (SagKac.HitTest(touches[i].position) && touches[i].phase == TouchPhase.Began) StartCoroutine(solKac());
			}
		}
		else if (!olum)
		{
			StartCoroutine(oldu());
		}
	}

	/// <summary>
	/// Slides the plane sideways for 90 frames while turning MyMesh 8 degrees per frame, 720
	/// degrees or two full turns in all, then waits 4 seconds before another dodge is allowed.
	/// sagKac shares the manevra flag, so only one of the two can run at a time.
	/// </summary>
	public virtual IEnumerator solKac()
	{
		if (!manevra)
		{
			manevra = true;
			CamTakip = true;
			for (int index = 0; index < 90; index++)
			{
				MyMesh.transform.Rotate(0, 8, 0);
				transform.Translate(Vector3.right * -Time.deltaTime * Speed);
				yield return null;
			}
			CamTakip = false;
			yield return new WaitForSeconds(4);
			manevra = false;
		}
	}

	public virtual IEnumerator sagKac()
	{
		if (!manevra)
		{
			manevra = true;
			CamTakip = true;
			for (int index = 0; index < 90; index++)
			{
				MyMesh.transform.Rotate(0, -8, 0);
				transform.Translate(Vector3.right * Time.deltaTime * Speed);
				yield return null;
			}
			CamTakip = false;
			yield return new WaitForSeconds(5);
			manevra = false;
		}
	}

	public virtual IEnumerator ates()
	{
		if (fc)
		{
			UnityEngine.Object.Instantiate(Bullet, MachineGun.position, transform.rotation);
			audio.PlayOneShot(gun);
			fc = false;
			yield return new WaitForSeconds(FireRate);
			fc = true;
		}
	}

	/// <summary>
	/// rc limits rockets to one per RamRate seconds. The static first flag, which Start resets,
	/// selects RocketW instead of Rocket when it is set.
	/// </summary>
	public virtual IEnumerator RocketF()
	{
		if (rc)
		{
			if (!first) UnityEngine.Object.Instantiate(Rocket, RocketGun.position, transform.rotation); else UnityEngine.Object.Instantiate(RocketW, RocketGun.position, transform.rotation);
			rc = false;
			yield return new WaitForSeconds(RamRate);
			rc = true;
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
	/// Any contact with an object whose name contains neither Rocket nor Bullet costs 150 armor.
	/// </summary>
	public virtual void OnCollisionEnter(Collision x)
	{
		print(x.gameObject.name.Contains("Rocket"));
		if (!x.gameObject.name.Contains("Rocket") && !x.gameObject.name.Contains("Bullet")) armor -= 150;
	}

	public virtual void Main()
	{
	}
}
