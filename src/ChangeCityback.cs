/*
 * Every frame, reads the sprite name on the object tagged "BACKTAG" and sets this object's sprite
 * to the matching theme. It also sets the object's height and tells the environment tagged
 * "GameObject" whether to turn the back and building fires on or off. Names are checked in a fixed
 * order, and day and night variants count as one theme. A name that matches nothing leaves
 * everything unchanged for that frame.
 */
using UnityEngine;

public class ChangeCityback : MonoBehaviour 
{
	public GameObject Back;
	public GameObject Environ;
	public Sprite dinos;
	public Sprite pizzaCity;
	public Sprite mediev;
	public Sprite west;
	public Sprite zima;
	public Sprite moon;


	void Start () 
	{
	Back = GameObject.FindGameObjectWithTag("BACKTAG");
	Environ = GameObject.FindGameObjectWithTag("GameObject");
	}
	
	// Update is called once per frame
	void Update () 
	{
	// Each branch reads the sprite name again. For example, "dinosNight" picks dinos, sets y to
	// -6.97 and sends FireBackOff and FireBuildOff.
	if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("dinosDay")) || 
	(((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("dinosNight"))) 
			{
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = dinos;
		float b = -6.97f; 
            Vector3 tempP3 = transform.position;
            tempP3.y = b;
            transform.position = tempP3;
		// These messages are sent every frame while the theme stays the same, not only when it
		// changes.
		Environ.gameObject.SendMessage("FireBackOff");
		Environ.gameObject.SendMessage("FireBuildOff");
			}	
	else if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("pizzacityDay")) || 
	(((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("pizzacityNight"))) 
            {
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = pizzaCity;
		float b2 = -6.97f; 
            Vector3 tempP33 = transform.position;
            tempP33.y = b2;
            transform.position = tempP33;
		// Pizza city keeps the dinos height but turns both fires on.
		Environ.gameObject.SendMessage("FireBackOn");
		Environ.gameObject.SendMessage("FireBuildOn");
			}
	else if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("medievDay")) || 
	(((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("medievNight"))) 
            {
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = mediev;
		// Medieval and west sit lower, at y = -8.378547. Medieval turns only the back fire on and
		// the building fire off.
		float b23 = -8.378547f; 
			Vector3 tempP333 = transform.position;
            tempP333.y = b23;
            transform.position = tempP333;
		Environ.gameObject.SendMessage("FireBackOn");
		Environ.gameObject.SendMessage("FireBuildOff");
			}
		else if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("westDay")) || 
	(((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("westNight")))

            {
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = west;
		// West shares the medieval height but turns the building fire on as well.
		float b233 = -8.378547f; 
			Vector3 tempP3333 = transform.position;
            tempP3333.y = b233;
            transform.position = tempP3333;
		Environ.gameObject.SendMessage("FireBackOn");
		Environ.gameObject.SendMessage("FireBuildOn");
			}
		else if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("zimaDay")) || 
	(((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("zimaNight"))) 
            {
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = zima;
		float b2333 = -6.97f; 
		Vector3 tempP33333 = transform.position;
            tempP33333.y = b2333;
            transform.position = tempP33333;
		Environ.gameObject.SendMessage("FireBackOff");
		Environ.gameObject.SendMessage("FireBuildOff");
			}	
		else if ((((SpriteRenderer)(Back.gameObject).GetComponent(typeof(SpriteRenderer))).sprite.name == ("MoonBack"))) 
            {
		((SpriteRenderer)(gameObject).GetComponent(typeof(SpriteRenderer))).sprite = moon;
		// The moon theme has one name with no day or night variant. It uses the -6.97 height with
		// both fires off.
		float b23333 = -6.97f; 
			Vector3 tempP333333 = transform.position;
            tempP333333.y = b23333;
            transform.position = tempP333333;		
        Environ.gameObject.SendMessage("FireBackOff");
		Environ.gameObject.SendMessage("FireBuildOff");
			}			
	}
}
