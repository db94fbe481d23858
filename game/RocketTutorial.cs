using UnityEngine;
using System.Collections;

/// <summary>
/// Tutorial rocket that homes on FlyPlane.Enemy and turns on TutoCam.tutorialcam while it exists.
/// It slows game time near the target. Both of its exits, the lifetime timeout and the collision
/// coroutine, turn tutorialcam off and set Time.timeScale back to 1.
/// </summary>
public class RocketTutorial : MonoBehaviour {
    public int damage = 60;
    public GameObject target;
    public object forward;
    public object toTarget;
    public int speed = 450;

    public AudioClip exp;

    public IEnumerator Start () {
        TutoCam.tutorialcam = true;

        transform.GetChild(0).gameObject.SetActive(true);
        transform.GetChild(1).gameObject.SetActive(false);
        if (FlyPlane.Enemy != null)
            target = FlyPlane.Enemy;
        // WaitForSeconds uses scaled time, so while timeScale is 0.2 these 8 seconds stretch in
        // real time.
        yield return new WaitForSeconds(8);
        TutoCam.tutorialcam = false;
        Time.timeScale = 1;
        Destroy(gameObject);

    }

    public void Update () {

        if (FlyPlane.Enemy != null) { target = FlyPlane.Enemy;
            forward = transform.TransformDirection(Vector3.forward);
            toTarget = target.transform.position - transform.position;

            if (Vector3.Dot((Vector3)forward, (Vector3)toTarget) > 0)
            {
                // Within 200 units of a target ahead, time runs at one fifth speed. Otherwise it
                // is restored to full speed.
                if (Vector3.Distance(transform.position, target.transform.position) < 200) Time.timeScale = 0.2f;
                else
                    Time.timeScale = 1;
                Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position);
                // This rate is double that of the other rockets, giving a tighter turn.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 10);
            }
            else Time.timeScale = 1;
        }
        transform.Translate(Vector3.forward * Time.deltaTime * speed);
    }

    public IEnumerator OnCollisionEnter(Collision x)
    {
        // An empty branch skips terrain and rock; every other object receives RocketDamage and its
        // name is logged.
        if (x.gameObject.name.Contains("Terrain") || x.gameObject.name.Contains("Rock")) { } else {
            x.gameObject.SendMessage("RocketDamage", damage);
            Debug.Log(x.gameObject.name);
        }

        transform.GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).gameObject.SetActive(false);
        speed = 0;

        audio.PlayOneShot(exp);
        yield return new WaitForSeconds(2);
        TutoCam.tutorialcam = false;
        // Time is restored here because the rocket may be destroyed while slow motion is still
        // active.
        Time.timeScale = 1;
        Destroy(gameObject);
    }
}
