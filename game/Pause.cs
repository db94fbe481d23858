/*
 * Holds the global pause flag durum. Each frame, Update sets Time.timeScale to 1 while the flag is
 * true and to 0 while it is false, and every touch that ends on the GunFire texture flips it.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	[NonSerialized]
	public static bool durum;

	public GUITexture GunFire;

	public virtual void Start()
	{
		durum = true;
	}

	public virtual void Update()
	{
		if (durum) Time.timeScale = 1; else Time.timeScale = 0;
		Touch[] touches = Input.touches;
		for (int i = 0; i < touches.Length; i++)
		{
			if (touches[i].phase == TouchPhase.Ended && GunFire.HitTest(touches[i].position))
			{
				// Two touches ending on the texture in the same frame flip it twice, leaving it
				// unchanged.
				if (durum) durum = false; else durum = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
