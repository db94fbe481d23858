using UnityEngine;

/// <summary>
/// A touch over da sets RocketFire; it clears only when a touch ends while still over da.
/// </summary>
public class RocketFire : MonoBehaviour {
    public GUITexture da;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (da.HitTest(touch.position))
                FlyPlane.RocketFire = true;

            if (touch.phase == TouchPhase.Ended && da.HitTest(touch.position))
                FlyPlane.RocketFire = false;
        }
    }
}
