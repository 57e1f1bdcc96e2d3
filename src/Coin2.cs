/*
 * A collectible that picks its theme sprite at Start from the background sprite name on the object
 * tagged "BACKTAG". When the plane passes it, Done sends the matching achievement message to the
 * object tagged "Save", swaps to the no sprite, waits one second and destroys the coin. Update
 * plays the pickup sound only if the "Sound" object is named "Sound1".
 */
using UnityEngine;
using System.Collections;

public class Coin2 : MonoBehaviour 
{
	public Transform planee;
	public bool allowSC = true;
	public AudioClip Sound;
	public Sprite no;
	public GameObject back;
	public Sprite Ct;
	public Sprite Md;
	public Sprite Zm;
	public Sprite Dn;
	public Sprite Ws;

    public GameObject SoundBut;
    // Use this for initialization
    void Start () 
	{
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
		back = GameObject.FindGameObjectWithTag("BACKTAG");
// These are separate ifs, not else-ifs, but all the compared names differ, so at most one matches.
// With no match, for example "MoonBack", the coin keeps its prefab sprite.
if (( ((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("zimaDay") ) || 
			(((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("zimaNight")))
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = Zm;
		
	
	if ((((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("dinosDay")) || 
			(((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("dinosNight")))
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = Dn;			
	
	if ((((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("medievDay")) || 
			(((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("medievNight")))
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = Md;	

	if ((((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("pizzacityDay")) || 
			(((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("pizzacityNight")))
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = Ct;	

	if ((((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("westDay")) || 
			(((SpriteRenderer)(back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("westNight")))
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = Ws;
	}
	
	IEnumerator Done()
	{
		// Matches by sprite reference, so the sprite set at Start decides the message: Ct sends
		// GetAchiv1, Ws sends 2, Dn sends 3, Md sends 4 and Zm sends 5. Any other sprite sends
		// nothing.
		if (((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite == Ct)
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv1");
		else if (((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite == Ws)
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv2");	
		else if (((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite == Dn)
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv3");	
		else if (((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite == Md)
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv4");		
		else if (((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite == Zm)
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv5");	
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = no;
		// Done runs as a coroutine, so Update keeps running during this one-second wait until the
		// object is destroyed.
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
	// Update is called once per frame
	void Update () 
	{
		// The trigger runs once the plane reaches the coin.
		if ((planee.position.x  >= transform.position.x + 0.001f) && allowSC == true) 
		{
			StartCoroutine(Done());
			// The sound button is looked up at each trigger, so its current name decides whether
			// the sound plays. 5.5 is the volume scale passed to PlayOneShot.
			SoundBut = GameObject.FindGameObjectWithTag("Sound");
			if (SoundBut.gameObject.name == ("Sound1"))
			GetComponent<AudioSource>().PlayOneShot(Sound, 5.5F);
			allowSC = false;
		}
		// Re-arms once the plane is back at or behind the coin.
		if (planee.position.x  <= transform.position.x + 0.001f) allowSC = true; 
	}
}
