/*
 * Plain enemy shot moving along its local y at 340 units per second. It is destroyed below z -120,
 * or with a burst once Renascer.tempoacabar goes negative.
 */
using System;
using UnityEngine;

[Serializable]
public class Normal : MonoBehaviour
{
	public float vfrente;

	public GameObject particula;

	public override void Start()
	{
	}

	public override void Update()
	{
		vfrente = 340f * Time.deltaTime;
		base.transform.Translate(0f, vfrente, 0f);
		if (!(base.transform.position.z >= -120f))
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		// Every instance checks this each frame, so all of them clear on the same frame once the
		// timer runs out.
		if (!(Renascer.tempoacabar >= 0f))
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	/// <summary>
	/// Each handled hit ends with a burst and removal; only the Heroi hit also costs a life,
	/// written straight to PlayerPrefs.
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
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
		if (collision.gameObject.tag == "Bala")
		{
			UnityEngine.Object.Instantiate(particula, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
