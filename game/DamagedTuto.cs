using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DamagedTuto : MonoBehaviour
{
	public bool durum;

	public virtual void Update()
	{
		// Once TutorialPlane.armor drops below 1, this part detaches and gets physics; durum makes
		// that happen only once.
		if ((float)TutorialPlane.armor < 1f && !durum)
		{
			((Component)this).transform.parent = null;
			((Component)this).gameObject.AddComponent<BoxCollider>();
			((Component)this).gameObject.AddComponent<Rigidbody>();
			durum = true;
		}
	}

	public virtual void Main()
	{
	}
}
