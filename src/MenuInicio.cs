/*
 * Runs a start-menu scene with Unity's immediate-mode GUI, driven by one integer state, `loading`,
 * that Update and OnGUI both read and write. Start loads saved counters from PlayerPrefs into
 * static fields, raises coins and lives to their minimums, and sizes the layout from the screen.
 * Update moves and rotates this object to the spot for the current stage state and sets
 * `botaoplay` once it arrives. OnGUI draws the panel for the current state, runs shop purchases
 * that write back to PlayerPrefs, and loads the "Survival" scene for a chosen stage. Error flags
 * raised in OnGUI hold the state at -1 and show a box until it is dismissed.
 */
using UnityEngine;

[System.Serializable]
public class MenuInicio : MonoBehaviour {
	/// <summary>
	/// Layout units set in Start: altura and largura are a fifth of the screen height and width,
	/// and the Shop pair size the shop panel. Every Rect in OnGUI is built from these four values.
	/// </summary>
	public float altura;
	public float largura;
	public float alturaShop;
	public float larguraShop;
	/// <summary>
	/// Seconds counted up in Update. The shop sets it back to 0 each time it passes 0.6, which
	/// makes the two skins on the animated button take turns.
	/// </summary>
	public float tempo;
	
	/// <summary>
	/// Skins are assigned in the inspector. OnGUI swaps GUI.skin before each control, and most
	/// buttons have a blank label, so their look comes only from the skin.
	/// </summary>
	public GUISkin indicacoes;	
	public GUISkin som;
	public GUISkin som2;
	public GUISkin verde;	
	public GUISkin Play;
	public GUISkin Shop;
	public GUISkin raking;
	public GUISkin levels;
	public GUISkin sair;
	public GUISkin FGame;
	public GUISkin Price;
	public GUISkin Life;
	public GUISkin BruceForce;
	public GUISkin moedaskin;
	public GUISkin Magicskin;
	public GUISkin verd;
	public GUISkin buy;
	public GUISkin moedinha;
	public GUISkin exit;
	public GUISkin cadeado;
	public GUISkin gosto;
	public GUISkin zenlato;
	
	/// <summary>
	/// somsaber 1 plays the music and 2 stops it. somgravar holds the value saved under
	/// "somgravar", which is written only when the player presses play, opens the store link or
	/// quits.
	/// </summary>
	static public int somsaber;
	static public int somgravar;
	/// <summary>
	/// Set to 1 once the object has reached the resting spot for the current stage. OnGUI draws the
	/// stage button only while it is 1.
	/// </summary>
	static public int botaoplay=0;
	
	public AudioClip musica;
	/// <summary>
	/// Price shown in the "You need ... Coins!" box.
	/// </summary>
	public int difemoedas;
	
	/// <summary>
	/// These counters are static, so their values are shared by all instances for as long as the
	/// process runs. Start reloads them from PlayerPrefs.
	/// </summary>
	static public int moedas=0;
	static public int vidas=0;
	static public int BalasMagicas;
	static public int BalasTerreno;
	static public int nivelpersonagem; //desbloqueado
	static public int nivelatual; //jogavel
	/// <summary>
	/// 1 once the full game is bought. While it is 0, every stage after the first is locked.
	/// </summary>
	static public int FullGame;
	
	static public int score;
	
	/// <summary>
	/// State values: -5 to -2 are intro panels, -1 is an open error box, 1 is the main menu, 2 to
	/// 11 are stage selection (stage number = loading - 1), and 20 is the shop.
	/// </summary>
	public int loading;
	public GUIText Titulo;
	public GUIText Surv;
	/// <summary>
	/// Set once in Start from that frame's deltaTime, so the slide is a fixed distance per frame,
	/// not per second. For example, a deltaTime of 0.02 gives 1.2 units per frame.
	/// </summary>
	public float vfrente;
	/// <summary>
	/// Latch that makes one swipe move only one step. It is cleared when the touch ends.
	/// </summary>
	static public bool touch=false;
	public bool LifesError;
	public bool BalasError;
	public bool FullError;
	public bool MoedasError;
	public bool NeedFullError;
	public bool NivelError;
	
	//################################################################
	
