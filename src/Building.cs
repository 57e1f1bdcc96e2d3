/*
 * An obstacle that spawns a coin for the current environment, sends "Die2" to a plane that touches
 * it, and scores once each time the plane passes it. The environment is the object tagged
 * "GameObject". Its name picks the coin prefab and whether Score or Score2 is sent.
 */
using UnityEngine;

public class Building : MonoBehaviour 
{
	public Transform planee;
	public bool allowSC = true;
	public GameObject Coin;
	public GameObject CoinFi;
	public GameObject Environ;
	public bool Dead;

	/// <summary>
	/// Static, so every Building shares one hit count. Each super-plane hit adds 0.5, so on the
	/// 12th hit overall (6.0) the building that was hit marks itself Dead.
	/// </summary>
	public static float SM;

	void Start () 
	{
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
		Environ = GameObject.FindGameObjectWithTag("GameObject");
			if (Environ.gameObject.name == "EnvironNear") 
			{
		Instantiate	(Coin, transform.position,  Coin.transform.rotation);
			} else if (Environ.gameObject.name == "EnvironNear2") 
			{
		Instantiate	(CoinFi, transform.position,  CoinFi.transform.rotation);
			}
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
		if ((planee.position.x  >= transform.position.x + 0.001f) && allowSC == true && Environ.gameObject.name == "EnvironNear") 
		{
			planee.gameObject.SendMessage("Score"); 
			Environ.gameObject.SendMessage("Score");
			allowSC = false;
		} else if ((planee.position.x  >= transform.position.x + 0.001f) && allowSC == true && Environ.gameObject.name != "EnvironNear") 
		{
			planee.gameObject.SendMessage("Score2"); 
			allowSC = false;
		}



	
		if (planee.position.x  <= transform.position.x + 0.001f) allowSC = true; 
	}
		

}
