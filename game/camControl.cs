/*
 * Free-fly camera. Mouse motion adds 5 degrees per unit to yaw xx and pitch yy, with pitch clamped
 * to ±180. Vertical and Horizontal axes move it along its own forward and right, one unit per
 * frame at full input.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class camControl : MonoBehaviour
{
	public float xx;

	public float yy;

	public virtual void Update()
	{
		xx += Input.GetAxis("Mouse X") * 5f;
		yy += Input.GetAxis("Mouse Y") * 5f;
		yy = Mathf.Clamp(yy, -180f, 180f);
		transform.localRotation = Quaternion.AngleAxis(xx, Vector3.up);
		// The pitch is applied after the yaw, so it tilts about the already-turned camera's axis.
		transform.localRotation = transform.localRotation * Quaternion.AngleAxis(yy, Vector3.left);
		transform.position = transform.position + transform.forward * Input.GetAxis("Vertical");
		transform.position = transform.position + transform.right * Input.GetAxis("Horizontal");
	}

	public virtual void Main()
	{
	}
}