	// Use this for initialization
	public void  Start (){
		tempo=0;
		botaoplay=0;
		loading=1;
		
		if(Loadin.contador==1){
			PlayerPrefs.SetInt("Nivel",1);

			loading=-5;
		}
		somgravar=PlayerPrefs.GetInt("somgravar");
		somsaber=somgravar;
		// Any stored value other than 2, including 0 when the key is missing, counts as 1, so
		// music is on by default.
		if(somsaber==2){
			somsaber=2;
		}else{
			somsaber=1;
		}
		FullGame=PlayerPrefs.GetInt("FullGame");
		nivelpersonagem=PlayerPrefs.GetInt("Nivel");
		moedas=PlayerPrefs.GetInt("moedas");
		vidas=PlayerPrefs.GetInt("vidas");
		BalasMagicas=PlayerPrefs.GetInt("BalasMagicas");
		BalasTerreno=PlayerPrefs.GetInt("BalasTerreno");
		score=PlayerPrefs.GetInt("score");
			
			
			
			//min 
			if(moedas<1) {
				moedas=0;
				PlayerPrefs.SetInt("moedas",0);	
			}
			if(vidas<2) {
				vidas=1;
				PlayerPrefs.SetInt("vidas",1);
			}
			// Screen.height/5 is integer division done before the float assignment. For example,
			// with 800x1280: altura=160, alturaShop=640, largura=256,
			// larguraShop=1280-409.6=870.4.
			altura = Screen.height/(5);
			largura = Screen.width/5;
			alturaShop=Screen.height-(altura);
			larguraShop=Screen.width-(1.6f*largura);

			Titulo.fontSize= Screen.width/(14);
			Surv.fontSize= Screen.width/(25);
			vfrente=60*Time.deltaTime;
			touch=false;
	}
	
	/// <summary>
	/// Changes only the world z position. x and y stay as they are.
	/// </summary>
	void PosicaoZ(float z){
		Vector3 posicao=transform.position;
		posicao.z=z;
		transform.position=posicao;
	}
	
	/// <summary>
	/// Changes only the local Y Euler angle.
	/// </summary>
	void RotacaoY(float y){
		Vector3 angulos=transform.localEulerAngles;
		angulos.y=y;
		transform.localEulerAngles=angulos;
	}
	
	// Update is called once per frame
	public void  Update (){
			tempo+=1*Time.deltaTime;
			
			// The main menu faces 270 degrees at z 295 and shows the titles. Every other state
			// clears the titles.
			if(loading==1){
		       	Titulo.text= "Move Rocky";
		       	Surv.text= "Survival";	
		    	RotacaoY(270);
				PosicaoZ(295);
				botaoplay=0;
			}else{
		       	Titulo.text= string.Empty;
		       	Surv.text= string.Empty;
			}

			// Stage navigation works only in states 2 to 11. D moves forward up to 11. A moves
			// back, and going back from 2 reaches 1, the main menu.
			if(loading>1 && loading<12){
				if(Input.GetKeyDown("d")  && loading<11) loading++;
				if(Input.GetKeyDown("a")) loading--;
			
				// Swipes read the first touch. A move with x delta above 2 steps back, and any
				// leftward move steps forward.
				for (int i=0;i<Input.touchCount ;i++)
				{
				//Deslizar num ecra como funciona no iphone/touch
					if(Input.GetTouch(0).phase==TouchPhase.Moved && touch==false){
						Vector2 movimento= Input.GetTouch(0).deltaPosition;
						if(movimento.x > 2){
							loading--;
							touch=true;
						}
						if(movimento.x < 0  && loading<11){
							loading++;
							touch=true;
						}
					}
					if(Input.GetTouch(0).phase==TouchPhase.Ended && touch) touch=false;
				}
			}
			// State 2 snaps straight to z 418 and turns to 90 degrees. The later states rely on
			// this rotation being set already.
			if(loading==2){
				RotacaoY(90);
				PosicaoZ(418);	
				botaoplay=1;
			}
			// States 3 to 11 each have a target z. At 90 degrees, local +x points along world -z,
			// so Translate lowers z each frame and the button stays hidden. Once z is at or below
			// the target, it snaps there and the button shows. Moving backward (for example from
			// 4, z 253, to 3, target 340) snaps at once, because z is already below the target.
			if(loading==3) if(transform.position.z>340){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(340);
				}
			
			if(loading==4) if(transform.position.z>253){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(253);	
				}
			
			if(loading==5) if(transform.position.z>164){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(164);	
				}
			
			if(loading==6) if(transform.position.z>88){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(88);
				}
			
			if(loading==7) if(transform.position.z>2){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(2);	
				}
			
			if(loading==8) if(transform.position.z>-84){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(-84);	
				}
			
			if(loading==9) if(transform.position.z>-176){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(-176);
				}
			
			if(loading==10) if(transform.position.z>-278){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(-278);
				}
			if(loading==11) if(transform.position.z>-414){
						transform.Translate(vfrente,0,0);
						botaoplay=0;
				}else{
					botaoplay=1;
					PosicaoZ(-414);	
				}
			//#############MUSICA
			if(!audio.isPlaying && somsaber==1){
				audio.Play();
			}
			if(audio.isPlaying && somsaber==2){
				audio.Stop();
			}

	}
	
