using UnityEngine;

/// <summary>
/// Any touch over cz sets GunFire; it clears only when a touch ends over cz, so sliding off the
/// button keeps firing.
/// </summary>
public class GunFire : MonoBehaviour {
    public GUITexture cz;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (cz.HitTest(touch.position))
                FlyPlane.GunFire = true;

            if (touch.phase == TouchPhase.Ended && cz.HitTest(touch.position))
                FlyPlane.GunFire = false;
        }
    }
}
