/*
 * A toggle button that switches random mode on the objects tagged "BACKTAG" and "GameObject".
 * Change flips the static WhtBox between 1 and 2, swaps the box sprite and plays a sound if sound
 * is allowed. Off forces the unchecked state. Show sets a sprite and enables the button, and
 * SoundOn and SoundOff set a flag that every instance shares.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckBox : MonoBehaviour 
{
	public Sprite BoxChecked;
	public Sprite BoxNotChecked;
    public GameObject BackRand;
    public GameObject Game;
    public Sprite spr;
    public bool allow;
    public AudioClip YESAUD;
	
/// <summary>
/// 1 means unchecked and 2 means checked. Because it is static, all boxes share this state, so a
/// Change on one box decides what the next Change on any box does.
/// </summary>
public static int WhtBox = 1;
    public static bool AllowSound = true;
    	
    void SoundOn()
    {
        AllowSound = true;
    }

    void SoundOff()
    {
        AllowSound = false;
    }

    void Show ()
	{
        allow = true;
        GetComponent<Image>().sprite = spr;
        GetComponent<Button>().enabled = true;
    }
	void Change ()
	{

		if (WhtBox == 1)
		{
            if (AllowSound) GetComponent<AudioSource>().PlayOneShot(YESAUD, 1f);
            GetComponent<Image>().sprite = BoxChecked; 
			BackRand = GameObject.FindGameObjectWithTag("BACKTAG");
			Game = GameObject.FindGameObjectWithTag("GameObject");
			BackRand.gameObject.SendMessage("RandomOn");
			Game.gameObject.SendMessage("RandomOn");
			WhtBox = 2;
		} else if (WhtBox == 2)
		{
            if (AllowSound) GetComponent<AudioSource>().PlayOneShot(YESAUD, 1f);
            GetComponent<Image>().sprite = BoxNotChecked; 
			BackRand = GameObject.FindGameObjectWithTag("BACKTAG");
			Game = GameObject.FindGameObjectWithTag("GameObject");
			BackRand.gameObject.SendMessage("RandomOff");
			Game.gameObject.SendMessage("RandomOff");
			WhtBox = 1;
		}
	}
	
	void Off ()
	{
        if (allow) GetComponent<Image>().sprite = BoxNotChecked;
        BackRand = GameObject.FindGameObjectWithTag("BACKTAG");
			Game = GameObject.FindGameObjectWithTag("GameObject");
			BackRand.gameObject.SendMessage("RandomOff");
			Game.gameObject.SendMessage("RandomOff");
			WhtBox = 1;
	}
}
