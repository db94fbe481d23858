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
			// Comes after the press test, so a release over the button in the same frame ends the
			// boost.
			if (touch.phase == TouchPhase.Ended && this.RocketFire.HitTest(touch.position))
			{
				FlyPlane.SpeedUp = false;
			}
		}
	}
}
