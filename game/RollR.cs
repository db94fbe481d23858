/*
 * Each frame, replaces this object's local rotation with a tilt about x of -3.5 degrees per unit
 * of accelerometer x, the opposite direction to RollL.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class RollR : MonoBehaviour
{
	public virtual void Update()
	{
		transform.localRotation = Quaternion.Euler(-3.5f * Input.acceleration.x, 0, 0);
	}

	public virtual void Main()
	{
	}
}
