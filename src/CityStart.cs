using UnityEngine;

public class CityStart : MonoBehaviour 
{
	public GameObject plane;
	public bool s = false;
	
	void StartNow ()
	{
	s = true;
	plane = GameObject.FindGameObjectWithTag("Plane");
	}
		
	void Update () 
	{
		// Only after StartNow has run; before that, plane is unset.
		if (s)
		if (plane.transform.position.x - 50 > transform.position.x)
		Destroy(gameObject);
	}
}
