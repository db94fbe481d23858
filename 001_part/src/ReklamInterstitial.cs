using System;
using UnityEngine;

/// <summary>
/// Every method is empty, so attaching this component has no effect.
/// </summary>
[Serializable]
public class ReklamInterstitial : MonoBehaviour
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
