/// <summary>
/// Moves a projectile along its local negative y at 100 units per second until its world z reaches
/// 460. It then clears Corpo.impedemagic and destroys itself, and its creation spends one saved
/// magic bullet.
/// </summary>
[System.Serializable]
public class Magic : UnityEngine.MonoBehaviour
{
    public float vfrente;

    public virtual void Start()
    {
    	MenuInicio.BalasMagicas --;
        UnityEngine.PlayerPrefs.SetInt("BalasMagicas", MenuInicio.BalasMagicas);
    }

    public virtual void Update()
    {
		
		if (transform.position.z < 460){
        vfrente = 100 * UnityEngine.Time.deltaTime;
		transform.Translate(0,-vfrente,0);
		}else{
		Corpo.impedemagic = false;
		UnityEngine.Object.Destroy(gameObject);
		}
		
    }
}
