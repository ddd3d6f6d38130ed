/*
 * Mystery shot moving at 450 units per second; touching the Heroi starts one of four timed effects
 * on Corpo, chosen when the shot spawns.
 */
using System;
using UnityEngine;

[Serializable]
public class Misterio : MonoBehaviour
{
	public float vfrente;

	public int sorte;

	public GameObject particula;

	public override void Start()
	{
		// The integer overload excludes the maximum, so sorte is 1 to 4.
		sorte = UnityEngine.Random.Range(1, 5);
	}

	public override void Update()
	{
		vfrente = 450f * Time.deltaTime;
		base.transform.Translate(0f, vfrente, 0f);
		if (!(base.transform.position.z >= -120f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public override void OnCollisionEnter(Collision collision)
	{
		// This is set on any collision, before the tag checks; Corpo clears it when the effect
		// timer ends.
		Renascer.detectabox = true;
		if (collision.gameObject.tag == "Heroi")
		{
			// Effect durations in seconds: 1 lasts 1.5, 2 lasts 4, 3 lasts 3 and 4 lasts 5.
			if (sorte == 1)
			{
				Corpo.misterio = 1f;
				Corpo.tempomisterio = 1.5f;
			}
			if (sorte == 2)
			{
				Corpo.misterio = 2f;
				Corpo.tempomisterio = 4f;
			}
			if (sorte == 3)
			{
				Corpo.misterio = 3f;
				Corpo.tempomisterio = 3f;
			}
			if (sorte == 4)
			{
				Corpo.misterio = 4f;
				Corpo.tempomisterio = 5f;
			}
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			PlayerPrefs.SetInt("vidas", MenuInicio.vidas);
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (collision.gameObject.tag == "Bala")
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
