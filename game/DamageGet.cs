/*
 * Defines a component whose Start, Update and Main are empty, so attaching it has no effect.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class DamageGet : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
