/// <summary>
/// End-of-run results screen. Start shows an interstitial ad when FullGame is 0 and saves the life
/// count. It then computes the displayed result, mostrar, from the current level and
/// Renascer.tempoacabar. If that result is lower than the saved score, Start stores it and submits
/// it to the leaderboard when the player is signed in. OnGUI draws the background, the result, a
/// caption, and buttons to replay, share a screenshot or return to the main menu.
/// </summary>
[System.Serializable]
public class MenuFinal : UnityEngine.MonoBehaviour
{
    public float posix;
    public float posiy;
    public float altura;
    public float largura;
    public UnityEngine.GUISkin fundo;
    public UnityEngine.GUISkin share;
    public UnityEngine.GUISkin play;
    public UnityEngine.GUISkin verde;
    public UnityEngine.GUISkin exit;
    public float mostrar;
    public UnityEngine.GUISkin score;

    public virtual void Start()
    {
		if (MenuInicio.FullGame == 0)
		{
		AdmobAd.Instance().LoadInterstitialAd();
		}
		
        altura = UnityEngine.Screen.height/5;
        largura = UnityEngine.Screen.width/5;
        UnityEngine.PlayerPrefs.SetInt("vidas",MenuInicio.vidas);
        posix = UnityEngine.Screen.width / 2 - largura/2;
        posiy = UnityEngine.Screen.height / 2 - altura/2;
        
        // The base drops by 60 per level, from 540 at level 1 to 0 at level 10. For example, level
        // 3 with tempoacabar 25.5 gives 445.5. A level outside 1 to 10 leaves mostrar unchanged.
        if (MenuInicio.nivelatual == 1){
        mostrar = 540 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 2){
        mostrar = 480 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 3){
        mostrar = 420 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 4){
        mostrar = 360 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 5){
        mostrar = 300 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 6){
        mostrar = 240 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 7){
        mostrar = 180 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 8){
        mostrar = 120 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 9){
        mostrar = 60 + Renascer.tempoacabar;
        }
        if (MenuInicio.nivelatual == 10){
        mostrar = 0 + Renascer.tempoacabar;
        }
        // A lower result counts as better here. The (int) cast truncates, so 445.5 is stored as
        // 445, and the value read back for submission is that truncated number.
        if (mostrar < UnityEngine.PlayerPrefs.GetInt("score")) {
        	UnityEngine.PlayerPrefs.SetInt("score", (int)mostrar);
        	if (GoogleGPGS.Instance().IsUserLoggedIn()){
            GoogleGPGS.Instance().SubmitScore("YOUR_LEADERBOARD_ID",UnityEngine.PlayerPrefs.GetInt("score"));
        	}
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = fundo;
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height)," ");
        
        
        UnityEngine.GUI.skin = verde;
        // GUI.skin now refers to the verde skin asset, so this font size is written into that skin
        // object itself.
        UnityEngine.GUI.skin.box.fontSize = UnityEngine.Screen.width/18;
        // Rounding and dividing by 1 shows mostrar as a whole number, after a leading space.
        UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width/2 - largura*1.5f, UnityEngine.Screen.height/2 -altura*2,largura*3,altura*3), " " + (UnityEngine.Mathf.Round(mostrar*1f)/1f));
        
        UnityEngine.GUI.skin = score;
        UnityEngine.GUI.skin.button.fontSize = UnityEngine.Screen.width/20;
        // The empty body makes this a caption drawn in the button style.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(altura*2.5f,altura - altura/3, largura*2 + largura/2,altura/2),"Your Pontuation:"))
        {
        }
        
        
        UnityEngine.GUI.skin = play;
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(altura*2.5f, UnityEngine.Screen.height - altura - altura/2,altura + altura/2,altura)," "))
        {
        	// Without the full game, replay always restarts at level 1; otherwise the current
        	// level carries over into "Survival".
        	if (MenuInicio.FullGame == 0){
        	MenuInicio.nivelatual = 1;
        	}
        	UnityEngine.Application.LoadLevel("Survival");
        }
        UnityEngine.GUI.skin = share;
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - altura*4, UnityEngine.Screen.height - altura - altura/2,altura + altura/2,altura)," "))
        	{
            FacebookSNS.Instance().PostScreenShot();
        	}
        UnityEngine.GUI.skin = exit;
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0 + altura/2, UnityEngine.Screen.height - altura - altura,altura,altura)," "))
        {
        	UnityEngine.Application.LoadLevel("MenuInicio");
        }
    }
}
