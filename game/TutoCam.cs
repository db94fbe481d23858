using System;
using UnityEngine;

// This script is used as the main camera's script
[Serializable]
public class TutoCam : MonoBehaviour
{
	/// <summary>
	/// Static so other scripts can flip it; Start resets it to false, and Update re-applies the tag
	/// every frame, overriding tag changes made elsewhere.
	/// </summary>
	[NonSerialized]
	public static bool tutorialcam;
	// Use this for initialization
	public virtual void Start ()
	{
		tutorialcam = false;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Sets the tag of the game object which this script is attached to, depending on the tutorialcam flag.
		if (tutorialcam == false)
			gameObject.tag = "GameController";
		else
			gameObject.tag = "dead";
	}
}
