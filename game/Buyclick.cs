/*
 * A click sets BuyPlane.buy for BuyPlane to consume; each frame the BT label is set for EN, TR or
 * FR.
 */
using System;
using UnityEngine;

[Serializable]
public class Buyclick : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		BuyPlane.buy = true;
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			GameObject.Find("BT").guiText.text = "Buy";
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			GameObject.Find("BT").guiText.text = "Satın Al";
		}
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			GameObject.Find("BT").guiText.text = "acheter";
		}
	}

	public virtual void Main()
	{
	}
}
