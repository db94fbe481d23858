using System;
using UnityEngine;

[Serializable]
public class ChoosePlane : MonoBehaviour
{
	/// <summary>
	/// Sits on BuyPlane's owned child. Stores the shown plane as "Model", which Burner and
	/// WorkerInGame read, then loads the level select.
	/// </summary>
	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetString("Model", MovePlanes.plane);
		Application.LoadLevel("ChooseLevel");
	}

	public virtual void Main()
	{
	}
}
