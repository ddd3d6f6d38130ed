/// <summary>
/// Enemy that moves along its local y at 240 units per second and makes up to two random sideways
/// jumps: the first when its world z drops below 130, the second below 20. impedir tracks the stage
/// (0 before any jump, 1 after the first, 2 after the second), so each jump happens once. It is
/// destroyed past z -120, when Renascer.tempoacabar turns negative, or on touching Heroi (costing
/// one life) or Bala.
/// </summary>
[System.Serializable]
public class Preto : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float altura;
    public UnityEngine.GameObject particula;
    public int posicao;
    public int impedir;

    public virtual void Start()
    {
        altura = UnityEngine.Random.value;
        impedir = 0;
    }

    public virtual void Update()
    {
        vfrente = 240 * UnityEngine.Time.deltaTime;
        transform.Translate(0,vfrente,0);
        
        // The three checks cover x in (-40, 40), x below -40 and x above 40. At exactly -40 or 40
        // none matches and impedir stays 0, so the jump is tried again on later frames.
        if (transform.position.z < 130 && impedir == 0){
			if (transform.position.x > -40)
			{
			
				if (transform.position.x < 40)
				{
					// Range with int arguments excludes the maximum, so posicao is 1 to 4, giving
					// offsets of +30, +15, -57 or -30.
					posicao = UnityEngine.Random.Range(1,5);
					if (posicao == 1){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + 30;
						transform.position = novaPosicao;
					}
					if (posicao == 2){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + 15;
						transform.position = novaPosicao;
					}
					if (posicao == 3){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + -57;
						transform.position = novaPosicao;
					}
					if (posicao == 4){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + -30;
						transform.position = novaPosicao;
					}
					impedir = 1;
				}
				
			}
		}
		if (transform.position.z < 130 && impedir == 0){
			if (transform.position.x < -40)
			{
				// posicao is 1 or 2; both offsets push an object on the left side toward the
				// centre.
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 1){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + 30;
					transform.position = novaPosicao;
				}
				if (posicao == 2){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + 60;
					transform.position = novaPosicao;
				}
				
				impedir = 1;
			}
		}
		if (transform.position.z < 130 && impedir == 0){
			if (transform.position.x > 40)
			{
				// On the right side, 2 shifts by -30 and 1 by -60.
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 2){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + -30;
					transform.position = novaPosicao;
				}
				if (posicao == 1){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + -60;
					transform.position = novaPosicao;
				}
				
				impedir = 1;
			}
		}
		
		// If the object is already below z 20 when the first jump sets impedir to 1, this second
		// jump can follow in the same frame.
		if (transform.position.z < 20 && impedir == 1){
			if (transform.position.x > -40)
			{
				if (transform.position.x < 40)
				{
					// posicao is 1 to 4, giving offsets of +41, +17, -47 or -12.
					posicao = UnityEngine.Random.Range(1,5);
					if (posicao == 1){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + 41;
						transform.position = novaPosicao;
					}
					if (posicao == 2){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + 17;
						transform.position = novaPosicao;
					}
					if (posicao == 3){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + -47;
						transform.position = novaPosicao;
					}
					if (posicao == 4){
						var novaPosicao = transform.position;
						novaPosicao.x = transform.position.x + -12;
						transform.position = novaPosicao;
					}
					impedir = 2;
				}
				
			}
		}
		if (transform.position.z < 20 && impedir == 1){
			if (transform.position.x < -40)
			{
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 1){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + 25;
					transform.position = novaPosicao;
				}
				if (posicao == 2){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + 50;
					transform.position = novaPosicao;
				}
				
				impedir = 2;
			}
		}
		if (transform.position.z < 20 && impedir == 1){
			if (transform.position.x > 40)
			{
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 1){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + -25;
					transform.position = novaPosicao;
				}
				if (posicao == 2){
					var novaPosicao = transform.position;
					novaPosicao.x = transform.position.x + -52;
					transform.position = novaPosicao;
				}
				
				impedir = 2;
			}
		}
		
		if (transform.position.z < -120){
        	UnityEngine.Object.Destroy(gameObject);
		}
		
		
		// A negative tempoacabar clears every such enemy, each leaving a particle effect.
		if (Renascer.tempoacabar < 0){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
		UnityEngine.Object.Destroy(gameObject);
		}
		
		
		
    }

    /// <summary>
    /// Both tags spawn the particle effect, but only Heroi lowers the shared life count, which is
    /// saved at once.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
		if (collision.gameObject.tag == "Heroi"){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        MenuInicio.vidas--;
        UnityEngine.PlayerPrefs.SetInt("vidas",MenuInicio.vidas);
        UnityEngine.Object.Destroy(gameObject);
		}
		
		if (collision.gameObject.tag == "Bala"){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        UnityEngine.Object.Destroy(gameObject);
		}
    }
}
