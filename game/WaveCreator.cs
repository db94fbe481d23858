/*
 * Spawns waves of Taxi planes and advances waves. Wave n spawns n planes 8 seconds apart, all at
 * (x, 3500, z), and tells each its wave number through a Wave message. limit stays 1 while
 * spawning and drops to 0 after the last wait. Update then starts the next wave once no
 * Enemy-tagged objects remain. The Wave and Left HUD texts update for EN and TR only.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WaveCreator : MonoBehaviour
{
	public GameObject[] gos;

	public GameObject Taxi;

	/// <summary>
	/// 1 while uret is still spawning, 0 once it has finished, which blocks overlapping waves.
	/// </summary>
	public int limit;

	public int wave;

	public int x;

	public int z;

	public virtual void Start()
	{
		limit = 1;
		wave = 1;
		// Integer Range excludes the maximum, giving 30000 to 44999.
		x = UnityEngine.Random.Range(30000, 45000);
		z = UnityEngine.Random.Range(30000, 45000);
		StartCoroutine_Auto(uret());
	}

	public virtual IEnumerator uret()
	{
		int i = 1;
		while (i <= wave)
		{
			GameObject Ucaklar = (GameObject)UnityEngine.Object.Instantiate(Taxi, new Vector3(x, 3500f, z), transform.rotation);
			Ucaklar.SendMessage("Wave", wave);
			// For wave 3 this gives three planes, and limit clears 24 seconds after the wave
			// starts.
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
		// When no "Enemy"-tagged objects remain and the last wave has spawned all its planes
		// (limit 0), the wave number rises and a new spawn coroutine starts.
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
