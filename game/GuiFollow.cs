/*
 * Reads FlyPlane.ClosestSent every frame instead of relying on the cached field, so a change of
 * target is picked up at once.
 */
using UnityEngine;

/// <summary>
/// Viewport marker for FlyPlane.ClosestSent, clamped to the screen edges while one exists.
/// </summary>
public class GuiFollow : MonoBehaviour {
    private GameObject target;
    public Vector3 offset = new Vector3(0, 0.75f, 0);
    public Vector3 pos;

    public void Start () {
        // Only an initial value; the first Update that finds a target overwrites it.
        target = FlyPlane.ClosestSent;
    }

    public void Update () {
        if (FlyPlane.ClosestSent != null) {

            target = FlyPlane.ClosestSent;
            pos = target.transform.position + offset;
            transform.position = Camera.main.WorldToViewportPoint(pos);
            // A negative z means the target is behind the camera. Forcing y to 0 keeps the marker
            // on the bottom edge rather than at a mirrored height.
            if (transform.position.z < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.y > 1) { Vector3 p = transform.position; p.y = 1; transform.position = p; }
            if (transform.position.y < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.x > 1) { Vector3 p = transform.position; p.x = 1; transform.position = p; }
            if (transform.position.x < 0) { Vector3 p = transform.position; p.x = 0; transform.position = p; }

        } else {
            Vector3 p = transform.position;
            // An x of 2 lies beyond the 0–1 viewport range, which moves the marker past the right
            // edge while there is no target.
            p.x = 2;
            transform.position = p;
        }
    }
}
