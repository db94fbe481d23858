using System;
using UnityEngine;

/// <summary>
/// On-screen stick. A touch on its GUITexture gives the offset from the stick's centre, scaled to
/// -1..1 on each axis; with no touch on it the result is zero. FlyPlane yaws by sonuc.x.
/// </summary>
[Serializable]
public class Joystick : MonoBehaviour
{
	[NonSerialized]
	public static Vector2 sonuc;

	public virtual void Update()
	{
		sonuc = Vector2.zero;
		Rect alan = guiTexture.GetScreenRect();
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase != TouchPhase.Ended && guiTexture.HitTest(touch.position))
			{
				sonuc = new Vector2((touch.position.x - alan.center.x) / (alan.width / 2), (touch.position.y - alan.center.y) / (alan.height / 2));
			}
		}
	}

	public virtual void Main()
	{
	}
}
