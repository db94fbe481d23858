using System;
using UnityEngine;

[Serializable]
public class QualityClick : MonoBehaviour
{
	/// <summary>
	/// 1 on the HQ button, 0 on the LQ button. FlyPlane shows the afterburner only when "QL" is 1.
	/// </summary>
	public int kalite;

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("QL", kalite);
	}

	public virtual void Main()
	{
	}
}
