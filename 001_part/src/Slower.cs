using UnityEngine;

/// <summary>
/// The GUITexture field named RocketFire drives FlyPlane.SpeedDown, not rocket fire; release is
/// detected only when the touch ends over it.
/// </summary>
public class Slower : MonoBehaviour {
    public GUITexture RocketFire;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (RocketFire.HitTest(touch.position))
                FlyPlane.SpeedDown = true;

            if (touch.phase == TouchPhase.Ended && RocketFire.HitTest(touch.position))
                FlyPlane.SpeedDown = false;
        }
    }
}
