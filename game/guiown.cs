using System;
using UnityEngine;

[Serializable]
public class guiown : MonoBehaviour
{
	/// <summary>
	/// This script is attached to GUI textures created for other planes.
	/// It is used as the Radar to show where the other planes are located relative to the player's position.
	/// </summary>
	public GameObject target;		// Used to call/locate the relevant aeroplane in order to display its radar texture on the screen.
	public Vector3 offset = new Vector3(600, 600, 600);			// Used to create an offset for textures to aid with visiblity.
	public Vector3 pos;				// Used to hold the object's position.
	
	// Use this for initialization
	public virtual void Start ()
	{
		// Overrides any value set in the Inspector with the same 600s.
		offset = new Vector3(600, 600, 600);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		pos = target.transform.position;
		print(pos);		// Shows the position of the plane on the debug console.
		// Viewport x and y run 0..1 across the view; z is depth, negative when the point is behind
		// the camera.
		transform.position = Camera.main.WorldToViewportPoint(pos);
		Vector3 clamped;
			// Behind the camera the marker drops to the bottom edge. The clamps below then keep it
			// on screen, e.g. (1.3, -0.2) becomes (1, 0).
			if (!(transform.position.z >= 0))
		{
			clamped = transform.position;
			clamped.y = 0;
			transform.position = clamped;
		}
		if (!(transform.position.y <= 1))
		{
			clamped = transform.position;
			clamped.y = 1;
			transform.position = clamped;
		}
		if (!(transform.position.y >= 0))
		{
			clamped = transform.position;
			clamped.y = 0;
			transform.position = clamped;
		}
		if (!(transform.position.x <= 1))
		{
			clamped = transform.position;
			clamped.x = 1;
			transform.position = clamped;
		}
		if (!(transform.position.x >= 0))
		{
			clamped = transform.position;
			clamped.x = 0;
			transform.position = clamped;
		}
	}
}
