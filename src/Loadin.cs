/// <summary>
/// Shows an animated splash screen for about four seconds, then loads the "MenuInicio" scene. Start
/// reads a saved launch counter, gives the saved "score" a starting value of 600 when that counter
/// is 0, and works out a centred layout from the screen size. Update advances two timers from frame
/// time. tempo2 triggers the scene change once it passes 4 seconds, after the counter is
/// incremented and saved. OnGUI uses tempo3 to step through five skins forward and then back in
/// 0.2-second bands, and resets tempo3 after 2 seconds so the animation loops.
/// </summary>
[System.Serializable]
public class Loadin : UnityEngine.MonoBehaviour
{
    public float posix;
    public float posiy;
    public float posixlogo;
    public float posiylogo;
    public float altura;
    public float largura;
    public float tempo2;
    public float tempo3;
    [System.NonSerialized]
    public static int contador;
    public int loading;
    public float stamina;
    public float largur;
    public UnityEngine.GUISkin image1;
    public UnityEngine.GUISkin image2;
    public UnityEngine.GUISkin image3;
    public UnityEngine.GUISkin image4;
    public UnityEngine.GUISkin image5;
    public float larg;

    public virtual void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first launch the score is given
        // its starting value.
        contador = UnityEngine.PlayerPrefs.GetInt("contador");
        if (contador == 0){
        	// MenuFinal replaces this only with a smaller result, so 600 acts as the value to
        	// beat.
        	UnityEngine.PlayerPrefs.SetInt("score", 600);
        }
        tempo2 = 0;
        tempo3 = 0;
        // Screen.height and Screen.width are ints, so these divisions truncate before the float is
        // stored: a height of 1000 gives 166, not 166.67.
        altura = UnityEngine.Screen.height / 6;
        largura = UnityEngine.Screen.width / 4;
        // The button is largura*1.5 wide, so this offset centres it. With a width of 1280, largura
        // is 320 and posix is 640-160-80 = 400, so the button spans 400 to 880 around 640.
        posix = UnityEngine.Screen.width / 2 - largura/2 - largura/4;
        // The button is altura*2 tall, so subtracting one altura centres it vertically.
        posiy = UnityEngine.Screen.height / 2 - altura;
        posixlogo = UnityEngine.Screen.width / 4;
        posiylogo = UnityEngine.Screen.height / 6;
        largur = largura;
    }

    public virtual void Update()
    {
    	tempo2 += 1*UnityEngine.Time.deltaTime;
        tempo3 += 1*UnityEngine.Time.deltaTime;
		// The counter is incremented and saved before leaving, so on later launches Start no
		// longer resets the score.
		if (tempo2 > 4){
		contador++;
		UnityEngine.PlayerPrefs.SetInt("contador",contador);
        UnityEngine.Application.LoadLevel("MenuInicio");
        }
    }
    
    public virtual void OnGUI()
    {
		
		// Each band is half-open [a, b), so at most one button is drawn per OnGUI call. The bands
		// show image1 to image5 and then image5 back to image1. The " " label leaves the skin's
		// image as the visible content, and the click result is ignored.
		if (tempo3 >= 0 && tempo3 < 0.2)
		{
		UnityEngine.GUI.skin = image1;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 0.2 && tempo3 < 0.4)
		{
		UnityEngine.GUI.skin = image2;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 0.4 && tempo3 < 0.6)
		{
		UnityEngine.GUI.skin = image3;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 0.6 && tempo3 < 0.8)
		{
		UnityEngine.GUI.skin = image4;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 0.8 && tempo3 < 1)
		{
		UnityEngine.GUI.skin = image5;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 1 && tempo3 < 1.2)
		{
		UnityEngine.GUI.skin = image5;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 1.2 && tempo3 < 1.4)
		{
		UnityEngine.GUI.skin = image4;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 1.4 && tempo3 < 1.6)
		{
		UnityEngine.GUI.skin = image3;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		
		if (tempo3 >= 1.6 && tempo3 < 1.8)
		{
		UnityEngine.GUI.skin = image2;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		if (tempo3 >= 1.8 && tempo3 < 2)
		{
		UnityEngine.GUI.skin = image1;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		}
		
		
		// Resetting tempo3 to 0.01 rather than 0 restarts the loop inside the first band on the
		// next frame.
		if (tempo3 >= 2)
		{
		UnityEngine.GUI.skin = image1;
		UnityEngine.GUI.Button(new UnityEngine.Rect(posix,posiy,largura + largura/2,altura + altura)," ");
		tempo3 = 0.01f;
		}
		
		
    }
}
