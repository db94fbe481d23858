/*
 * Each frame, while EscorMove.dost is set, this object's transform is placed at that object's
 * viewport position plus offset, clamped into the 0–1 screen range. When it is null, the marker
 * keeps its last position.
 */
using UnityEngine;

public class FriendFinder : MonoBehaviour {
    private GameObject target;
    public Vector3 offset = new Vector3(0, 0.75f, 0);
    public Vector3 pos;

    public void Update () {
        if (EscorMove.dost != null) {
            target = EscorMove.dost;
            pos = target.transform.position + offset;
            transform.position = Camera.main.WorldToViewportPoint(pos);
            // A negative z means the point is behind the camera, so the marker is pinned to the
            // bottom edge instead of using a mirrored y.
            if (transform.position.z < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.y > 1) { Vector3 p = transform.position; p.y = 1; transform.position = p; }
            if (transform.position.y < 0) { Vector3 p = transform.position; p.y = 0; transform.position = p; }
            if (transform.position.x > 1) { Vector3 p = transform.position; p.x = 1; transform.position = p; }
            if (transform.position.x < 0) { Vector3 p = transform.position; p.x = 0; transform.position = p; }
        }
    }
}
