using UnityEngine;

/// <summary>
/// Any touch over cz sets GunFire; it clears when a touch ends, over cz or off it.
/// </summary>
public class GunFire : MonoBehaviour {
    public GUITexture cz;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (cz.HitTest(touch.position))
                FlyPlane.GunFire = true;

            if (touch.phase == TouchPhase.Ended)
                FlyPlane.GunFire = false;
        }
    }
}
