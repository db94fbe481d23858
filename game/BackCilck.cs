/*
 * Clicking this object's collider loads the PlaneMenu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class BackCilck : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Application.LoadLevel("PlaneMenu");
	}

	public virtual void Main()
	{
	}
}
