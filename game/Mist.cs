/*
 * Destroys its own game object ten seconds after Start, so whatever carries it clears itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Mist : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(10f);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
