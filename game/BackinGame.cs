/*
 * Every frame, sets the BiG, HQ and LQ GUI texts in the language stored under the PlayerPrefs key
 * DL. EN, TR and FR are handled; any other value leaves the texts as they are.
 */
using System;
using UnityEngine;

[Serializable]
public class BackinGame : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Each test rereads the preference. When a listed language matches, a missing BiG, HQ or
		// LQ object makes GameObject.Find return null and the text assignment throws.
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			GameObject.Find("BiG").guiText.text = "Back to Menu";
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			GameObject.Find("BiG").guiText.text = "Menuye Don";
		}
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			GameObject.Find("BiG").guiText.text = "Retour au menu";
		}
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			GameObject.Find("HQ").guiText.text = "High Quality";
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			GameObject.Find("HQ").guiText.text = "Yuksek Kalite";
		}
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			GameObject.Find("HQ").guiText.text = "haute qualité";
		}
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			GameObject.Find("LQ").guiText.text = "Low Quality";
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			GameObject.Find("LQ").guiText.text = "Düşük Kalite";
		}
		if (PlayerPrefs.GetString("DL") == "FR")
		{
			GameObject.Find("LQ").guiText.text = "Basse Qualité";
		}
	}

	public virtual void Main()
	{
	}
}
