/*
 * Each frame, sets this camera's depth to 0 while Corpo.misterio is 1, otherwise -3.
 */
using System;
using UnityEngine;

[Serializable]
public class Cameraw : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
		if (Corpo.misterio == 1)
		{
			camera.depth = 0f;
		}
		else
		{
			camera.depth = -3f;
		}
	}
}
