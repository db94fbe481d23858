using UnityEngine;

/// <summary>
/// The GUITexture field named RocketFire drives FlyPlane.SpeedDown, not rocket fire; a touch
/// ending anywhere releases it.
/// </summary>
public class Slower : MonoBehaviour {
    public GUITexture RocketFire;

    public void Update() {

        foreach (Touch touch in Input.touches) {
            if (RocketFire.HitTest(touch.position))
                FlyPlane.SpeedDown = true;

            if (touch.phase == TouchPhase.Ended)
                FlyPlane.SpeedDown = false;
        }
    }
}
