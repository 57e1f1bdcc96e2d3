/*
 * An obstacle variant that always spawns Coin2 and sends "Die2" to an ordinary plane that touches
 * it. When the plane passes, it sends "YouCan2" to the "BACKTAG" object and to the environment
 * before scoring. Its super-hit counter is separate from the one in Building.
 */
using UnityEngine;

public class Building2 : MonoBehaviour 
{
	public Transform planee;
	public bool allowSC = true;
	public GameObject Coin2;
	public GameObject Environ;
	public bool Dead;
	public GameObject BACK;
	public static float SM;

	void Start () 
	{
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
		Environ = GameObject.FindGameObjectWithTag("GameObject");
		Instantiate (Coin2, transform.position, Coin2.transform.rotation);
	}
		
	void OnTriggerEnter2D(Collider2D hitInfo)
	{
		if (hitInfo.tag == "Plane" && hitInfo.name != "Plane8SUPER(Clone)")
		{	
			hitInfo.gameObject.SendMessage("Die2");
			Dead = true;
		}	
		else if (hitInfo.name == ("Plane8SUPER(Clone)"))
		{	
			SM += 0.5f;
			hitInfo.gameObject.SendMessage("SuperFail");
			if (SM>= 6) Dead = true;
		}
	}
		
	void Update () 
	{
		if ((planee.position.x  >= transform.position.x + 0.001f) && allowSC == true)
		{
			
			BACK = GameObject.FindGameObjectWithTag("BACKTAG");
			BACK.gameObject.SendMessage("YouCan2"); 
			Environ.gameObject.SendMessage("YouCan2");
			planee.gameObject.SendMessage("Score"); 
			Environ.gameObject.SendMessage("Score");
			allowSC = false;
		}

		// Scoring re-arms only while the plane is at or behind this obstacle, so a forward pass
		// scores once.
		if (planee.position.x  <= transform.position.x + 0.001f) allowSC = true; 
	}
		

}
