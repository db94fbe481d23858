using UnityEngine;
using System;
using Boo.Lang;

[Serializable]
public class Faster : MonoBehaviour
{
	public GUITexture RocketFire = default(GUITexture);
	
	public Faster()
	{
	}
	
	public void Update()
	{
		Touch[] tchlist = Input.touches;
		for (int i = 0; i < tchlist.Length; i++)
		{
			Touch touch = tchlist[i];
			if (this.RocketFire.HitTest(touch.position))
			{
				FlyPlane.SpeedUp = true;
			}
			// Comes after the press test, so a release ends the boost, over the button or off it.
			if (touch.phase == TouchPhase.Ended)
			{
				FlyPlane.SpeedUp = false;
			}
		}
	}
}