	/// <summary>
	/// The states are tested in a chain of separate ifs. A button that moves to a state tested
	/// further down shows that panel in the same OnGUI pass.
	/// </summary>
	public void  OnGUI (){
		GUI.skin = indicacoes;
		GUI.skin.box.fontSize= Screen.width/36;
		
			// Intro panels: the left button steps -5 to -4 to -3 to -2 to 1. On -5 the right
			// button opens an external page, and on -2 it does nothing.
			if(loading==-5){
				GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"\n Thank you for installing our game! \n We are 2 teenagers and \n \t we have created ZenlaTo!" );
				if(GUI.Button(new Rect(altura*2.5f,Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
					loading=-4;
				}
				GUI.skin=zenlato;
				if(GUI.Button(new Rect(Screen.width-(altura*4),Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
					Application.OpenURL("https://www.facebook.com/ZenlaTo");
				}
			}
			if(loading==-4){
				GUI.skin = indicacoes;
				GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"\n In this game, use your finger to dodge \n the cubes and complete the 10 stages!" );
				if(GUI.Button(new Rect(altura*2.5f,Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
				loading=-3;
				}
			}
		
			if(loading==-3){
				GUI.skin = indicacoes;
				GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"\n Use the store for buying powerups and \n the complete version of the game!" );
				if(GUI.Button(new Rect(altura*2.5f,Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
				loading=-2;
				}
			}
			if(loading==-2){
				GUI.skin = indicacoes;
				GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"\n After you play, can you leave us your feedback? \n We thank you: ZenlaTo!" );
				if(GUI.Button(new Rect(altura*2.5f,Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
					loading=1;
				}
				GUI.skin=gosto;
				if(GUI.Button(new Rect(Screen.width-(altura*4),Screen.height-(altura)-(altura/2),(altura)+(altura/2),altura )," ")){
				}
			}
		
			if(loading==1){
				GUI.skin = Play;
				if(GUI.Button(new Rect(largura,altura+altura/2,largura,altura )," ")){//play
					// Saves the current sound setting, then enters stage selection at its first
					// position.
					somgravar=PlayerPrefs.GetInt("somgravar");
					somgravar=somsaber;
					PlayerPrefs.SetInt("somgravar",somsaber);
					loading=2;
				}
				GUI.skin=raking;
				if(GUI.Button(new Rect(3*largura,altura+altura/2,largura,altura )," ")){
						// Shows leaderboards through the GoogleGPGS singleton.
						GoogleGPGS.Instance().ShowAllLeaderboards();
				}
				
				GUI.skin = levels;
				if(GUI.Button(new Rect(largura,3*altura,largura,altura )," ")){//levels
					somgravar=PlayerPrefs.GetInt("somgravar");
					somgravar=somsaber;
					PlayerPrefs.SetInt("somgravar",somsaber);
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.ZenlaTo.MoveRockyFree");
				}
				
				GUI.skin=Shop;
				if(GUI.Button(new Rect(3*largura,3*altura,largura,altura )," ")){//Shop
					loading=20;
				}
			
				GUI.skin=sair;
				// Quitting saves the sound setting only when music is off.
				if(GUI.Button(new Rect(0,Screen.height-(altura),altura,altura )," ")){
					if(somsaber==2){
					somgravar=PlayerPrefs.GetInt("somgravar");
					somgravar=somsaber;
					PlayerPrefs.SetInt("somgravar",somsaber);
					}
			    	Application.Quit();
				
				}
			}
			if(loading==20){
					// Coins are read again from PlayerPrefs on every shop draw, so the number
					// shown follows the saved value.
					moedas=PlayerPrefs.GetInt("moedas");	
					GUI.skin = verd;
					GUI.skin.button.fontSize= Screen.width/42;
				if(GUI.Button(new Rect(Screen.width/2+larguraShop/2-(alturaShop/2),(altura/2)-(alturaShop/10),alturaShop/2,alturaShop/9),""+moedas)){
				}
				
					GUI.skin = verd;
					GUI.skin.button.fontSize= Screen.width/42;
				//Titulo da LOJA
				if(GUI.Button(new Rect(Screen.width/2-larguraShop/2,(altura/2)-(alturaShop/10),alturaShop/3,alturaShop/9),"Shop")){
				}
				
				GUI.skin = verde;
				GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop )," " );
			
				GUI.skin=Price;
					GUI.skin.button.fontSize= Screen.width/42;
					GUI.skin.label.fontSize= Screen.width/42;
				GUI.Button(new Rect(Screen.width/2-(alturaShop/4/2),Screen.height/2-altura/10,(larguraShop-larguraShop/2)+((alturaShop/5)/2),(alturaShop/6)/2),"    Price");
				GUI.Label(new Rect(Screen.width/2+larguraShop/2-(altura*2),Screen.height/2-altura/10,(altura*2),(alturaShop/6)/2),"You Have");
				
				GUI.skin=moedaskin;
				if(GUI.Button(new Rect(Screen.width/2-larguraShop/2+(alturaShop/12),altura-(altura/4),alturaShop/3,alturaShop/3),"")){
					// Starts an in-app purchase for the product id "coins". No coins are added
					// here.
					GoogleIAB.Instance().Purchase("coins");
				}
				
				
				// Buy skin for 0 to 0.3 s, coin skin for 0.3 to 0.6 s, then tempo goes back to 0.
				if(tempo<0.3f) GUI.skin=buy;
				if(tempo>=0.3f && tempo<0.6f)GUI.skin=moedinha;
				if(tempo>=0.6f)tempo=0;
		
				GUI.Button(new Rect(Screen.width/2-larguraShop/2+(alturaShop/12)+alturaShop/3,altura-(altura/4),alturaShop/3,alturaShop/3),"");
				if(FullGame!=1) GUI.Button(new Rect(Screen.width/2+(alturaShop/3),altura-(altura/4),alturaShop/3,alturaShop/3),"");
				
				GUI.skin=FGame;
				// Because of short-circuit evaluation, the full-game button is not drawn at all
				// once it is owned. For example, with 6500 coins a press leaves 500 and saves
				// FullGame as 1.
				if(FullGame!=1 && GUI.Button(new Rect(Screen.width/2,altura-(altura/4),alturaShop/3,alturaShop/3),"")){//Full GAME
					if(moedas>=6000){
						FullGame=1;
						PlayerPrefs.SetInt("FullGame",FullGame);
						moedas=moedas-6000;
						PlayerPrefs.SetInt("moedas",moedas);
					}
					else if(moedas<6000){
						difemoedas=6000;
						MoedasError=true;
					}
				}					
				
				
				GUI.skin=BruceForce;
					GUI.skin.button.fontSize= Screen.width/32;
				// Each item row has a price (300, 600 or 900) and a cap of 3. The two checks are
				// separate: with 200 coins and 3 already owned, both error flags are set and both
				// boxes appear.
				if(GUI.Button(new Rect(Screen.width/2-larguraShop/2+alturaShop/44,Screen.height-(altura/2)-(alturaShop/7),larguraShop-alturaShop/22,alturaShop/8),"  300")){
						
					if(moedas<300){
						difemoedas=300;
						MoedasError=true;
					}
					if(BalasTerreno==3) BalasError=true;
						
					// On a successful buy, the item count is saved first and then the lower coin
					// total.
					if(moedas>=300  && BalasTerreno<3){
						BalasTerreno++;
						PlayerPrefs.SetInt("BalasTerreno",BalasTerreno);
						moedas=moedas-300;
						PlayerPrefs.SetInt("moedas",moedas);
					}
					
				}
				
				GUI.skin=Magicskin;
					GUI.skin.button.fontSize= Screen.width/32;
				if(GUI.Button(new Rect(Screen.width/2-larguraShop/2+alturaShop/44,Screen.height-(altura/2)-((alturaShop/7)*2),larguraShop-alturaShop/22,alturaShop/8),"  600")){
				
					if(moedas<600){
						difemoedas=600;
						MoedasError=true;
					}
					if(BalasMagicas==3) BalasError=true;
					
					if(moedas>=600  && BalasMagicas<3){
						BalasMagicas++;
						PlayerPrefs.SetInt("BalasMagicas",BalasMagicas);
						moedas=moedas-600;
						PlayerPrefs.SetInt("moedas",moedas);
					}
				}
				
				GUI.skin=Life;
					GUI.skin.button.fontSize= Screen.width/32;
				if(GUI.Button(new Rect(Screen.width/2-larguraShop/2+alturaShop/44,Screen.height-(altura/2)-((alturaShop/7)*3),larguraShop-alturaShop/22,alturaShop/8),"  900")){
					if(moedas<900){
						difemoedas=900;
						MoedasError=true;
					}
					if(vidas==3) LifesError=true;
					
					// Same pattern for lives: 900 coins each, at most 3.
					if(moedas>=900  && vidas<3){
						vidas++;
						PlayerPrefs.SetInt("vidas",vidas);
						moedas=moedas-900;
						PlayerPrefs.SetInt("moedas",moedas);
					}
				}
				
				//NUMERO DE ITEM COMPRADOS
				GUI.skin.label.fontSize= Screen.width/32;
				// The counts sit beside their rows, which stack upward from the bottom in steps of
				// alturaShop/7.
				GUI.Label(new Rect(Screen.width/2+larguraShop/3,Screen.height-(altura/2)-(alturaShop/7),altura/3,alturaShop/8),""+BalasTerreno);
				GUI.Label(new Rect(Screen.width/2+larguraShop/3,Screen.height-(altura/2)-((alturaShop/7)*2),altura/3,alturaShop/8),""+BalasMagicas);
				GUI.Label(new Rect(Screen.width/2+larguraShop/3,Screen.height-(altura/2)-((alturaShop/7)*3),altura/3,alturaShop/8),""+vidas);
				
				//POSICAO DOS ITEM COMPRADOR
				GUI.skin = moedinha;
				GUI.Label(new Rect(Screen.width/2+larguraShop/12,Screen.height-(altura/2)-(alturaShop/7)+(altura/13),alturaShop/11,alturaShop/11),"");
				GUI.Label(new Rect(Screen.width/2+larguraShop/12,Screen.height-(altura/2)-((alturaShop/7)*2)+(altura/13),alturaShop/11,alturaShop/11),"");
				GUI.Label(new Rect(Screen.width/2+larguraShop/12,Screen.height-(altura/2)-((alturaShop/7)*3)+(altura/13),alturaShop/11,alturaShop/11),"");
				
				GUI.Label(new Rect((Screen.width/2+larguraShop/2)-(altura)+(altura/2),(altura/2)-(alturaShop/11),alturaShop/11,alturaShop/11),"");
				
				
				GUI.skin=exit;
				// Leaves the shop for the main menu.
				if(GUI.Button(new Rect((altura/4),Screen.height-(altura)-(altura),altura,altura )," ")){
					loading=1;
				}
				}
		//se clicar nos cubos inicializa o nivel.
		if(botaoplay==1 && loading>1){
			if(nivelpersonagem<loading-1 || (FullGame==0 && loading>2)){
				GUI.skin=cadeado;
			}else{
				GUI.skin=Play;
			}
			if(GUI.Button(new Rect(Screen.width/2-(altura),Screen.height/2-(altura),altura*2,altura*2)," ")){
				// nivelatual is set from the state even when an error flag is raised. The scene
				// loads only if neither flag is set.
				if(loading==2) nivelatual=1;
				if(FullGame==0 && loading>2) NeedFullError=true;
				if(FullGame==1 && nivelpersonagem<loading-1) NivelError=true;
				if(loading==3) nivelatual=2;
				if(loading==4) nivelatual=3;
				if(loading==5) nivelatual=4;
				if(loading==6) nivelatual=5;
				if(loading==7) nivelatual=6;
				if(loading==8) nivelatual=7;
				if(loading==9) nivelatual=8;
				if(loading==10) nivelatual=9;
				if(loading==11) nivelatual=10;
				if(NeedFullError==false && NivelError==false)Application.LoadLevel("Survival");
			}
		}
		// Error boxes are drawn last so they cover everything else. Each one sets the state to -1
		// on every pass, which hides the other panels and stops navigation in Update until its
		// button clears the flag.
		GUI.skin = verde;
		GUI.skin.box.fontSize= Screen.width/31;
		if(MoedasError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),("You need "+difemoedas+" Coins!"));
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=20;
				MoedasError=false;
			}
		}
		
		if(LifesError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"You can not be more than 3 lives!");
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=20;
				LifesError=false;
			}
		}
		if(BalasError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"You can not be more than 3 munitions!");
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=20;
				BalasError=false;
			}
		}
		if(FullError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"You need Coins!");
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=20;
				FullError=false;
			}
		}
		// Dismissing this box returns to state 2, so the object snaps back to the first stage.
		if(NeedFullError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"You need buy the Full Game");
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=2;
				NeedFullError=false;
			}
		}
		if(NivelError){
			loading=-1;
			GUI.Box(new Rect(Screen.width/2-(larguraShop/2),Screen.height/2-(alturaShop/2),larguraShop,alturaShop/2 ),"You need play the previous levels");
			if(GUI.Button(new Rect(Screen.width/2-(altura/2),Screen.height/2,altura,altura )," ")){
				loading=2;
				NivelError=false;
			}
		}
	}
}
