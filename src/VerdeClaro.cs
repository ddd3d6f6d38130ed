/// <summary>
/// Enemy that moves forward at 290 units per second and, once past z -20, also drifts sideways
/// toward Corpo.posirocky at half that speed. It is destroyed below z -120, when
/// Renascer.tempoacabar turns negative, or on touching Heroi (costing one life), Bala or Rosa.
/// </summary>
[System.Serializable]
public class VerdeClaro : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float valor;
    public int veri;
    public int sorte;
    public UnityEngine.GameObject particula;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        vfrente = 290 * UnityEngine.Time.deltaTime;
        
        // At z exactly -20 neither branch runs, so the object does not move that frame.
        if (transform.position.z > -20){
        transform.Translate(0,vfrente,0);
		}
		
		if (transform.position.z < -20){
		// The side is checked every frame, so the object homes in on the target x; an equal x
		// takes the else branch.
		if (transform.position.x < Corpo.posirocky.x){
		transform.Translate(vfrente/2,vfrente,0);
		}else{
		transform.Translate(-vfrente/2,vfrente,0);
		}
		}
		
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
		
		if (collision.gameObject.tag == "Rosa"){
		UnityEngine.Object.Instantiate(particula,transform.position,transform.rotation);
        UnityEngine.Object.Destroy(gameObject);
		}
    }
}
