using UnityEngine;
using System.Collections;

public class Coin : MonoBehaviour 
{
	public Transform planee;
	public bool allowSC = true;
	public Animator animator;
	public AudioClip Sound;
	public GameObject SoundBut;
	
	// Use this for initialization
	void Start () 
	{
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
	}
	
	IEnumerator Done()
	{
		animator.SetBool("Done", true);
		// One second for the Done animation to play before the coin is removed.
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
	// Update is called once per frame
	void Update () 
	{
		// Fires once when the plane reaches the coin; allowSC is re-armed only once the plane is
		// back at or behind it.
		if ((planee.position.x  >= transform.position.x + 0.001f) && allowSC == true) 
		{
				StartCoroutine(Done());
				SoundBut = GameObject.FindGameObjectWithTag("Sound");
			// The sound plays only when the object tagged Sound is named Sound1.
			if (SoundBut.gameObject.name == ("Sound1"))
			GetComponent<AudioSource>().PlayOneShot(Sound, 5.5F);
			allowSC = false;
		}
		if (planee.position.x  <= transform.position.x + 0.001f) allowSC = true; 
	}
}
