/*
 * Enemy shot that moves along its local y at 380 units per second and is hidden while its z is
 * between -11 and 120. It is destroyed below z -110, or with a particle burst once
 * Renascer.tempoacabar goes negative.
 */
using System;
using UnityEngine;

[Serializable]
public class Amarelo : MonoBehaviour
{
	public float vfrente;

	public float normX;

	public float altura;

	public GameObject particula;

	public override void Start()
	{
	}

	public override void Update()
	{
		vfrente = 380f * Time.deltaTime;
		base.transform.Translate(0f, vfrente, 0f);
		if (!(base.transform.position.z >= 120f) && !(base.transform.position.z <= -11f))
		{
			base.renderer.enabled = false;
		}
		else
		{
			base.renderer.enabled = true;
		}
		if (!(base.transform.position.z >= -110f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (!(Renascer.tempoacabar >= 0f))
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	/// <summary>
	/// Hitting the Heroi costs one life, saved at once to PlayerPrefs. Hitting Inimigo or Laranja
	/// removes the shot silently, while Bala removes it with a burst.
	/// </summary>
	public override void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Heroi")
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			MenuInicio.vidas--;
			PlayerPrefs.SetInt("vidas", MenuInicio.vidas);
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (collision.gameObject.tag == "Inimigo")
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (collision.gameObject.tag == "Laranja")
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (collision.gameObject.tag == "Bala")
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
