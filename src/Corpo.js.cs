/*
 * Drives the player body. Each frame it clamps the position, runs down the effect that Misterio
 * writes to the static misterio and tempomisterio, and sets scale and step sizes from that effect.
 * It steers from touch drags or the A and D keys, and fires BalaMagic or BalaForce from touches
 * near the bottom-left corner. OnGUI draws matching fire buttons and up to three life icons. Lives
 * and ammo are MenuInicio statics loaded in Start, and BruteForce sets and clears the lane flags.
 */
using System;
using UnityEngine;

[Serializable]
public class Corpo : MonoBehaviour
{
	public float vlado;

	public float vfrente;

	public float speed;

	/// <summary>
	/// Published each frame after the x clamp but before this frame's steering.
	/// </summary>
	[NonSerialized]
	public static Vector3 posirocky;

	public float altura;

	public float largura;

	public Texture texture;

	[NonSerialized]
	public static float misterio;

	[NonSerialized]
	public static float tempomisterio;

	public AudioClip choque;

	[NonSerialized]
	public static Vector3 posicaoForce;

	public GameObject BalaForce;

	public Vector3 posicaoMagic;

	public GameObject BalaMagic;

	[NonSerialized]
	public static bool posicao1;

	[NonSerialized]
	public static bool posicao2;

	[NonSerialized]
	public static bool posicao3;

	[NonSerialized]
	public static bool posicao4;

	[NonSerialized]
	public static bool posicao5;

	[NonSerialized]
	public static bool posicao6;

	[NonSerialized]
	public static bool impedemagic;

	public GUISkin arma1;

	public GUISkin arma2;

	public GUISkin verde;

	public GUISkin vidas;

	public override void Start()
	{
		MenuInicio.vidas = PlayerPrefs.GetInt("vidas");
		MenuInicio.BalasMagicas = PlayerPrefs.GetInt("BalasMagicas");
		MenuInicio.BalasTerreno = PlayerPrefs.GetInt("BalasTerreno");
		// A stored count below 2, including the 0 returned for a missing key, becomes 1, so a run
		// starts with a life.
		if (MenuInicio.vidas < 2)
		{
			MenuInicio.vidas = 1;
		}
		misterio = 0f;
		tempomisterio = 5f;
		// One fifth of the screen height, so 720 gives 144; this is the side of each fire button
		// and touch zone.
		altura = Screen.height / 5;
		largura = Screen.width / 5;
		Vector3 position = base.transform.position;
		position.y = -2f;
		base.transform.position = position;
		posicaoForce.y = -26f;
		posicaoForce.z = -47.6f;
		posicaoMagic.y = 11f;
		posicaoMagic.z = -65f;
		posicaoMagic.x = 0f;
	}

