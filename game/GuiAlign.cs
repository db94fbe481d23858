/*
 * At start, sets y scale to DYOran times x scale times screen width over height, so the shape
 * tracks the aspect ratio. For example, x 0.1 on 1920 by 1080 gives y about 0.178. When reverse is
 * set, y is negated to mirror the object.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GuiAlign : MonoBehaviour
{
	private float h;

	private float w;

	public float DYOran;

	public bool reverse;

	public virtual void Start()
	{
		w = Screen.width;
		h = Screen.height;
		Vector3 localScale = transform.localScale;
		localScale.y = DYOran * transform.localScale.x * w / h;
		transform.localScale = localScale;
		if (reverse)
		{
			localScale = transform.localScale;
			localScale.y = transform.localScale.y * -1f;
			transform.localScale = localScale;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
