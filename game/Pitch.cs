/*
 * Each frame, replaces this object's local rotation with a tilt about x of -2 degrees per unit of
 * accelerometer z.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Pitch : MonoBehaviour
{
	public virtual void Update()
	{
		transform.localRotation = Quaternion.Euler(-2 * Input.acceleration.z, 0, 0);
	}

	public virtual void Main()
	{
	}
}
