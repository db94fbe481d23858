/*
 * Homing rocket that steers toward AAA.hedef and lives at most eight seconds. On contact it
 * damages the object it hit, switches its visuals and is destroyed two seconds later.
 */
using UnityEngine;
using System.Collections;

public class RocketAI : MonoBehaviour {
    public int damage = 60;
    public GameObject target;
    public object forward;
    public object toTarget;
    public int speed = 350;

    public AudioClip exp;

    public IEnumerator Start () {
        // Child 0 is the in-flight visual and child 1 the post-hit visual, so the order of the
        // children matters.
        transform.GetChild(0).gameObject.SetActive(true);
        transform.GetChild(1).gameObject.SetActive(false);
        if (AAA.hedef != null)
            target = AAA.hedef;
        // This lifetime runs whether or not the rocket hits anything.
        yield return new WaitForSeconds(8);
        Destroy(gameObject);

    }

    public void Update () {

        if (AAA.hedef != null) { target = AAA.hedef;
            forward = transform.TransformDirection(Vector3.forward);
            toTarget = target.transform.position - transform.position;
            // The tag is reset to "JustRocket" each frame and becomes "EnemyRocket" only while the
            // target is ahead. A dot product of exactly zero leaves it as "JustRocket".
            gameObject.tag = "JustRocket";

            // The forward and toTarget fields are typed object, so they must be cast back to
            // Vector3 here.
            if (Vector3.Dot((Vector3)forward, (Vector3)toTarget) > 0)
            {
                Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position);
                // The rocket turns a fraction of the remaining angle each frame; at 60 fps that is
                // about 5/60 ≈ 0.083.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 5);
                gameObject.tag = "EnemyRocket";
            }

            if (Vector3.Dot((Vector3)forward, (Vector3)toTarget) < 0)
                gameObject.tag = "JustRocket";
        }
        // Movement is along the rocket's own forward axis, so it keeps flying straight when there
        // is no target.
        transform.Translate(Vector3.forward * Time.deltaTime * speed);
    }

    public IEnumerator OnCollisionEnter(Collision x)
    {
        // Objects whose names contain "Terrain" or "Rock" receive no damage message.
        if (!x.gameObject.name.Contains("Terrain") && !x.gameObject.name.Contains("Rock")) {
            x.gameObject.SendMessage("RocketDamage", damage);
        }
        transform.GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).gameObject.SetActive(false);
        // Setting speed to zero stops the Translate in Update, so the hit visual stays where the
        // rocket struck.
        speed = 0;

        audio.PlayOneShot(exp);
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }
}
