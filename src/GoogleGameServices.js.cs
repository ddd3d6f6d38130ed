/*
 * Asks GoogleGPGS to sign in once, when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class GoogleGameServices : MonoBehaviour
{
	public override void Start()
	{
		GoogleGPGS.Instance().Login();
	}

	public override void Update()
	{
	}
}
