/*
 * Spawns one prefab at StartPoint when the scene starts, chosen by the string stored under the
 * "Model" player preference, and lets the keyboard switch between slow motion and normal time.
 * Start compares that string against a fixed set of names, one prefab field per name, and Update
 * polls the t and y keys each frame. The class keeps no state between calls.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Burner : MonoBehaviour
{
	public GameObject a7;

	public GameObject mig21;

	public GameObject mig23;

	public GameObject f4;

	public GameObject a10;

	public GameObject mirage2000;

	public GameObject f15;

	public GameObject f16;

	public GameObject f14;

	public GameObject f18;

	public GameObject mig31;

	public GameObject su47;

	public GameObject xa20;

	public GameObject su32;

	public GameObject f5;

	public GameObject migmfi;

	public GameObject f22;

	public GameObject f23;

	public GameObject x29;

	public GameObject mig29;

	public GameObject f35;

	public Transform StartPoint;

	/// <summary>
	/// Each test reads the preference again and runs on its own. Because all the compared names
	/// differ, at most one prefab is instantiated, and a stored value that matches none of them
	/// spawns nothing. Adding a model means adding both a field and a line here.
	/// </summary>
	public virtual void Start()
	{
		// The spawned object takes both its position and its rotation from StartPoint, so
		// StartPoint must be assigned before the scene starts.
		if (PlayerPrefs.GetString("Model") == "a7") UnityEngine.Object.Instantiate(a7, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "mig21") UnityEngine.Object.Instantiate(mig21, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "mig23") UnityEngine.Object.Instantiate(mig23, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f4") UnityEngine.Object.Instantiate(f4, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "a10") UnityEngine.Object.Instantiate(a10, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "mirage2000") UnityEngine.Object.Instantiate(mirage2000, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f15") UnityEngine.Object.Instantiate(f15, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f16") UnityEngine.Object.Instantiate(f16, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f14") UnityEngine.Object.Instantiate(f14, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f18") UnityEngine.Object.Instantiate(f18, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "mig31") UnityEngine.Object.Instantiate(mig31, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "su47") UnityEngine.Object.Instantiate(su47, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "xa20") UnityEngine.Object.Instantiate(xa20, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "su32") UnityEngine.Object.Instantiate(su32, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f5") UnityEngine.Object.Instantiate(f5, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "migmfi") UnityEngine.Object.Instantiate(migmfi, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f22") UnityEngine.Object.Instantiate(f22, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f23") UnityEngine.Object.Instantiate(f23, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "x29") UnityEngine.Object.Instantiate(x29, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "mig29") UnityEngine.Object.Instantiate(mig29, StartPoint.position, StartPoint.rotation);
		if (PlayerPrefs.GetString("Model") == "f35") UnityEngine.Object.Instantiate(f35, StartPoint.position, StartPoint.rotation);
	}

	/// <summary>
	/// A time scale of 0.2 runs the game at one fifth speed. If both keys are held in the same
	/// frame, y is checked last and wins, leaving 1. Pause.Update also writes Time.timeScale every
	/// frame, so the value that holds depends on which of the two Update methods runs later.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKey("t")) Time.timeScale = 0.2f;
		if (Input.GetKey("y")) Time.timeScale = 1;
	}

	public virtual void Main()
	{
	}
}
