/// <summary>
/// Enemy that stretches along its local y while moving forward, and speeds up after 2 seconds. It
/// is destroyed past z -300, when Renascer.tempoacabar turns negative, or on touching Heroi
/// (costing one life) or Bala.
/// </summary>
[System.Serializable]
public class Rosa : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float altura;
    public UnityEngine.GameObject particula;
    public int tamanho;
    public float tempo;
    public UnityEngine.Vector3 posicaoInimigo;

    public virtual void Start()
    {
        altura = UnityEngine.Random.value;
        tempo = 0;
    }

    public virtual void Update()
    {
        tempo += 1*UnityEngine.Time.deltaTime;
        
        // At tempo 1 the y scale is 83 and the speed 170 per second; at tempo 3 the scale is 190
        // and the speed 280. When tempo is exactly 2, neither branch runs and vfrente keeps last
        // frame's value.
        if (tempo > 2){
		UnityEngine.Vector3 novaEscala = transform.localScale;
		novaEscala.y = 40 + tempo*50;
		transform.localScale = novaEscala;
		vfrente = 280 * UnityEngine.Time.deltaTime;
		}
		
		if (tempo < 2){
		UnityEngine.Vector3 novaEscala = transform.localScale;
		novaEscala.y = 40 + tempo*43;
		transform.localScale = novaEscala;
		vfrente = 170 * UnityEngine.Time.deltaTime;
		}
		
        transform.Translate(0,vfrente,0);
       
        
        if (transform.position.z < -300){
        	UnityEngine.Object.Destroy(gameObject);
		}
		
		if (Renascer.tempoacabar < 0){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
		UnityEngine.Object.Destroy(gameObject);
		}
        
    }

    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
		if (collision.gameObject.tag == "Heroi"){
		// On a Heroi hit, the particle appears at the enemy's x and y but at a fixed z of -120.
		posicaoInimigo.y = transform.position.y;
		posicaoInimigo.z = -120;
		posicaoInimigo.x = transform.position.x;
		UnityEngine.Object.Instantiate(particula,posicaoInimigo,transform.rotation);
        MenuInicio.vidas--;
        UnityEngine.PlayerPrefs.SetInt("vidas",MenuInicio.vidas);
        UnityEngine.Object.Destroy(gameObject);
		}
		
		if (collision.gameObject.tag == "Bala"){
		posicaoInimigo.y = transform.position.y;
		posicaoInimigo.z = -120;
		posicaoInimigo.x = transform.position.x;
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        UnityEngine.Object.Destroy(gameObject);
		}
    }
}
