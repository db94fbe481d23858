/*
 * Draws the 64×64 Aim texture just above screen centre, rotated about its own centre. rotAngle
 * grows by 10 degrees per frame while FlyPlane.GunFire and FlyPlane.fc are both true.
 */
using UnityEngine;

public class aaaGunTexture : MonoBehaviour {
    public Texture Aim;

    private float rotAngle;
    private Vector2 pivotPoint;

    public void Start () {

    }

    public void Update () {
        if (FlyPlane.GunFire && FlyPlane.fc) {
            rotAngle += 10;
        }
    }

    public void OnGUI () {
        pivotPoint = new Vector2(Screen.width / 2, Screen.height / 2 - 64);
        GUIUtility.RotateAroundPivot(rotAngle, pivotPoint);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 32, Screen.height / 2 - 96, 64, 64), Aim, ScaleMode.StretchToFill, true, 10f);
    }
}
