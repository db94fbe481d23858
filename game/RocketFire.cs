using UnityEngine;

/// <summary>
/// A touch over da sets RocketFire; it clears when a touch ends, over da or off it.
/// </summary>
public class RocketFire : MonoBehaviour {
    public GUITexture da;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (da.HitTest(touch.position))
                FlyPlane.RocketFire = true;

            if (touch.phase == TouchPhase.Ended)
                FlyPlane.RocketFire = false;
        }
    }
}
