using UnityEngine;
using System.Collections;

/// <summary>
/// Homing rocket aimed at TurretEnemy.hedef with a ten-second lifetime. Unlike RocketAI it never
/// changes its tag. A collision applies damage, swaps child visuals, halts movement and destroys
/// the rocket after two seconds.
/// </summary>
public class RocketTurret : MonoBehaviour {
    public int damage = 60;
    public GameObject target;
    public object forward;
    public object toTarget;
    public int speed = 350;

    public AudioClip exp;

    public IEnumerator Start () {
        // Child 0 shows in flight and child 1 after impact, so the order of the children is
        // significant.
        transform.GetChild(0).gameObject.SetActive(true);
        transform.GetChild(1).gameObject.SetActive(false);
        if (TurretEnemy.hedef != null)
            target = TurretEnemy.hedef;
        yield return new WaitForSeconds(10);
        Destroy(gameObject);

    }

    public void Update () {

        if (TurretEnemy.hedef != null) { target = TurretEnemy.hedef;
            forward = transform.TransformDirection(Vector3.forward);
            toTarget = target.transform.position - transform.position;

            // Steering only happens while the target is in front; once the rocket has passed it,
            // it flies straight on.
            if (Vector3.Dot((Vector3)forward, (Vector3)toTarget) > 0)
            {
                Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position);
                // The rocket closes a fraction of the remaining turn each frame, Time.deltaTime ×
                // 5.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 5);
            }

        }
        transform.Translate(Vector3.forward * Time.deltaTime * speed);
    }

    public IEnumerator OnCollisionEnter(Collision x)
    {
        // Terrain and rock hits still trigger the explosion but send no damage.
        if (!x.gameObject.name.Contains("Terrain") && !x.gameObject.name.Contains("Rock")) {
            x.gameObject.SendMessage("RocketDamage", damage);
        }
        transform.GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).gameObject.SetActive(false);
        // A speed of zero freezes the rocket in place during its two-second explosion.
        speed = 0;

        audio.PlayOneShot(exp);
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }
}
