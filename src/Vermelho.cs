/// <summary>
/// Fast enemy moving at 360 units per second. It explodes at a point fixed in Start once it passes
/// z -65 or when Renascer.tempoacabar turns negative. It explodes at its own position on touching
/// Inimigo, Bala or Laranja, and none of these cases changes the life count.
/// </summary>
[System.Serializable]
public class Vermelho : UnityEngine.MonoBehaviour
{
    public float vfrente;
    public float normX;
    public float altura;
    public UnityEngine.GameObject explosao;
    public int sorte;
    public UnityEngine.Vector3 posicaoInimigo;
    public float velocidadeRotacao;

    public virtual void Start()
    {
        altura = UnityEngine.Random.value;
        sorte = UnityEngine.Random.Range(1,6);
        velocidadeRotacao = 150 * UnityEngine.Time.deltaTime;
        
        // The explosion point is fixed at spawn as x equal to the start x, y -2 and z -85, so the
        // timed-out explosion always appears there.
        posicaoInimigo.y = -2;
		posicaoInimigo.x = transform.position.x;
		posicaoInimigo.z = -85;
    }

    public virtual void Update()
    {
        vfrente = 360 * UnityEngine.Time.deltaTime;
        transform.Translate(0,vfrente,0);
        
        if (transform.position.z < -65 || Renascer.tempoacabar < 0){
        	UnityEngine.Object.Instantiate(explosao, posicaoInimigo,explosao.transform.rotation);
        	UnityEngine.Object.Destroy(gameObject);
		}
    }

    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
		// A hit explodes at the current position instead of the precomputed point.
		if (collision.gameObject.tag == "Inimigo" || collision.gameObject.tag == "Bala" || collision.gameObject.tag == "Laranja"){
        UnityEngine.Object.Instantiate(explosao, transform.position,explosao.transform.rotation);
        UnityEngine.Object.Destroy(gameObject);
		}
    }
}
