/*
 * Shows one of two children depending on whether the selected MovePlanes.plane is already saved as
 * a PlayerPrefs key. Purchases are driven by the static buy flag, which Buyclick sets and this
 * Update consumes.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BuyPlane : MonoBehaviour
{
	[NonSerialized]
	public static bool buy;

	public virtual void Start()
	{
		buy = false;
	}

	public virtual void Update()
	{
		if (!PlayerPrefs.HasKey(MovePlanes.plane))
		{
			transform.GetChild(0).gameObject.SetActive(true);
			transform.GetChild(1).gameObject.SetActive(false);
		}
		else
		{
			transform.GetChild(1).gameObject.SetActive(true);
			transform.GetChild(0).gameObject.SetActive(false);
		}
		if (buy)
		{
			buy = false;
			// Para is stored in millions. With Para 0.5 (500000) and fiyat 300000, the purchase
			// succeeds and Para becomes 0.2.
			if (!(PlayerPrefs.GetFloat("Para") * 1E+06f < MovePlanes.fiyat))
			{
				PlayerPrefs.SetFloat("Para", (PlayerPrefs.GetFloat("Para") * 1E+06f - MovePlanes.fiyat) / 1E+06f);
				PlayerPrefs.SetFloat(MovePlanes.plane, 1f);
			}
		}
		if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("main");
		}
	}

	public virtual void Main()
	{
	}
}
