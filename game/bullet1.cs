/*
 * Launches with a single forward force of 20000 and self-destructs after three seconds. A
 * collision sends BulletDamage to anything that is not terrain or rock.
 */
using UnityEngine;
using System.Collections;

public class bullet1 : MonoBehaviour {
    public int damage = 10;

    public IEnumerator Start () {
        rigidbody.AddForce(transform.forward * 20000);
        yield return new WaitForSeconds(3);
        Destroy(gameObject);

    }

    public void Update () {
    }

    public void OnCollisionEnter(Collision x) {

        if (x.gameObject.name.Contains("Terrain") || x.gameObject.name.Contains("Rock")) { } else {
            x.gameObject.SendMessage("BulletDamage", damage);
            Debug.Log(x.gameObject.name); }

        // The bullet is destroyed on every collision, including with terrain.
        Destroy(gameObject);
    }
}
