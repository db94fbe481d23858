/*
 * Keeps a lock-on marker over FlyPlane.Enemy in viewport coordinates, clamped to the screen edges.
 * With no enemy it parks the marker off screen. Each frame it also sets the text of the object
 * named "SS".
 */
using UnityEngine;

public class LockedOn : MonoBehaviour {
    public GameObject target;
    public Vector3 offset = new Vector3(0, 0.75f, 0);

    public void Update () {
        // The "DL" preference picks the label word, and each check runs a scene search with
        // GameObject.Find. A value other than these three leaves the text as it was.
        if (PlayerPrefs.GetString("DL") == "TR") { GameObject.Find("SS").guiText.text = "Ates"; }
        if (PlayerPrefs.GetString("DL") == "EN") { GameObject.Find("SS").guiText.text = "Shoot"; }
        if (PlayerPrefs.GetString("DL") == "FR") { GameObject.Find("SS").guiText.text = "tirer"; }

        if (FlyPlane.Enemy != null) {

            target = FlyPlane.Enemy;
            Vector3 pos = target.transform.position + offset;
            transform.position = Camera.main.WorldToViewportPoint(pos);
            // A negative z means the enemy is behind the camera, so the marker drops to the bottom
            // edge.
            if (transform.position.z < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.y > 1) { Vector3 p = transform.position; p.y = 1; transform.position = p; }
            if (transform.position.y < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.x > 1) { Vector3 p = transform.position; p.x = 1; transform.position = p; }
            if (transform.position.x < 0) { Vector3 p = transform.position; p.x = 0; transform.position = p; }

        } else {
            Vector3 p = transform.position;
            // An x of 2 is outside the 0–1 viewport range, placing the marker off the right edge.
            p.x = 2;
            transform.position = p;
        }
    }
}
