/*
 * Runs the player's craft in a side-scrolling tap-to-fly game. It handles the pre-run idle, the
 * run itself, three kinds of death and a scripted win landing. Start and StartAgain find scene
 * objects by tag and choose the environment variant from PlaneNum. Play switches go from 0 to 2,
 * and Update then moves the craft, applies tap lift and starts timed coroutines for help signs,
 * presents and voice clips. Many bool flags are shared between Update and these coroutines. A
 * coroutine clears its flag on entry and re-arms it later, so only one copy of each runs. Death
 * and YouWin clear those flags to end the cycles.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class Control : MonoBehaviour {

	public Animator animator;
	public bool Deadgui;
	/// <summary>
	/// Turned on and off by TAPf only while the run has not started.
	/// </summary>
	public bool TAP;
	/// <summary>
	/// Stays true until Play's first run. While it is true, Update keeps restarting the TAPf blink
	/// cycle.
	/// </summary>
	public bool notgo = true;
	/// <summary>
	/// False only on frames where Update had to clamp the craft at the ceiling height of 11.83.
	/// </summary>
	public bool notsky = true;
	/// <summary>
	/// Lets Play's start block run once. Later calls to Play only re-arm the coroutine flags.
	/// </summary>
	public bool notplayed = true;
	public bool DeadguiDone;
	/// <summary>
	/// Set by Update on the first frame the button is up after a death has set allowTapRestart.
	/// </summary>
	public bool DeadguiCan;
	/// <summary>
	/// Set 2 s after Start. TAPf clears it on entry and sets it again at the end of each blink.
	/// </summary>
	public bool TapTextCan;
	public bool scorevis;
	/// <summary>
	/// Set by whichever death path first plays the explosion and death sounds.
	/// </summary>
	public bool allowTapRestart;
	public bool allowTapText;
	/// <summary>
	/// Cleared by every death path. Update then stops horizontal motion, tap lift and the fall
	/// animation, and Allow/NotAllow can no longer change allow2.
	/// </summary>
	public bool allow = true;
	/// <summary>
	/// Second gate on horizontal movement and tap lift, toggled by Allow and NotAllow.
	/// </summary>
	public bool allow2 = true;
	public GameObject PlaneFire;
	public GameObject PlaneFireKUKU;
	public GameObject PlaneFireSM;
	public GameObject PlaneFireALIEN;
	public GameObject PlaneFireVERT;
	public GameObject PlaneFireW;
	public GameObject PlaneFireSanta;
	public GameObject BoomFire;
	public GameObject BoomFire2;
	public GameObject BoomFire2ALIEN;
	/// <summary>
	/// Update resets this to 0 on every frame the button is up.
	/// </summary>
	public int Bomb;
	/// <summary>
	/// 0 until the first death explosion. Die, Die2 and SuperFail each check it, so explosion,
	/// death sounds and allowTapRestart happen once.
	/// </summary>
	public int BombEnd;
	public GameObject MainCamera;
	public AudioClip ScoreSound;
  	public AudioClip DeadAUD;
	public AudioClip DeadAUD2;
	public AudioClip DeadAUD3;
	public AudioClip DeadAUD4;
	public AudioClip StartAUD;
  	public AudioClip BoingAUD1;
  	public AudioClip BoingAUD2;
  	public AudioClip SMAUD2;
  	public AudioClip SMAUD1;
  	public AudioClip SMAUD3;
  	public AudioClip BoiNAUD2;
  	public AudioClip BoiNAUD1;
 	public AudioClip BoiNAUD3;
 	public AudioClip ALAUD3;
 	public AudioClip ALAUD1;
 	public AudioClip ALAUD2;
 	public AudioClip ALAUD4;
 	public AudioClip ALAUD5;


	/// <summary>
	/// 0 while idling before the run. Play sets 2 and nothing in the shown code sets any other
	/// value.
	/// </summary>
	public int go = 0;
	public GameObject Environ;
	public GameObject Fire;
	public GameObject BACK;
	public GameObject City1;
	public GameObject City2;
	public GameObject City3;
	public GUISkin theSkin2;
	public GUISkin theSkin;
	public GameObject But1;
	public GameObject But2;
	public GameObject But3;
	public GameObject CoinsUI;
	public GameObject RoundCoinsUI;
	public GameObject BestText;
	public GameObject BestTextField;
	public GameObject NewBest;
	public GameObject checkBox;
	/// <summary>
	/// Units added to x on every frame, not per second, so the speed on screen depends on frame
	/// rate.
	/// </summary>
	public float Speed = 0;
	/// <summary>
	/// Craft variant 1–9, set by the PlaneN methods. It picks lift, sounds, fire effects and
	/// environment variant.
	/// </summary>
	public int PlaneNum;
	public GameObject Empty;
	public GameObject GameOverBut1;
	public GameObject GameOverBut2;
	public GameObject GameOverTable;
	public GameObject GameOverBut3;
	public GameObject GameOverBut4;
	/// <summary>
	/// Keeps Update from starting Die again on later frames below the floor.
	/// </summary>
	public bool died;
	/// <summary>
	/// Counts SuperFail calls in steps of 0.5.
	/// </summary>
	public float SM;
	public GameObject BB;
	public GameObject BB1;
	public GameObject BB2;
	public GameObject BB3;
	public int BackIs;
	public GameObject PersSprite;
	public GameObject TapToSt;
	/// <summary>
	/// Run score. Score and Score2 raise it, and the death paths pass it to the tables.
	/// </summary>
	public int SC;
	public GameObject Table;
	/// <summary>
	/// Delay in whole seconds, drawn by Update before starting ShowTabl or Presents.
	/// </summary>
	public int RandTabl;
	/// <summary>
	/// Delay in whole seconds before GoStartAudi plays its clip. Update draws it with a range that
	/// depends on the variant.
	/// </summary>
	public int RandAudi;
	public int RandStartAud;
	public bool AllowTabl;
	public bool AllowTabl2;
	/// <summary>
	/// True until a death path or YouWin clears it. Presents spawns and SM/normal voice re-arming
	/// require it.
	/// </summary>
	public bool AllowTabl3 = true;
	public bool AllowStartAudi = true;
	public bool AllowStartAudiSM = false;
	public bool AllowNormAudi = false;

	public GameObject KUKUHelp;

	public AudioClip WStartAUD;
	public AudioClip SStartAUD;
	public AudioClip WAUD1;
	public AudioClip WAUD2;
	public AudioClip WAUD3;
	public AudioClip WAUD4;
	public AudioClip SAUD1;
	public AudioClip SAUD2;
	public int RandPres;
	public GameObject pr1;
	public GameObject pr2;
	public GameObject pr3;
	public GameObject pr4;
	public GameObject pr5;
	public GameObject pr6;

	/// <summary>
	/// Set 8 s into YouWin. It blocks tap lift and drives the landing sequence in Update.
	/// </summary>
	public bool Win;
	/// <summary>
	/// Set by every death path. YouWin and the landing sequence run only while it is false.
	/// </summary>
	public bool Ddead = false;
	/// <summary>
	/// Set by EndIt 3 s after the craft first reaches y -8.7. It moves the landing on to its second
	/// descent.
	/// </summary>
	public bool Ended = false;
	/// <summary>
	/// Set as EndIt starts, so Update starts it only once.
	/// </summary>
	public bool Ended2 = false;
	/// <summary>
	/// Only the value 13, set by Rewach, makes a death screen also show GameOverBut3.
	/// </summary>
	public int Ch;
	public GameObject Save;
	[System.NonSerialized]
	public static bool AllowSound=true;

/// <summary>
/// Set by YouWin. Update starts BoomEnd whenever it is true, and BoomEnd clears and re-sets it,
/// giving an endless chain of explosions.
/// </summary>
public bool Win2 = false;
/// <summary>
/// Random x, y and delay for the next BoomEnd explosion. RWinT is computed one round ahead of its
/// use.
/// </summary>
public float RWinX;
public float RWinY;
public float RWinT;


	public void Rewach()
	{
		Ch = 13;
	}
	
	public void NoRewach()
	{
		Ch = 11;
	}


	public void SoundOn ()
	{
		// The flag affects later one-shots only. The source's own clip is restarted here.
		AllowSound = true;
		GetComponent<AudioSource>().Play();

	}

	public void SoundOff ()
	{
		// Stop halts the source's main clip. Later one-shots are skipped because they check
		// AllowSound.
		AllowSound = false;
		GetComponent<AudioSource>().Stop();
	}

	/// <summary>
	/// Update starts this while AllowTabl is true. Clearing it first stops a second copy the next
	/// frame. Example: RandTabl 5 shows the KUKUHelp sprite from 5 s to 8 s, then re-arms.
	/// </summary>
	public IEnumerator ShowTabl() {
		AllowTabl = false;
		yield return new WaitForSeconds(RandTabl);
		KUKUHelp.gameObject.GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(3);
		KUKUHelp.gameObject.GetComponent<SpriteRenderer>().enabled = false;
		// Re-arming is skipped once YouWin has cleared AllowTabl3, so the cycle ends with the win
		// sequence. A death clears it too, but sets Ddead, and the cycle goes on as before.
		if (!Win && (AllowTabl3 || Ddead)) AllowTabl = true;
	}

	/// <summary>
	/// Same single-copy pattern, using AllowTabl2. After RandTabl seconds (3–8 from Update) it
	/// draws 1–6, since the int Random.Range excludes its maximum, and spawns that present 3 units
	/// left of the craft.
	/// </summary>
	public IEnumerator Presents() {
		AllowTabl2 = false;
		yield return new WaitForSeconds(RandTabl);
        
		RandPres = Random.Range(1, 7);
		// AllowTabl3 is checked after the wait, so a death or win during the delay spawns nothing.
		if (RandPres == 1 && AllowTabl3) Instantiate(pr1, new Vector2(transform.position.x-3, transform.position.y) , pr1.transform.rotation);
		else if (RandPres == 2 && AllowTabl3) Instantiate(pr2, new Vector2(transform.position.x-3, transform.position.y), pr2.transform.rotation);
        else if (RandPres == 3 && AllowTabl3) Instantiate(pr3, new Vector2(transform.position.x-3, transform.position.y), pr3.transform.rotation);
        else if (RandPres == 4 && AllowTabl3) Instantiate(pr4, new Vector2(transform.position.x-3, transform.position.y), pr4.transform.rotation);
        else if (RandPres == 5 && AllowTabl3) Instantiate(pr5, new Vector2(transform.position.x-3, transform.position.y), pr5.transform.rotation);
        else if (RandPres == 6 && AllowTabl3) Instantiate(pr6, new Vector2(transform.position.x-3, transform.position.y), pr6.transform.rotation);
        	// A death does not stop re-arming here, but Update also requires AllowTabl3, so no new
        	// copy starts.
        	if (!Win) AllowTabl2 = true;
	}


	/// <summary>
	/// All three voice flags are cleared at once so Update cannot start a second copy while this
	/// one waits. Each branch re-arms only its own flag after its cooldown, and never after Win. The
	/// flags that a death or YouWin clears (Ddead set, AllowTabl3 cleared) stay cleared.
	/// </summary>
	public IEnumerator GoStartAudi() {
		AllowStartAudiSM = false;
		AllowStartAudi = false;
		AllowNormAudi = false;
        yield return new WaitForSeconds(RandAudi);
		// Pre-run voice for variant 3: one of two clips, then a 12 s cooldown. Example: RandAudi 3
		// plays at 3 s and re-arms at 15 s.
		if (go == 0 && PlaneNum == 3) {
        RandStartAud = Random.Range(1, 3);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(BoingAUD2, 2.3f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(BoingAUD1, 2.3f);
        	}
        yield return new WaitForSeconds(12);
        if (!Win) AllowStartAudi = true;
    }
	// This branch does not test go, so variant 4 talks before and during the run, with five clips
	// and a 5 s cooldown.
	if (PlaneNum == 4) {
        RandStartAud = Random.Range(1, 6);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(ALAUD1, 1.8f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(ALAUD2, 1.8f);
        	} else if (RandStartAud == 3){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(ALAUD3, 1.8f);
        	} else if (RandStartAud == 4){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(ALAUD4, 1.8f);
        	} else if (RandStartAud == 5){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(ALAUD5, 1.8f);
        	}
        yield return new WaitForSeconds(5);
        if (!Win) AllowStartAudi = true;
    }
    // Run-time voices for variants 8, 3, 7 and 9. Each re-arms its flag only while the craft is
    // alive, has not won and AllowTabl3 is still set.
    if (go == 2) {
    	if (PlaneNum == 8) {
        RandStartAud = Random.Range(1, 4);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SMAUD1, 1.8f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SMAUD2, 1.8f);
        	}
        	else if (RandStartAud == 3){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SMAUD3, 1.8f);
        	}
        yield return new WaitForSeconds(7);
        if (!Win && !Ddead && AllowTabl3)  AllowStartAudiSM = true;
    	}
    	if (PlaneNum == 3) {
        RandStartAud = Random.Range(1, 4);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(BoiNAUD1, 1.8f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(BoiNAUD2, 1.8f);
        	}
        	else if (RandStartAud == 3){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(BoiNAUD3, 1.8f);
        	}
        yield return new WaitForSeconds(7);
        if (!Win && !Ddead && AllowTabl3) AllowNormAudi = true;
    	}
    	if (PlaneNum == 7) {
        RandStartAud = Random.Range(1, 5);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(WAUD1, 1.8f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(WAUD2, 1.8f);
        	} else if (RandStartAud == 3){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(WAUD3, 1.8f);
        	}
        	else if (RandStartAud == 4){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(WAUD4, 1.8f);
        	}
        yield return new WaitForSeconds(4f);
        	if (!Win && !Ddead && AllowTabl3) AllowNormAudi = true;
    	}
    	if (PlaneNum == 9) {
        RandStartAud = Random.Range(1, 3);
        if (RandStartAud == 1) {
         if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SAUD1, 1.8f);
        } else if (RandStartAud == 2){
        	if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SAUD2, 1.8f);
        	}
        yield return new WaitForSeconds(4f);
        if (!Win && !Ddead && AllowTabl3)  AllowNormAudi = true;
    	}
    }        
	}

	/// <summary>
	/// Start is written as a coroutine so it can delay the tap prompt. Every tag looked up here
	/// must exist in the scene, because FindGameObjectWithTag returns null and the following member
	/// access would throw.
	/// </summary>
	public IEnumerator Start () {
		if (AllowSound) GetComponent<AudioSource>().Play();
		RoundCoinsUI = GameObject.FindGameObjectWithTag("RoundCoinsUI");
		RoundCoinsUI.gameObject.GetComponent<Text>().enabled = false;
		But2 = GameObject.FindGameObjectWithTag ("Button2");
		But3 = GameObject.FindGameObjectWithTag ("Button3");
		PersSprite = GameObject.FindGameObjectWithTag ("PersSprite");
	    CoinsUI = GameObject.FindGameObjectWithTag ("CoinsUI");
		BestText = GameObject.FindGameObjectWithTag ("Best");
		BestTextField = GameObject.FindGameObjectWithTag ("BestField");
		NewBest = GameObject.FindGameObjectWithTag ("NewBest");
		checkBox = GameObject.FindGameObjectWithTag ("CanvasCam");
		Empty = GameObject.FindGameObjectWithTag ("PlaneEm");
		MainCamera = GameObject.FindGameObjectWithTag ("MainCamera");
		BACK = GameObject.FindGameObjectWithTag ("BACKTAG");
		Environ = GameObject.FindGameObjectWithTag ("GameObject");
		PlaneFire = GameObject.FindGameObjectWithTag ("PlaneFire");
		PlaneFireKUKU = GameObject.FindGameObjectWithTag ("PlaneFireKUKU");
		PlaneFireALIEN = GameObject.FindGameObjectWithTag ("PlaneFireALIEN");
		PlaneFireVERT = GameObject.FindGameObjectWithTag ("PlaneFireVERT");
		PlaneFireW = GameObject.FindGameObjectWithTag ("PlaneFireW");
		PlaneFireSM = GameObject.FindGameObjectWithTag ("PlaneFireSM");
		PlaneFireSanta = GameObject.FindGameObjectWithTag ("PlaneFireSanta");
		GameOverBut4 = GameObject.FindGameObjectWithTag ("NoAds");
		GameOverBut1 = GameObject.FindGameObjectWithTag ("GameOverBut1");
		GameOverBut2 = GameObject.FindGameObjectWithTag ("GameOverBut2");
		GameOverBut3 = GameObject.FindGameObjectWithTag ("GameOverBut3");
		GameOverTable = GameObject.FindGameObjectWithTag ("GameOverTable");
		TapToSt = GameObject.FindGameObjectWithTag ("TapToSt");
		// Shows the character sprite during the idle phase. Play hides it again.
		PersSprite.gameObject.GetComponent<SpriteRenderer>().enabled = true;
			Table = GameObject.FindGameObjectWithTag ("BestPersesTable");
		// Exactly one of the Santa, Witch and UFO environment modes is switched on, and only for
		// variants 9, 7 or 4. The others get the Off message.
		if (PlaneNum == 9) Environ.gameObject.SendMessage ("SantaOn");
		else Environ.gameObject.SendMessage ("SantaOff");
		if (PlaneNum == 7) Environ.gameObject.SendMessage ("WitchOn");
		else Environ.gameObject.SendMessage ("WitchOff");
		if (PlaneNum == 4) Environ.gameObject.SendMessage ("UFOOn");
		else Environ.gameObject.SendMessage ("UFOOff");
		// The tap prompt starts blinking only after this 2 s wait, when TapTextCan lets Update
		// start TAPf.
		yield return new WaitForSeconds (2);
		TapTextCan = true;
		}

	/// <summary>
	/// Repeats Start's lookups and environment messages with no delay. It does not look up Empty,
	/// TapToSt or PlaneFireW, so the references from Start stay in use.
	/// </summary>
	public void StartAgain () {
		if (AllowSound) GetComponent<AudioSource>().Play();
		RoundCoinsUI = GameObject.FindGameObjectWithTag("RoundCoinsUI");
		RoundCoinsUI.gameObject.GetComponent<Text>().enabled = false;
		But2 = GameObject.FindGameObjectWithTag ("Button2");
		But3 = GameObject.FindGameObjectWithTag ("Button3");
		PersSprite = GameObject.FindGameObjectWithTag ("PersSprite");
	    CoinsUI = GameObject.FindGameObjectWithTag ("CoinsUI");				
		BestText = GameObject.FindGameObjectWithTag ("Best");
		BestTextField = GameObject.FindGameObjectWithTag ("BestField");
		NewBest = GameObject.FindGameObjectWithTag ("NewBest");
		checkBox = GameObject.FindGameObjectWithTag ("CanvasCam");
		MainCamera = GameObject.FindGameObjectWithTag ("MainCamera");
		BACK = GameObject.FindGameObjectWithTag ("BACKTAG");
		Environ = GameObject.FindGameObjectWithTag ("GameObject");
		PlaneFire = GameObject.FindGameObjectWithTag ("PlaneFire");
		PlaneFireKUKU = GameObject.FindGameObjectWithTag ("PlaneFireKUKU");
		PlaneFireALIEN = GameObject.FindGameObjectWithTag ("PlaneFireALIEN");
		PlaneFireVERT = GameObject.FindGameObjectWithTag ("PlaneFireVERT");
		PlaneFireSM = GameObject.FindGameObjectWithTag ("PlaneFireSM");
		PlaneFireSanta = GameObject.FindGameObjectWithTag ("PlaneFireSanta");
		GameOverBut4 = GameObject.FindGameObjectWithTag ("NoAds");
		GameOverBut1 = GameObject.FindGameObjectWithTag ("GameOverBut1");
		GameOverBut3 = GameObject.FindGameObjectWithTag ("GameOverBut3");
		GameOverBut2 = GameObject.FindGameObjectWithTag ("GameOverBut2");
		GameOverTable = GameObject.FindGameObjectWithTag ("GameOverTable");
		PersSprite.gameObject.GetComponent<SpriteRenderer>().enabled = true;

			Table = GameObject.FindGameObjectWithTag ("BestPersesTable");
		if (PlaneNum == 9) Environ.gameObject.SendMessage ("SantaOn");
		else Environ.gameObject.SendMessage ("SantaOff");
		if (PlaneNum == 7) Environ.gameObject.SendMessage ("WitchOn");
		else Environ.gameObject.SendMessage ("WitchOff");
		if (PlaneNum == 4) Environ.gameObject.SendMessage ("UFOOn");
		else Environ.gameObject.SendMessage ("UFOOff");
		}
	
	public void Update () {
		// od is always true, so every later "allow == od" test simply means allow is true.
		bool od = true;
		  // Help sign only for variant 1 during the run. The delay is 1–14 s.
		  if (go == 2 && AllowTabl && PlaneNum == 1) { RandTabl = Random.Range(1, 15); StartCoroutine(ShowTabl());}
		  if (go == 2 && AllowTabl2 && AllowTabl3 && PlaneNum == 9) { RandTabl = Random.Range(3, 9); StartCoroutine(Presents());}
        // Pre-run voice for variant 3 with a 1–4 s delay. The flag is cleared here even when sound
        // is off and no coroutine starts.
        if (go == 0 && AllowStartAudi && PlaneNum == 3) {
         	RandAudi = Random.Range(1, 5); 
         	if (AllowSound) StartCoroutine(GoStartAudi());   
         	AllowStartAudi = false;
     	}
         if (go == 2 && AllowNormAudi && PlaneNum == 3) {
         	RandAudi = Random.Range(1, 15); 
         	if (AllowSound) StartCoroutine(GoStartAudi());    
         	AllowNormAudi = false;
     	}


         // These branches do not clear their flag. GoStartAudi clears it before its first yield,
         // which runs inside StartCoroutine. With sound off the flag stays set and the branch runs
         // again every frame without starting anything.
         if (go == 2 && AllowStartAudiSM && PlaneNum == 8) {
         	RandAudi = Random.Range(1, 4); 
         	if (AllowSound) StartCoroutine(GoStartAudi());         
     	}
          if (go == 2 && AllowNormAudi && PlaneNum == 7) {
        	RandAudi = Random.Range(2, 11); 
        	if (AllowSound) StartCoroutine(GoStartAudi());        
     	}
          if (go == 2 && AllowNormAudi && PlaneNum == 9) {
        	RandAudi = Random.Range(2, 6); 
        	if (AllowSound) StartCoroutine(GoStartAudi());       
     	}
     	   if (PlaneNum == 4 && AllowStartAudi) {
        	RandAudi = Random.Range(1, 15); 
        	if (AllowSound) StartCoroutine(GoStartAudi());       
     	}
    // Horizontal motion per frame. Example: variant 3 at 0.4 per frame and 60 fps covers 24 units
    // per second.
    if (allow == od && allow2)
    {
     transform.position = transform.position += new Vector3 (Speed , 0, 0);
	}

    // Before the run, while the button is up, the craft is pinned at y 3.15 and made kinematic so
    // gravity cannot pull it down. Play turns physics back on.
    if (Input.GetMouseButton (0) == false && allow == od && go == 0)
		{
         transform.position = transform.position = new Vector3 (transform.position.x , 3.15f, transform.position.z);
        GetComponent<Rigidbody2D>().isKinematic = true;
		}

	   // Ceiling at y 11.83. Zeroing the vertical speed as well keeps accumulated lift from
	   // pushing against the clamp on the next frame.
	   if (transform.position.y <= 11.83f) notsky = true;
	   else 
	   	{
	   	  notsky = false;
	   	  transform.position = transform.position = new Vector3 (transform.position.x , 11.83f, transform.position.z);
		  GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, 0);
	   	  }



    // Lift is added to vertical speed on every frame the button is held. Example: the default 3.38
    // held for 10 frames adds 33.8, against a gravity scale of 3.18 from Gravity.
    if (Input.GetMouseButton(0) && allow == od && allow2 && go == 2 && !Win) {
    	   if (PlaneNum == 7 || PlaneNum == 9) {
	     GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x , GetComponent<Rigidbody2D>().velocity.y + 3.2f);
	     }
	     else if (PlaneNum == 8) {
	     GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x , GetComponent<Rigidbody2D>().velocity.y + 4.9f);
	     }
	     else {
         GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x , GetComponent<Rigidbody2D>().velocity.y + 3.38f);
         	}
         animator.SetBool("Up", true);
     }
     else animator.SetBool("Up", false);

  // Bomb counts nothing while the button is released.
  if (Input.GetMouseButton(0) == false) Bomb = 0;
     //ПАДЕНИЕ
   if (GetComponent<Rigidbody2D>().velocity.y < -21 && allow == od) animator.SetBool("Down", true);
      else animator.SetBool("Down", false);

    // The else belongs to the inner if, so for any variant other than 7 this line leaves Down
    // alone.
    if (PlaneNum == 7) if (GetComponent<Rigidbody2D>().velocity.y < -15 && allow == od) animator.SetBool("Down", true);
      else animator.SetBool("Down", false);

    if (PlaneNum == 8) if (GetComponent<Rigidbody2D>().velocity.y < -12 && allow == od) animator.SetBool("Down", true);
      else animator.SetBool("Down", false);
       
      // Falling below y -10.8 is the ground death. The died flag makes it start only once.
      if (transform.position.y < -10.8f && died!=true)  {StartCoroutine(Die()); died = true;}
      
	// Restart becomes possible only on a frame with the button up, after a death path has set
	// allowTapRestart.
	if (!Input.GetMouseButton(0)) {
		if (allowTapRestart) DeadguiCan = true;
	} 
	
	   // Runs while the run has not started. TAPf clears TapTextCan at once, so one blink cycle
	   // runs at a time.
	   if (notgo && TapTextCan) StartCoroutine (TAPf()); 




// Win landing in two stages. First the craft sinks at 1.5 per second to y -8.7 and is held there
// until EndIt sets Ended 3 s later. Then it sinks at 0.8 per second to y -11.61, where it is
// brought forward to z -5.
if (Win && !Ddead) {
    if (gameObject.transform.position.y > -8.7f)
    GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, -1.5f);
    else if (!Ended) {
    GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, 0);
    gameObject.transform.position = gameObject.transform.position = new Vector3 (gameObject.transform.position.x, -8.7f, gameObject.transform.position.z);
    // Ended2 is set as EndIt starts, so holding at -8.7 for many frames starts only one timer.
    if (!Ended2) StartCoroutine (EndIt());
     }
	else if (gameObject.transform.position.y > -11.61f)
    	GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, -0.8f);
   	else  {
    	GetComponent<Rigidbody2D>().velocity = new Vector2 (GetComponent<Rigidbody2D>().velocity.x, 0);
    	gameObject.transform.position = gameObject.transform.position = new Vector2 (gameObject.transform.position.x, -11.61f);
    	gameObject.transform.position = gameObject.transform.position = new Vector3 (gameObject.transform.position.x, gameObject.transform.position.y , -5);
    	// During the final slide Speed drops by 0.005 per frame, so 0.6 needs 120 frames. Over
    	// that time the pitch falls 0.0065 per frame, 0.78 in total, and it stops at 0, which
    	// PlaneNum 8's 0.8 (160 frames, 1.04) would pass. Float steps can overshoot below zero,
    	// and the else branch snaps Speed back to exactly 0.
    	if (Speed > 0) 
    		{
            	Empty.gameObject.SendMessage("Ended");
            	BACK.gameObject.SendMessage("Endedd");
				Speed -= 0.005f;
    		if (PlaneNum != 9)	GetComponent<AudioSource>().pitch = System.Math.Max(0f, GetComponent<AudioSource>().pitch - 0.0065f);
				if (PlaneNum == 1 || PlaneNum == 5) animator.SetBool("ImDead", true);
           }
           else {
           	Speed = 0;
           	BACK.gameObject.SendMessage("Ended2");

           }
     	}
}

// Win2 is true from YouWin onward. BoomEnd clears it on entry and sets it again after spawning, so
// exactly one explosion chain runs.
if (Win2) StartCoroutine (BoomEnd());
}

/// <summary>
/// Each round waits the delay drawn in the previous round. Then it spawns a pair of explosions
/// somewhere from 15 units behind to 30 units ahead of the craft, at y -13 to -11, and draws the
/// next delay of 0.1–3 s.
/// </summary>
public IEnumerator BoomEnd () {
Win2 = false;
// The field starts at 0 unless set in the inspector, so the first round may spawn right away.
yield return new WaitForSeconds(RWinT);
RWinX = Random.Range(transform.position.x-15, transform.position.x+30);
RWinY = Random.Range(-13f, -11f);
RWinT = Random.Range(0.1f, 3f);
      Instantiate(BoomFire, new Vector3 (RWinX , RWinY, 0), BoomFire.transform.rotation);
      Instantiate(BoomFire2, new Vector3 (RWinX , RWinY , 0), BoomFire.transform.rotation);

Win2 = true;

}

/// <summary>
/// Timer for the landing: Ended2 blocks restarts at once, and Ended lets Update begin the second
/// descent after 3 s.
/// </summary>
public IEnumerator EndIt () {
	Ended2 = true;
	yield return new WaitForSeconds(3);
	Ended = true;
}

/// <summary>
/// Starts the run. The flag re-arming and the Play message to BACK happen on every call. The go
/// switch, physics, effects and UI changes happen only on the first call, guarded by notplayed.
/// </summary>
public void Play()
	{
		Save = GameObject.FindGameObjectWithTag ("Save");
		Save.gameObject.SendMessage("CheckRe");
		// Variant 3's main clip is stopped and restarted so it begins again at the start of the
		// run.
		if (PlaneNum == 3) {
		GetComponent<AudioSource>().Stop();
		if (AllowSound) GetComponent<AudioSource>().Play();
		}
		AllowNormAudi = true;
		AllowStartAudiSM = true;
		AllowTabl = true;
		AllowTabl2 = true;
		BACK.gameObject.SendMessage("Play");
      if (notplayed)
      { 
      // Pre-run voice is ended. GoStartAudi's pre-run branch also requires go == 0, which is no
      // longer true after this call.
      AllowStartAudi = false;
      TapToSt.gameObject.SendMessage("No");
      go = 2;
    	// Turning off kinematic mode lets gravity and the tap lift in Update act on the body.
    	GetComponent<Rigidbody2D>().isKinematic = false; 
    	Environ.gameObject.SendMessage("Go");
    	// Variants 2, 3 and 6 share the PlaneFire object. Each other variant has its own.
    	if (PlaneNum == 2 || PlaneNum == 6 || PlaneNum == 3) PlaneFire.gameObject.SendMessage("Go");
    	else if (PlaneNum == 1) PlaneFireKUKU.gameObject.SendMessage("Go");
    	else if (PlaneNum == 4) PlaneFireALIEN.gameObject.SendMessage("Go");
    	else if (PlaneNum == 5) PlaneFireVERT.gameObject.SendMessage("Go");
	    else if (PlaneNum == 7) PlaneFireW.gameObject.SendMessage("Go");
    	else if (PlaneNum == 8) PlaneFireSM.gameObject.SendMessage("Go");
        else if (PlaneNum == 9) PlaneFireSanta.gameObject.SendMessage("Go");
    But2.gameObject.SetActive (false);
    But3.gameObject.SetActive (false);
PersSprite.gameObject.GetComponent<SpriteRenderer>().enabled = false;
  	// Moves the best-score text and field to y -2000 instead of disabling them.
  	int ya = -2000; 
	BestText.gameObject.transform.position = new Vector3(BestText.gameObject.transform.position.x, ya, BestText.gameObject.transform.position.z);
	BestTextField.gameObject.transform.position = new Vector3(BestTextField.gameObject.transform.position.x, ya, BestTextField.gameObject.transform.position.z);
	notgo = false;
	// Start blast at the craft's tail: the alien version for variant 4 and none for variants 7, 8
	// and 9. Both use BoomFire's rotation.
	if (PlaneNum == 4) Instantiate(BoomFire2ALIEN, new Vector3 (transform.position.x-0.8f , transform.position.y+0.2f , transform.position.z-7.9f), BoomFire.transform.rotation);
	else
		if (PlaneNum != 7 && PlaneNum != 8 && PlaneNum != 9) Instantiate(BoomFire2, new Vector3 (transform.position.x-1.2f , transform.position.y+0.2f , transform.position.z-7.9f), BoomFire.transform.rotation);
	// Variants 7 and 9 have their own start clips at lower volume. All others share StartAUD at
	// 4.8.
	if (PlaneNum != 7 && PlaneNum != 9) {
		if (AllowSound) GetComponent<AudioSource>().PlayOneShot(StartAUD, 4.8f);
	}
	else
	if (PlaneNum == 7) {
		if (AllowSound) GetComponent<AudioSource>().PlayOneShot(WStartAUD, 2.1f);
	}
	else
	if (PlaneNum == 9) {
		if (AllowSound) GetComponent<AudioSource>().PlayOneShot(SStartAUD, 3.1f);
	}
	scorevis = true;
	notplayed = false;
	RoundCoinsUI.gameObject.GetComponent<Text>().enabled = true;
}

}

	/// <summary>
	/// Ground death started by Update. If Win is already set it does nothing at all, so landing
	/// below the floor after winning causes no death.
	/// </summary>
	public IEnumerator Die()
	{    
		if (!Win) {
		 AllowTabl3 = false;
		Ddead = true;
		CoinsUI.gameObject.SendMessage("Dead");
        // Explosion at fixed y -14.3 below the craft, with death sounds, only if no other death
        // path got there first.
        if (BombEnd == 0) {
        
      Instantiate(BoomFire, new Vector3 (transform.position.x , -14.3f, transform.position.z-7.8f), BoomFire.transform.rotation);
      Instantiate(BoomFire2, new Vector3 (transform.position.x , -14.3f, transform.position.z-7.9f), BoomFire.transform.rotation);
      BombEnd = 1;
      AllowNormAudi = false;
		GetComponent<AudioSource>().Stop();
		if (AllowSound) {
		GetComponent<AudioSource>().PlayOneShot(DeadAUD, 3f);
      GetComponent<AudioSource>().PlayOneShot(DeadAUD2, 2.7f);
      GetComponent<AudioSource>().PlayOneShot(DeadAUD3, 3f);}
      allowTapRestart = true;
      }//DEAD

		RoundCoinsUI.gameObject.GetComponent<Text>().enabled = false;

      AllowStartAudiSM = false;
		// These messages stop the other scene objects, the camera and the background. They are
		// sent every time Die runs, even after BombEnd is already 1.
		Empty.gameObject.SendMessage("AllowF");
		MainCamera.gameObject.SendMessage("AllowOff");
		BACK.gameObject.SendMessage("Die");
		Environ.gameObject.SendMessage("AllowOff");
		BACK.gameObject.SendMessage("AllowOff");
		BestText.gameObject.SendMessage("Dead");

    allow = false;
    float b;
        // Two downward kicks of 5 and then 10, separated by the shortest possible waits. Then the
        // craft drops 20 more units instantly and is frozen kinematic, taking it off screen.
        b = GetComponent<Rigidbody2D>().velocity.y - 5;
        GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, b);
          yield return new WaitForSeconds(0.002f);
        float u;
        u = GetComponent<Rigidbody2D>().velocity.y - 10;
        GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, u);
        yield return new WaitForSeconds(0.002f);
        float a;
        a = transform.position.y - 20;
        transform.position = transform.position = new Vector3(transform.position.x, a, transform.position.z);
        GetComponent<Rigidbody2D>().isKinematic = true;
         yield return new WaitForSeconds(0.4f);
        // After 0.4 s the score and variant go to the game-over and best tables, and the game-over
        // buttons appear. GameOverBut3 appears only when Ch is 13.
        GameOverTable.gameObject.SendMessage("Score", SC);
        Table.gameObject.SendMessage("RecPl", PlaneNum);
        Table.gameObject.SendMessage("RecScore", SC);
        NewBest.gameObject.SendMessage("Go");
		GameOverBut4.gameObject.SendMessage("Go");
		GameOverBut1.gameObject.SendMessage("Go");
		GameOverBut2.gameObject.SendMessage("Go");
		GameOverTable.gameObject.SendMessage("Go");
		if (Ch == 13)
		GameOverBut3.gameObject.SendMessage("Go");
		// The Arch and Recc objects are looked up by tag at this moment, so they must exist when
		// the death screen opens.
		GameObject.FindGameObjectWithTag ("Arch").gameObject.SendMessage ("Go");
		GameObject.FindGameObjectWithTag ("Recc").gameObject.SendMessage ("Go");
		yield return new WaitForSeconds (0.1f);
		Environ.gameObject.SendMessage("Planeee");
		}
		}

   /// <summary>
   /// In-air death. It has the same guards and messages as Die, but the explosion is at the craft's
   /// own position, the alien blast is used for variant 4, and there is a fourth death sound.
   /// </summary>
   public IEnumerator Die2()
	{    
		if (!Win) {
		 	AllowTabl3 = false;
		Ddead = true;
		CoinsUI.gameObject.SendMessage("Dead");
        if (BombEnd == 0) 
        {
         if (PlaneNum == 4)   Instantiate(BoomFire2ALIEN, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
         else 
      Instantiate(BoomFire2, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
      BombEnd = 1;
	  AllowNormAudi = false;
	  GetComponent<AudioSource>().Stop();
	  if (AllowSound) {
      GetComponent<AudioSource>().PlayOneShot(DeadAUD, 1.8f);
      GetComponent<AudioSource>().PlayOneShot(DeadAUD2, 1.8f);
      GetComponent<AudioSource>().PlayOneShot(DeadAUD3, 2f);
      GetComponent<AudioSource>().PlayOneShot(DeadAUD4, 0.6f);}
      allowTapRestart = true;
      } //DEAD

		RoundCoinsUI.gameObject.GetComponent<Text>().enabled = false;
      AllowStartAudiSM = false;
		Empty.gameObject.SendMessage("AllowF");
		MainCamera.gameObject.SendMessage("AllowOff");
		Environ.gameObject.SendMessage("AllowOff");
		BACK.gameObject.SendMessage("AllowOff");
		BestText.gameObject.SendMessage("Dead");
    	BACK.gameObject.SendMessage("Die");

      float e;
        // One downward kick of 15, after which the body is made kinematic straight away.
        e = GetComponent<Rigidbody2D>().velocity.y - 15;
        GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, e);
		GetComponent<Rigidbody2D>().isKinematic = true;

		// Only variant 5 has a death animation here.
		if (PlaneNum == 5) animator.SetBool("Dead", true);
		allow = false;
         yield return new WaitForSeconds(0.4f); 
        GameOverTable.gameObject.SendMessage("Score", SC);
        Table.gameObject.SendMessage("RecPl", PlaneNum);
        Table.gameObject.SendMessage("RecScore", SC);
        NewBest.gameObject.SendMessage("Go");
		GameOverBut4.gameObject.SendMessage("Go");
		GameOverBut1.gameObject.SendMessage("Go");
		GameOverBut2.gameObject.SendMessage("Go");
		GameOverTable.gameObject.SendMessage("Go");
		if (Ch == 13)
		GameOverBut3.gameObject.SendMessage("Go");
		GameObject.FindGameObjectWithTag ("Arch").gameObject.SendMessage ("Go");
		GameObject.FindGameObjectWithTag ("Recc").gameObject.SendMessage ("Go");
		yield return new WaitForSeconds (0.1f);
		Environ.gameObject.SendMessage("Planeee");
		}
		}

		/// <summary>
		/// Each call adds 0.5 to SM. Even calls 2, 4, 6, 8 and 10 reach SM 1–5 and make a double
		/// explosion with sounds, odd calls do nothing visible, and call 12 reaches 6 and kills.
		/// The values are exact in binary, so the == tests hold.
		/// </summary>
		public IEnumerator SuperFail()
	{    
		SM += 0.5f;
		// Exactly one of these tests matches on any call that makes a double explosion.
		if (SM == 1 || SM == 2 || SM == 3 || SM == 4 || SM == 5) {
			Instantiate(BoomFire2, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
      		Instantiate(BoomFire, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.8f), BoomFire.transform.rotation);
			Instantiate(BB, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), BB.transform.rotation);
			if (AllowSound) GetComponent<AudioSource>().PlayOneShot(DeadAUD4, 2f);
			if (AllowSound) GetComponent<AudioSource>().PlayOneShot(DeadAUD3, 2.2f);
			yield return new WaitForSeconds(0.1f);

			Instantiate(BoomFire2, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
      		Instantiate(BoomFire, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.8f), BoomFire.transform.rotation);
			Instantiate(BB, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), BB.transform.rotation);
		}

	// Unlike Die and Die2, this death does not test Win or clear AllowTabl3. Calls after the 12th
	// leave SM above 6 and do nothing.
	if (SM == 6)
		{
			Ddead = true;
			RoundCoinsUI.gameObject.GetComponent<Text>().enabled = false;
			CoinsUI.gameObject.SendMessage("Dead");
			Empty.gameObject.SendMessage("AllowF");
			MainCamera.gameObject.SendMessage("AllowOff");
			BestText.gameObject.SendMessage("Dead");
			Environ.gameObject.SendMessage("AllowOff");
    		BACK.gameObject.SendMessage("Die");

			Instantiate(BoomFire2, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
      		Instantiate(BoomFire, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.8f), BoomFire.transform.rotation);
			Instantiate(BB, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), BB.transform.rotation);
			if (AllowSound) {
			GetComponent<AudioSource>().PlayOneShot(DeadAUD3, 5f);
			GetComponent<AudioSource>().PlayOneShot(DeadAUD4, 3.9f);}
			yield return new WaitForSeconds(0.1f);

			Instantiate(BoomFire2, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), transform.rotation);
      		Instantiate(BoomFire, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.8f), BoomFire.transform.rotation);
			Instantiate(BB, new Vector3 (transform.position.x , transform.position.y , transform.position.z-7.9f), BB.transform.rotation);
			float a;
			// The craft is flung forward and down: +82 x and -11 y at once, then +182 and -111
			// after 0.7 s, and it is frozen 0.2 s after that.
			a = GetComponent<Rigidbody2D>().velocity.y - 11;
			GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, a);
			float u;
      		u = GetComponent<Rigidbody2D>().velocity.x + 82;
			GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(u, GetComponent<Rigidbody2D>().velocity.y);
			allow = false;
			yield return new WaitForSeconds(0.7f);
			float y;
			y = GetComponent<Rigidbody2D>().velocity.y - 111;
			GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, y);
			float q;
      		q = GetComponent<Rigidbody2D>().velocity.x + 182;
			GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity = new Vector2(q, GetComponent<Rigidbody2D>().velocity.y);
			yield return new WaitForSeconds(0.2f);
			GetComponent<Rigidbody2D>().isKinematic = true;
			allow = false;
			AllowStartAudiSM = false;
			// Death sounds and allowTapRestart come late in this path, after the fling, and again
			// only if no other death path set BombEnd first.
			if (BombEnd == 0)
			{
				BombEnd = 1;
				GetComponent<AudioSource>().Stop();
				if (AllowSound) {
				GetComponent<AudioSource>().PlayOneShot(DeadAUD, 5f);
				GetComponent<AudioSource>().PlayOneShot(DeadAUD2, 5f);}
				allowTapRestart = true;
			}
			yield return new WaitForSeconds(0.4f); 
        	GameOverTable.gameObject.SendMessage("Score", SC);
        	Table.gameObject.SendMessage("RecPl", PlaneNum);
        	Table.gameObject.SendMessage("RecScore", SC);
        	NewBest.gameObject.SendMessage("Go");
			GameOverBut4.gameObject.SendMessage("Go");
			GameOverBut1.gameObject.SendMessage("Go");
			GameOverBut2.gameObject.SendMessage("Go");
			GameOverTable.gameObject.SendMessage("Go");
			if (Ch == 13)
			GameOverBut3.gameObject.SendMessage("Go");
			GameObject.FindGameObjectWithTag ("Arch").gameObject.SendMessage ("Go");
			GameObject.FindGameObjectWithTag ("Recc").gameObject.SendMessage ("Go");
			yield return new WaitForSeconds (0.1f);
			Environ.gameObject.SendMessage("Planeee");
		}
	}

/// <summary>
/// Score also notifies CoinsUI, while Score2 does not. Both raise SC by one.
/// </summary>
public void Score ()
 {
 	BestText.gameObject.SendMessage ("Score");
 	CoinsUI.gameObject.SendMessage ("Score");
 	RoundCoinsUI.gameObject.SendMessage ("Score");
	SC += 1;

	}

public void Score2 ()
 {
 	BestText.gameObject.SendMessage ("Score");
 	RoundCoinsUI.gameObject.SendMessage ("Score");
	SC += 1;

	}	

 /// <summary>
 /// Blink cycle: a 0.2 s wait, TAP on for 0.6 s (only if the run has not started), off for 0.6 s,
 /// then re-armed. That is about 1.4 s per blink. TapTextCan is cleared before the first wait, so
 /// Update starts one copy at a time.
 /// </summary>
 public IEnumerator TAPf ()
 {
 	allowTapText = false;
 	TapTextCan = false;
 	yield return new WaitForSeconds (0.2f);
 	if (notgo == true)
    	TAP = true;
    yield return new WaitForSeconds (0.6f);
    TAP = false;
    yield return new WaitForSeconds (0.6f);
    TapTextCan = true;
 	}

 /// <summary>
 /// After a death allow is false, so allow2 keeps whatever value it had.
 /// </summary>
 public void Allow ()
 {
 	if (allow==true)
 		allow2 = true; 	
 }

  public void NotAllow ()
 {
 	if (allow==true)
 		allow2 = false; 	
 }


/// <summary>
/// Each PlaneN method pairs a variant number with its per-frame horizontal speed. Example: Plane8
/// gives 0.8 per frame, which is 48 units per second at 60 fps.
/// </summary>
public void	Plane1 ()
{
	PlaneNum = 1;
	Speed = 0.37f;
}

public void	Plane2 () 
{
	PlaneNum = 2;
	Speed = 0.535f;
}

public void	Plane3 ()
{
	PlaneNum = 3;
	Speed = 0.4f;
}
public void	Plane4 ()
{
	PlaneNum = 4;
	Speed = 0.575f;
}
public void	Plane5 ()
{
	PlaneNum = 5;
	Speed = 0.41f;
}
public void	Plane6 ()
{
	PlaneNum = 6;
	Speed = 0.626f;
}
public void	Plane7 ()
{
	PlaneNum = 7;
	Speed = 0.6f;
}
public void	Plane8 ()
{
	PlaneNum = 8;
	Speed = 0.8f;
}
public void Plane9 ()
{
	PlaneNum = 9;
	Speed = 0.6f;
}

public void Destr ()
{
	Destroy(gameObject);
}

/// <summary>
/// This gravity scale sets how much tap lift is needed to climb.
/// </summary>
public void Gravity () 
{
	GetComponent<Rigidbody2D>().gravityScale = 3.18f;
}

 /// <summary>
 /// Checks Ddead only on entry. It clears the coroutine flags at once so no new help sign, present
 /// or voice starts. After 8 s it sets Win, records the final score and achievement, and after 6
 /// more seconds sets Win2 to start the explosion chain.
 /// </summary>
 public IEnumerator YouWin () {
 	if (!Ddead) {
 	AllowTabl3 = false;
		AllowTabl = false;
		AllowTabl2 = false;
	AllowNormAudi = false;
	AllowStartAudiSM = false;
	Environ.gameObject.SendMessage("FireBuildOff2");
	Environ.gameObject.SendMessage("FireBuildOff");
	yield return new WaitForSeconds(8);
 Win = true;
GameOverTable.gameObject.SendMessage("ScoreFinal");
BestText.gameObject.SendMessage("Dead");
	GameObject.FindGameObjectWithTag ("Save").gameObject.SendMessage ("GetAchiv6");
	yield return new WaitForSeconds(6);
 Win2 = true;
// This last wait has nothing after it, so it only delays the coroutine's end.
yield return new WaitForSeconds(16);
}
}

}
