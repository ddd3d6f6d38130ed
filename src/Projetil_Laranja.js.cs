/*
 * Enemy shot that flies at 330 units per second while its z is above 90, then halts, and after 1.7
 * seconds of waiting resumes at 400 units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class Laranja : MonoBehaviour
{
	public float vfrente;

	public float normX;

	public float altura;

	public GameObject particula;

	public float tempo;

	public override void Start()
	{
		tempo = 0;
	}

	public override void Update()
	{
		if (!(base.transform.position.z <= 90f))
		{
			vfrente = 330f * Time.deltaTime;
			base.transform.Translate(0f, vfrente, 0f);
		}
		else
		{
			// tempo only advances while z is at or below 90, so the wait is measured from the
			// moment the shot first reaches 90.
			tempo += 1f * Time.deltaTime;
			if (!(tempo <= 1.7f))
			{
				vfrente = 400f * Time.deltaTime;
				base.transform.Translate(0f, vfrente, 0f);
			}
		}
		// The shot is removed below z -120, or with a burst once Renascer.tempoacabar goes
		// negative; hitting the Heroi costs a life that is saved to PlayerPrefs.
		if (!(base.transform.position.z >= -120f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (!(Renascer.tempoacabar >= 0f))
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public override void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Heroi")
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			MenuInicio.vidas--;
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
