/*
 * Destroys its object once more than one second has passed; until then, each collision with a
 * Heroi-tagged object costs one life, saved to PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class Explosao : MonoBehaviour
{
	public float tempo;

	public override void Start()
	{
		tempo = 0;
	}

	public override void Update()
	{
		tempo += 1f * Time.deltaTime;
		if (!(tempo <= 1f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public override void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Heroi")
		{
			MenuInicio.vidas--;
			PlayerPrefs.SetInt("vidas", MenuInicio.vidas);
		}
	}
}
