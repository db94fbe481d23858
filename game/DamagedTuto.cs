/*
 * When TutorialPlane.armor drops below 1, detaches this part and adds physics so it falls; durum
 * limits this to once.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DamagedTuto : MonoBehaviour
{
	public bool durum;

	public virtual void Update()
	{
		if (TutorialPlane.armor < 1f && !durum)
		{
			transform.parent = null;
			gameObject.AddComponent<BoxCollider>();
			gameObject.AddComponent<Rigidbody>();
			durum = true;
		}
	}

	public virtual void Main()
	{
	}
}
