/// <summary>
/// Enemy that moves along its local y at 280 units per second and along its local negative z at a
/// quarter of that. It is destroyed below z -120, when Renascer.tempoacabar turns negative, or on
/// touching Heroi (costing one life) or Bala.
/// </summary>
[System.Serializable]
public class VerdeEscuro : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float altura;
    public UnityEngine.GameObject particula;
    public int tamanho;

    public virtual void Start()
    {
		// The maximum is excluded, so tamanho is 1 to 7.
		tamanho = UnityEngine.Random.Range(1,8);
    }

    public virtual void Update()
    {
        vfrente = 280 * UnityEngine.Time.deltaTime;
        // At 60 frames per second this is about 4.67 units forward and 1.17 along local negative z
        // per frame.
        transform.Translate(0,vfrente,-vfrente/4);
        
        
        if (transform.position.z < -120){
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
