/*
 * Draws the Aim texture on screen each GUI pass, rotated by the angle that Update copies from
 * FlyPlane.SelfPosZ.
 */
using System;
using UnityEngine;

[Serializable]
public class AAATexture : MonoBehaviour
{
	float rotAngle;
	public Texture Aim;
	Vector2 pivotPoint;
	
	// Use this for initialization
	public virtual void Start ()
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		rotAngle = FlyPlane.SelfPosZ;
		
	}
	
	public virtual void OnGUI ()
	{
		pivotPoint = new Vector2(Screen.width / 2, Screen.height / 2 - 64);
		// The pivot is the centre of the drawn rectangle, which spans y from h/2-128 to h/2, so
		// the texture spins in place.
		GUIUtility.RotateAroundPivot(rotAngle, pivotPoint);
		GUI.DrawTexture(new Rect(Screen.width / 2 - 128, Screen.height / 2 - 128, 256, 128), Aim, ScaleMode.StretchToFill, true, 10.0f);
	}
}
