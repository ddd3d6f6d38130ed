/*
 * Shows a win screen. A six-second countdown runs, after which the texts are cleared and the game
 * is frozen with timeScale 0. OnGUI then draws a panel with play-again, share and exit buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class Final : MonoBehaviour
{
	public float posix;

	public float posiy;

	public float altura;

	public float largura;

	public GUIText tempoaparecer;

	public GUIText complete;

	public GUISkin fundo;

	public GUISkin share;

	public GUISkin play;

	public GUISkin verde;

	public GUISkin exit;

	public GUISkin score;

	public float tempo;

	public override void Start()
	{
		MenuInicio.FullGame = PlayerPrefs.GetInt("FullGame");
		// When FullGame is 0, an interstitial ad is loaded.
		if (MenuInicio.FullGame == 0)
		{
			AdmobAd.Instance().LoadInterstitialAd();
		}
		altura = Screen.height / 5;
		largura = Screen.width / 5;
		posix = Screen.width / 2 - largura / 2f;
		posiy = Screen.height / 2 - altura / 2f;
		tempo = 0;
		tempoaparecer.fontSize = Screen.height / 6;
		complete.fontSize = Screen.height / 6;
	}

	public override void Update()
	{
		tempo += 1f * Time.deltaTime;
		if (!(tempo <= 6f))
		{
			complete.text = string.Empty;
			tempoaparecer.text = string.Empty;
			// With timeScale at 0, deltaTime is 0, so tempo stays above 6 and the panel stays up.
			Time.timeScale = 0f;
		}
	}

	public override void OnGUI()
	{
		if (!(tempo <= 6f))
		{
			GUI.skin = verde;
			GUI.skin.box.fontSize = Screen.width / 18;
			GUI.Box(new Rect(Screen.width / 2 - largura * 1.5f, Screen.height / 2 - altura * 2f, largura * 3f, altura * 3f), "YOU WIN! \n Congratulations!");
			GUI.skin = play;
			// Every button resets timeScale to 1 first, since the frozen scale would otherwise
			// carry into the next scene or the share action.
			if (GUI.Button(new Rect(altura * 2.5f, Screen.height - altura - altura / 2f, altura + altura / 2f, altura), " "))
			{
				// Without the full game, playing again restarts from level 1.
				if (MenuInicio.FullGame == 0)
				{
					MenuInicio.nivelatual = 1;
				}
				Time.timeScale = 1f;
				Application.LoadLevel("Survival");
			}
			GUI.skin = share;
			if (GUI.Button(new Rect(Screen.width - altura * 4f, Screen.height - altura - altura / 2f, altura + altura / 2f, altura), " "))
			{
				Time.timeScale = 1f;
				FacebookSNS.Instance().PostScreenShot();
			}
			GUI.skin = exit;
			if (GUI.Button(new Rect(0f + altura / 2f, Screen.height - altura - altura, altura, altura), " "))
			{
				Time.timeScale = 1f;
				Application.LoadLevel("MenuInicio");
			}
		}
	}
}
