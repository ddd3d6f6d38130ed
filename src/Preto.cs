/// <summary>
/// Enemy that flies straight, makes up to two random lane jumps on the way, and costs a life if it
/// touches the hero.
/// </summary>
[System.Serializable]
public class Preto : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float altura;
    public UnityEngine.GameObject particula;
    public int posicao;
    /// <summary>
    /// Lane-jump stage: 0 before the first jump, 1 after it, 2 after the second. Each stage fires
    /// only once.
    /// </summary>
    public int impedir;

    public virtual void Start()
    {
        altura = UnityEngine.Random.value;
        impedir = 0;
    }

    public virtual void Update()
    {
        // Scaled by frame time, so the speed is 240 units per second at any frame rate.
        vfrente = 240 * UnityEngine.Time.deltaTime;
        // This moves along local y while the checks below use world z, so the prefab's rotation
        // has to turn local y into falling z.
        transform.Translate(0,vfrente,0);
        
        // First jump happens once z drops below 130. In the middle band (-40 < x < 40) one of four
        // offsets is picked; int Random.Range excludes the top value, so (1,5) yields 1 to 4.
        if (transform.position.z < 130 && impedir == 0){
			if (transform.position.x > -40)
			{
			
				if (transform.position.x < 40)
				{
					posicao = UnityEngine.Random.Range(1,5);
					if (posicao == 1){
						// Vector3 is a struct, so the position is copied, its x edited, and the
						// copy written back.
						var _temp0 = transform.position;
						float _temp1 = transform.position.x + 30;
						float _temp2;
						_temp0.x = _temp2 = _temp1 as float? ?? 0f;
						transform.position = _temp0 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 2){
						var _temp3 = transform.position;
						float _temp4 = transform.position.x + 15;
						float _temp5;
						_temp3.x = _temp5 = _temp4 as float? ?? 0f;
						transform.position = _temp3 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 3){
						var _temp6 = transform.position;
						float _temp7 = transform.position.x + -57;
						float _temp8;
						_temp6.x = _temp8 = _temp7 as float? ?? 0f;
						transform.position = _temp6 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 4){
						var _temp9 = transform.position;
						float _temp10 = transform.position.x + -30;
						float _temp11;
						_temp9.x = _temp11 = _temp10 as float? ?? 0f;
						transform.position = _temp9 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					// Setting the stage here stops the two blocks below from jumping again in this
					// frame.
					impedir = 1;
				}
				
			}
		}
		if (transform.position.z < 130 && impedir == 0){
			// Left of the band, only rightward jumps are offered: +30 or +60.
			if (transform.position.x < -40)
			{
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 1){
					var _temp12 = transform.position;
					float _temp13 = transform.position.x + 30;
					float _temp14;
					_temp12.x = _temp14 = _temp13 as float? ?? 0f;
					transform.position = _temp12 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				if (posicao == 2){
					var _temp15 = transform.position;
					float _temp16 = transform.position.x + 60;
					float _temp17;
					_temp15.x = _temp17 = _temp16 as float? ?? 0f;
					transform.position = _temp15 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				
				impedir = 1;
			}
		}
		if (transform.position.z < 130 && impedir == 0){
			// Right of the band, only leftward jumps are offered: -30 or -60.
			if (transform.position.x > 40)
			{
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 2){
					var _temp18 = transform.position;
					float _temp19 = transform.position.x + -30;
					float _temp20;
					_temp18.x = _temp20 = _temp19 as float? ?? 0f;
					transform.position = _temp18 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				if (posicao == 1){
					var _temp21 = transform.position;
					float _temp22 = transform.position.x + -60;
					float _temp23;
					_temp21.x = _temp23 = _temp22 as float? ?? 0f;
					transform.position = _temp21 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				
				impedir = 1;
			}
		}
		
		// Second jump happens below z 20, with its own offsets. It can run in the same frame as
		// the first if z is already below 20.
		if (transform.position.z < 20 && impedir == 1){
			if (transform.position.x > -40)
			{
				if (transform.position.x < 40)
				{
					posicao = UnityEngine.Random.Range(1,5);
					if (posicao == 1){
						var _temp24 = transform.position;
						float _temp25 = transform.position.x + 41;
						float _temp26;
						_temp24.x = _temp26 = _temp25 as float? ?? 0f;
						transform.position = _temp24 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 2){
						var _temp27 = transform.position;
						float _temp28 = transform.position.x + 17;
						float _temp29;
						_temp27.x = _temp29 = _temp28 as float? ?? 0f;
						transform.position = _temp27 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 3){
						var _temp30 = transform.position;
						float _temp31 = transform.position.x + -47;
						float _temp32;
						_temp30.x = _temp32 = _temp31 as float? ?? 0f;
						transform.position = _temp30 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
					}
					if (posicao == 4){
						var _temp33 = transform.position;
						float _temp34 = transform.position.x + -12;
						float _temp35;
						_temp33.x = _temp35 = _temp34 as float? ?? 0f;
						transform.position = _temp33 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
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
					var _temp36 = transform.position;
					float _temp37 = transform.position.x + 25;
					float _temp38;
					_temp36.x = _temp38 = _temp37 as float? ?? 0f;
					transform.position = _temp36 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				if (posicao == 2){
					var _temp39 = transform.position;
					float _temp40 = transform.position.x + 50;
					float _temp41;
					_temp39.x = _temp41 = _temp40 as float? ?? 0f;
					transform.position = _temp39 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				
				impedir = 2;
			}
		}
		if (transform.position.z < 20 && impedir == 1){
			if (transform.position.x > 40)
			{
				posicao = UnityEngine.Random.Range(1,3);
				if (posicao == 1){
					var _temp42 = transform.position;
					float _temp43 = transform.position.x + -25;
					float _temp44;
					_temp42.x = _temp44 = _temp43 as float? ?? 0f;
					transform.position = _temp42 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				if (posicao == 2){
					var _temp45 = transform.position;
					float _temp46 = transform.position.x + -52;
					float _temp47;
					_temp45.x = _temp47 = _temp46 as float? ?? 0f;
					transform.position = _temp45 as UnityEngine.Vector3? ?? new UnityEngine.Vector3();
				}
				
				impedir = 2;
			}
		}
		
		// Removed once past z -120, with no particle and no life lost.
		if (transform.position.z < -120){
        	UnityEngine.Object.Destroy(gameObject);
		}
		
		
		// A negative Renascer.tempoacabar ends the round: the enemy bursts into particles and is
		// removed.
		if (Renascer.tempoacabar < 0){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
		UnityEngine.Object.Destroy(gameObject);
		}
		
		
		
    }

    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
		// Touching the hero costs one life, and the new count is written to PlayerPrefs straight
		// away.
		if (collision.gameObject.tag == "Heroi"){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        MenuInicio.vidas--;
        UnityEngine.PlayerPrefs.SetInt("vidas",MenuInicio.vidas);
        UnityEngine.Object.Destroy(gameObject);
		}
		
		// A shot only destroys the enemy; no life changes.
		if (collision.gameObject.tag == "Bala"){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        UnityEngine.Object.Destroy(gameObject);
		}
    }
}
