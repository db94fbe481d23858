/*
 * Works like the wave spawner above, but each plane appears at the escort's current waypoint,
 * EscorMove.current. Wave n makes n attempts 8 seconds apart and sends each spawned plane its wave
 * number. A new wave starts once no Enemy-tagged objects remain and spawning has ended. HUD texts
 * are set for EN and TR.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WaveEscape : MonoBehaviour
{
	public GameObject[] gos;

	public GameObject Taxi;

	public int limit;

	public int wave;

	public int x;

	public int z;

	public virtual void Start()
	{
		limit = 1;
		wave = 1;
		x = UnityEngine.Random.Range(30000, 45000);
		z = UnityEngine.Random.Range(30000, 45000);
		StartCoroutine_Auto(uret());
	}

	public virtual IEnumerator uret()
	{
		int i = 1;
		while (i <= wave)
		{
			// With no current waypoint the attempt is skipped, yet it still waits and counts
			// toward the wave.
			if (EscorMove.current != null)
			{
				GameObject Ucaklar = (GameObject)UnityEngine.Object.Instantiate(Taxi, EscorMove.current.position, transform.rotation);
				Ucaklar.SendMessage("Wave", wave);
			}
			yield return new WaitForSeconds(8f);
			i++;
		}
		limit = 0;
	}

	public virtual void Update()
	{
		gos = GameObject.FindGameObjectsWithTag("Enemy");
		if (PlayerPrefs.GetString("DL") == "EN")
		{
			GameObject.Find("Wave").guiText.text = RuntimeServices.op_Addition("Wave : ", wave.ToString());
			GameObject.Find("Left").guiText.text = RuntimeServices.op_Addition("Enemies Left : ", Extensions.get_length(gos).ToString());
		}
		if (PlayerPrefs.GetString("DL") == "TR")
		{
			GameObject.Find("Wave").guiText.text = RuntimeServices.op_Addition("Dusman Dalgasi : ", wave.ToString());
			GameObject.Find("Left").guiText.text = RuntimeServices.op_Addition("Kalan Dusman : ", Extensions.get_length(gos).ToString());
		}
		// Empty of enemies with spawning finished, limit is set back to 1 and the next wave
		// starts.
		if (Extensions.get_length(gos) == 0 && limit == 0)
		{
			limit = 1;
			wave++;
			x = UnityEngine.Random.Range(30000, 45000);
			z = UnityEngine.Random.Range(30000, 45000);
			StartCoroutine_Auto(uret());
		}
	}

	public virtual void Main()
	{
	}
}