	public override void Update()
	{
		if (!(base.transform.position.x <= 109f))
		{
			Vector3 position = base.transform.position;
			position.x = 109f;
			base.transform.position = position;
		}
		if (!(base.transform.position.x >= -109f))
		{
			Vector3 position = base.transform.position;
			position.x = -109f;
			base.transform.position = position;
		}
		// Once the timer is at or below zero, every frame resets misterio and clears
		// Renascer.detectabox.
		if (!(tempomisterio <= 0f))
		{
			tempomisterio -= 1f * Time.deltaTime;
		}
		else
		{
			misterio = 0f;
			Renascer.detectabox = false;
		}
		posirocky = base.transform.position;
		if (misterio == 2f)
		{
			Vector3 escalaX = base.transform.localScale;
			escalaX.x = 2.1f;
			base.transform.localScale = escalaX;
			Vector3 escalaY = base.transform.localScale;
			escalaY.y = 2.1f;
			base.transform.localScale = escalaY;
			Vector3 escalaZ = base.transform.localScale;
			escalaZ.z = 2.1f;
			base.transform.localScale = escalaZ;
		}
		else
		{
			Vector3 escalaX = base.transform.localScale;
			escalaX.x = 1.55f;
			base.transform.localScale = escalaX;
			Vector3 escalaY = base.transform.localScale;
			escalaY.y = 1.55f;
			base.transform.localScale = escalaY;
			Vector3 escalaZ = base.transform.localScale;
			escalaZ.z = 1.55f;
			base.transform.localScale = escalaZ;
		}
		// Per-frame step sizes: at 60 fps speed is 0.5 and vlado is about 1.67, and effect 4
		// lowers them.
		if (misterio != 4f)
		{
			speed = 30f * Time.deltaTime;
			vlado = 100f * Time.deltaTime;
		}
		else
		{
			speed = 8f * Time.deltaTime;
			vlado = 40f * Time.deltaTime;
		}
		// A drag moves the body along local z by -deltaPosition.x * speed, so a 10-pixel rightward
		// drag at 60 fps moves -5 and plays L.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved && misterio != 3f)
		{
			Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
			if (!(deltaPosition.x <= 0f))
			{
				base.transform.Translate(0f, 0f, (0f - deltaPosition.x) * speed);
				base.animation.Play("L");
			}
			if (!(deltaPosition.x >= 0f))
			{
				base.transform.Translate(0f, 0f, (0f - deltaPosition.x) * speed);
				base.animation.Play("R");
			}
		}
		if (Input.touchCount == 0)
		{
			base.animation.Play("normal");
		}
		if (!(base.transform.position.z >= -93f))
		{
			Vector3 position = base.transform.position;
			position.z = -93f;
			base.transform.position = position;
		}
		if (misterio != 3f)
		{
			if (Input.GetKey("d"))
			{
				base.transform.Translate(0f, 0f, 0f - vlado);
				base.animation.Play("L");
			}
			if (Input.GetKey("a"))
			{
				base.transform.Translate(0f, 0f, vlado);
				base.animation.Play("R");
			}
		}
		if (MenuInicio.vidas < 1)
		{
			Application.LoadLevel("MenuFinal");
		}
		// Only touches that begin this frame fire. Touch y counts from the bottom, so y under
		// altura with x between 0 and altura is the bottom-left square, where the magic GUI button
		// sits.
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase != TouchPhase.Began)
			{
				continue;
			}
			if (!(Input.GetTouch(i).position.y >= altura) && !(Input.GetTouch(i).position.x >= altura) && !(Input.GetTouch(i).position.x <= 0f) && MenuInicio.BalasMagicas > 0 && !impedemagic)
			{
				UnityEngine.Object.Instantiate(BalaMagic, posicaoMagic, BalaMagic.transform.rotation);
				impedemagic = true;
			}
			// A terrain shot needs a touch in the square just above (altura < y < 2*altura, x <
			// altura) and ammo left; BruteForce.Start lowers the count, not this code.
			if (Input.GetTouch(i).position.y <= altura || Input.GetTouch(i).position.x >= altura || Input.GetTouch(i).position.y >= 2f * altura || MenuInicio.BalasTerreno <= 0)
			{
				continue;
			}
			// Disjoint x ranges choose the lane and the spawn x: (76,115) gives 99, (39,76] gives
			// 59, (0,39] gives 20, (-39,0] gives -20, (-79,-39] gives -59, and at or below -79
			// gives -99. A set lane flag blocks the spawn.
			if (!(base.transform.position.x >= 115f) && !(base.transform.position.x <= 76f) && !posicao1)
			{
				posicaoForce.x = 99f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 76f) && !(base.transform.position.x <= 39f) && !posicao2)
			{
				posicaoForce.x = 59f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 39f) && !(base.transform.position.x <= 0f) && !posicao3)
			{
				posicaoForce.x = 20f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 0f) && !(base.transform.position.x <= -39f) && !posicao4)
			{
				posicaoForce.x = -20f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > -39f) && !(base.transform.position.x <= -79f) && !posicao5)
			{
				posicaoForce.x = -59f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > -79f) && !posicao6)
			{
				posicaoForce.x = -99f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
		}
	}

	public override void OnGUI()
	{
		// Nothing is drawn unless lives remain and Pause.controlePause is true.
		if (MenuInicio.vidas <= 0 || !Pause.controlePause)
		{
			return;
		}
		GUI.skin = arma1;
		GUI.skin.button.fontSize = Screen.width / 33;
		// GUI y counts from the top, so Screen.height - altura places this button over the magic
		// touch square.
		if (GUI.Button(new Rect(0f, Screen.height - altura, altura, altura), " " + MenuInicio.BalasMagicas) && MenuInicio.BalasMagicas > 0 && !impedemagic)
		{
			UnityEngine.Object.Instantiate(BalaMagic, posicaoMagic, BalaMagic.transform.rotation);
			impedemagic = true;
		}
		GUI.skin = arma2;
		GUI.skin.button.fontSize = Screen.width / 33;
		if (GUI.Button(new Rect(0f, Screen.height - altura * 2f, altura, altura), " " + MenuInicio.BalasTerreno) && MenuInicio.BalasTerreno > 0)
		{
			if (!(base.transform.position.x >= 115f) && !(base.transform.position.x <= 76f) && !posicao1)
			{
				posicaoForce.x = 99f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 76f) && !(base.transform.position.x <= 39f) && !posicao2)
			{
				posicaoForce.x = 59f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 39f) && !(base.transform.position.x <= 0f) && !posicao3)
			{
				posicaoForce.x = 20f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > 0f) && !(base.transform.position.x <= -39f) && !posicao4)
			{
				posicaoForce.x = -20f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > -39f) && !(base.transform.position.x <= -79f) && !posicao5)
			{
				posicaoForce.x = -59f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
			if (!(base.transform.position.x > -79f) && !posicao6)
			{
				posicaoForce.x = -99f;
				UnityEngine.Object.Instantiate(BalaForce, posicaoForce, BalaForce.transform.rotation);
			}
		}
		GUI.skin = vidas;
		// Icons of side altura / 1.5 stack leftward from the bottom-right corner: one is always
		// drawn, a second above 1 life and a third above 2.
		GUI.Button(new Rect(Screen.width - altura / 1.5f, Screen.height - altura / 1.5f, altura / 1.5f, altura / 1.5f), " ");
		if (MenuInicio.vidas > 1)
		{
			GUI.Button(new Rect(Screen.width - altura / 1.5f * 2f, Screen.height - altura / 1.5f, altura / 1.5f, altura / 1.5f), " ");
		}
		if (MenuInicio.vidas > 2)
		{
			GUI.Button(new Rect(Screen.width - altura / 1.5f * 3f, Screen.height - altura / 1.5f, altura / 1.5f, altura / 1.5f), " ");
		}
	}

	public override void OnCollisionEnter(Collision collision)
	{
	}
}
