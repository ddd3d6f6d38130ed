/*
 * Pauses and resumes the game by setting Time.timeScale, toggled by Escape or an on-screen button,
 * and draws a full-screen overlay with resume and exit buttons while paused.
 */
using UnityEngine;

[System.Serializable]
public class Pause : MonoBehaviour {
	
	//Pause
	[System.NonSerialized]
	public static bool controlePause;
	
	public float posix;
	public float posiy;
	/// <summary>
	/// Set in Start to a fifth of the screen, using integer division; for example, a
	/// 1080-pixel-high screen gives altura 216.
	/// </summary>
	public float altura;
	public float largura;
	public GUISkin fundo;
	public GUISkin ButPause;
	public GUISkin resume;
	public GUISkin exit;
	
	
	// Use this for initialization
	public void Start () {
		
		altura = Screen.height/5;
		largura = Screen.width/5;
		posix = (Screen.width/2) - (largura/2);
		posiy = (Screen.height/2) - (altura/2);
					
		Time.timeScale = 1;
		// True means the game is running and false means paused, so every scene starts unpaused.
		controlePause = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		if(controlePause)
		{
			// The else pairs with the inner if, so each Escape press flips between paused and
			// running.
			Time.timeScale = 0;
			controlePause=false;
		}else{
			Time.timeScale = 1;
			controlePause=true;
		}
	}
	
	public void OnGUI(){
	
		if(controlePause){
			GUI.skin = ButPause;
			// Square button, half of altura wide, near the top-right corner; it is drawn only
			// while the game is running.
			if(GUI.Button(new Rect(Screen.width-altura,altura/3,altura/2,altura/2),string.Empty))
			if(controlePause)
			{
				Time.timeScale = 0;
				controlePause=false;
			}else{
				Time.timeScale = 1;
				controlePause=true;
			}
		}
		
		if(!controlePause)
		{
		
			GUI.skin = fundo;
			GUI.Box(new Rect(0,0,Screen.width,Screen.height)," ");
			GUI.skin.label.fontSize = Screen.width/12;
			GUI.Label(new Rect(0,posiy - altura - altura - altura - (altura/2),Screen.width,(altura + altura)),"Pause");
			GUI.skin = resume;
			if(GUI.Button(new Rect((Screen.width/2) - altura,(Screen.height/2) - altura,altura * 2,altura * 2)," ")){
				Time.timeScale = 1;
				controlePause = true;
				
			}

			
			GUI.skin = exit;
			if(GUI.Button(new Rect(0 + altura/2,(Screen.height) - (altura *2),altura,altura)," ")){
				// Time scale is restored before loading the menu scene, so that scene does not
				// open frozen.
				Time.timeScale = 1;
			controlePause = true;
			Application.LoadLevel("MenuInicio");
				
			}
		}
		
	}
}
