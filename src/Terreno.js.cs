/*
 * Terrain block that Corpo spawns in one of six lanes. On start it spends one BalasTerreno, saves
 * the count and marks its lane in Corpo.posicao1 to posicao6. It then rises, holds, sinks and
 * frees the lane as it is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class BruteForce : MonoBehaviour
{
	public float vfrente;

	public float tempo;

	public override void Start()
	{
		tempo = 0;
		MenuInicio.BalasTerreno--;
		PlayerPrefs.SetInt("BalasTerreno", MenuInicio.BalasTerreno);
		// These are the same x ranges Corpo uses to pick spawn points, so a block at x 59 marks
		// posicao2 and stops another block spawning in that lane.
		if (!(base.transform.position.x >= 115) && !(base.transform.position.x <= 76))
		{
			Corpo.posicao1 = true;
		}
		if (!(base.transform.position.x > 76) && !(base.transform.position.x <= 39))
		{
			Corpo.posicao2 = true;
		}
		if (!(base.transform.position.x > 39) && !(base.transform.position.x <= 0))
		{
			Corpo.posicao3 = true;
		}
		if (!(base.transform.position.x > 0) && !(base.transform.position.x <= -39))
		{
			Corpo.posicao4 = true;
		}
		if (!(base.transform.position.x > -39) && !(base.transform.position.x <= -79))
		{
			Corpo.posicao5 = true;
		}
		if (!(base.transform.position.x > -79))
		{
			Corpo.posicao6 = true;
		}
	}

	public override void Update()
	{
		tempo += 1f * Time.deltaTime;
		// For the first 7 seconds it moves along local z at 40 units per second while its world y
		// is under 9, then is pinned at y 9.
		if (!(tempo >= 7f))
		{
			if (!(base.transform.position.y >= 9f))
			{
				vfrente = 40f * Time.deltaTime;
				base.transform.Translate(0f, 0f, vfrente);
			}
			else
			{
				Vector3 position = base.transform.position;
				position.y = 9f;
				base.transform.position = position;
			}
		}
		else if (!(base.transform.position.y <= -27f))
		{
			vfrente = 40f * Time.deltaTime;
			base.transform.Translate(0f, 0f, 0f - vfrente);
		}
		else
		{
			// Once it is at or below y -27, it clears the same flag it set and then destroys
			// itself.
			if (!(base.transform.position.x >= 115) && !(base.transform.position.x <= 76))
			{
				Corpo.posicao1 = false;
			}
			if (!(base.transform.position.x > 76) && !(base.transform.position.x <= 39))
			{
				Corpo.posicao2 = false;
			}
			if (!(base.transform.position.x > 39) && !(base.transform.position.x <= 0))
			{
				Corpo.posicao3 = false;
			}
			if (!(base.transform.position.x > 0) && !(base.transform.position.x <= -39))
			{
				Corpo.posicao4 = false;
			}
			if (!(base.transform.position.x > -39) && !(base.transform.position.x <= -79))
			{
				Corpo.posicao5 = false;
			}
			if (!(base.transform.position.x > -79))
			{
				Corpo.posicao6 = false;
			}
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
