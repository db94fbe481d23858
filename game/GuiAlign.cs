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

	/// <summary>
	/// Sets y scale to DYOran × x scale × width/height. For example, DYOran 1 with x 0.1 at
	/// 1920×1080 gives y ≈ 0.178.
	/// </summary>
	public virtual void Start()
	{
		w = Screen.width;
		h = Screen.height;
		float num = DYOran * transform.localScale.x * w / h;
		Vector3 localScale = transform.localScale;
		float num2;
		Vector3 val = localScale;
		float y;
		val.y = (y = num);
		Vector3 localScale2;
		transform.localScale = (localScale2 = val);
		// reverse negates the y scale, mirroring the element vertically.
		if (reverse)
		{
			num2 = transform.localScale.y * -1f;
			val = transform.localScale;
			float val2;
			val.y = (val2 = num2);
			Vector3 localScale3;
			transform.localScale = (localScale3 = val);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
