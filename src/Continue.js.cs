/*
 * Moves this object 400 units per second along its local negative z axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Continue : MonoBehaviour
{
	public float vfrente;

	public override void Start()
	{
	}

	public override void Update()
	{
		vfrente = 400f * Time.deltaTime;
		base.transform.Translate(0f, 0f, 0f - vfrente);
	}
}
