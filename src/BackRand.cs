/*
 * Picks and shows one of six background kinds, each in a day or night variant, spawns and scrolls
 * cloud and bird objects over it, and keeps the unlock state of the background buttons. Unlock and
 * selection state sits in static fields, which keep their values across scene loads. OldBackNow
 * and LoadBacks restore saved values, StartNow applies them to the buttons and calls BackChange,
 * and Start repeats that work on later loads once Started is set. BackChange creates the clouds
 * and bird, BackChange2 only re-skins them when WhatAFuckIsBackIs accepts a pick, and Update moves
 * them every frame. Progress goes out by SendMessage to the object tagged Save.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Kinds are numbered 1 to 6: 1 uses the city sprites, 2 the west sprites, 3 the mediev sprites, 4
/// the dinos sprites, 5 the zima sprites and 6 the moon sprite. The buttons map to kinds out of
/// order: But1, But2, But3, But4, But5 and But6 show kinds 1, 2, 4, 3, 5 and 6.
/// </summary>
[System.Serializable]
public class BackRand : MonoBehaviour
{
	/// <summary>
	/// Random.Range(1, 3) sets it to 1 or 2, because the int overload excludes the upper bound; 1
	/// takes the day branches and 2 the night branches.
	/// </summary>
	public int WhtBack; //Какой бэкграунд (день или ночь)

	/// <summary>
	/// OldBackNow turns 0 into 1. WhatAFuckIsBackIs may set it briefly to a locked kind before
	/// putting StartBack back.
	/// </summary>
	public static int WhtKindBackNow; //Вид бэкграунда (городской или лесной)

	/// <summary>
	/// BackChange overwrites sp1 and sp3 with the current kind's day and night sprites before
	/// either is shown, so they keep their old value only when WhtKindBackNow is outside 1 to 6.
	/// </summary>
	public Sprite sp1; //текстура дневного бэкграунда
	public Sprite sp3; //текстура ночного бэкграунда
	public Sprite city1; //текстура дневного городского бэкграунда
	public Sprite city3; //текстура ночного городского бэкграунда
	public Sprite west1; //текстура дневного лесного бэкграунда
	public Sprite west3; //текстура ночного лесного бэкграунда
	public Sprite mediev1; //текстура дневного средневекового бэкграунда
	public Sprite mediev3; //текстура ночного средневекового бэкграунда
	public Sprite dinos1; //текстура дневного динозаврового бэкграунда
	public Sprite dinos3; //текстура ночного динозаврового бэкграунда
	public Sprite zima1; //текстура дневного зимнего бэкграунда
	public Sprite zima3; //текстура ночного зимнего бэкграунда
	/// <summary>
	/// Kind 6 uses this one sprite for both day and night in BackChange and BackChange2.
	/// </summary>
	public Sprite moon; //текстура лунного бэкграунда
	//текстуры облаков
	public GameObject cloud1_1;
	/// <summary>
	/// Each themed group holds three day prefabs (1_n) and three night prefabs (3_n). BackChange
	/// instantiates them through the cloudW slots, and BackChange2 copies only their SpriteRenderer
	/// sprites.
	/// </summary>
	public GameObject cloud1_2;
	public GameObject cloud1_3;
	public GameObject cloud3_1;
	public GameObject cloud3_2;
	public GameObject cloud3_3;
	//---

	//текстуры текущих облаков
	public GameObject cloudW1_1;
	/// <summary>
	/// BackChange copies one kind's six cloud prefabs into these slots, and its Instantiate calls
	/// read only these slots, so they decide which clouds a rebuild creates.
	/// </summary>
	public GameObject cloudW1_2;
	public GameObject cloudW1_3;
	public GameObject cloudW3_1;
	public GameObject cloudW3_2;
	public GameObject cloudW3_3;
	//---

	//текстуры средневековых облаков
	public GameObject cloudM1_1;
	public GameObject cloudM1_2;
	public GameObject cloudM1_3;
	public GameObject cloudM3_1;
	public GameObject cloudM3_2;
	public GameObject cloudM3_3;
	//---

	//текстуры динозавровых облаков
	public GameObject cloudD1_1;
	public GameObject cloudD1_2;
	public GameObject cloudD1_3;
	public GameObject cloudD3_1;
	public GameObject cloudD3_2;
	public GameObject cloudD3_3;
	//---

	//текстуры лесных облаков
	public GameObject cloudWe1_1;
	public GameObject cloudWe1_2;
	public GameObject cloudWe1_3;
	public GameObject cloudWe3_1;
	public GameObject cloudWe3_2;
	public GameObject cloudWe3_3;
	//---

	//текстуры зимних облаков
	public GameObject cloudZ1_1;
	public GameObject cloudZ1_2;
	public GameObject cloudZ1_3;
	public GameObject cloudZ3_1;
	public GameObject cloudZ3_2;
	public GameObject cloudZ3_3;
	//---

	//текстуры лунных облаков
	public GameObject cloudMn1_1;
	public GameObject cloudMn1_2;
	public GameObject cloudMn1_3;
	public GameObject cloudMn3_1;
	public GameObject cloudMn3_2;
	public GameObject cloudMn3_3;
	//---

	public GameObject bird; //птицы
	/// <summary>
	/// BackChange replaces c1, c2 and c3 with new instances of the current cloud prefabs, and c11,
	/// c22 and c33 with copies of those instances. Update moves all six but recycles only c1 to c3.
	/// BackChange2 changes their sprites in place.
	/// </summary>
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public GameObject c6;
	public GameObject c7;
	public GameObject c8;
	public GameObject c11;
	public GameObject c22;
	public GameObject c33;
	public GameObject c44;
	public GameObject c55;
	public GameObject c66;
	public GameObject c77;
	public GameObject c88;


	/// <summary>
	/// The day branch of BackChange replaces it with a new instance of bird, whose sprite is bsp1,
	/// or bsp2 on kind 6.
	/// </summary>
	public GameObject b; //текстура птиц
	/// <summary>
	/// While true, Update moves the clouds by the active plane's step each frame, and an accepted
	/// pick re-skins the scene. Stop, Die and Ended2 clear it. Go sets it again only while
	/// allowallow is still true.
	/// </summary>
	public bool allow = true;
	public bool allowBC = true;
    /// <summary>
    /// Once Die or Ended2 clears it, Go can no longer set allow, and Update drifts the clouds
    /// slowly left every frame.
    /// </summary>
    public bool allowallow = true;
	/// <summary>
	/// Each WhtBack == 1 branch in BackChange and BackChange2 sets it true. Update moves the bird b
	/// only while it is true.
	/// </summary>
	public bool day;
	/// <summary>
	/// Each PlaneN method leaves only its own flag true, so Update adds a single step per frame.
	/// </summary>
	public bool plane1;
	public bool plane2;
	public bool plane3;
	public bool plane4;
	public bool plane5;
	public bool plane6;
	public bool plane7;
	public bool plane8;
	public bool plane9;
	/// <summary>
	/// When true, Start replaces WhtKindBackNow with a random unlocked kind. RandomOn and RandomOff
	/// set it, and any accepted pick in WhatAFuckIsBackIs clears it.
	/// </summary>
	public static bool Randomm;
	/// <summary>
	/// Gates every PlayOneShot call in WhatAFuckIsBackIs.
	/// </summary>
	public static bool AllowSound = true;
	/// <summary>
	/// BackChange adds ii to the lower bound and jj to the upper bound of the random x range for
	/// new clouds and the bird.
	/// </summary>
	public int ii;
	public int jj;
	/// <summary>
	/// Records c1's x right after c1 is created or re-skinned.
	/// </summary>
	public float oldPosx;
	/// <summary>
	/// Receives "Back" followed by the kind number and then 2 for day or 3 for night; for example,
	/// kind 4 at night sends Back43.
	/// </summary>
	public GameObject Environ;
	/// <summary>
	/// Its x anchors the range where c11 to c33 are placed and where c1 to c3 reappear after
	/// passing the camera's left side.
	/// </summary>
	public GameObject Empty;
	/// <summary>
	/// Update compares each of c1 to c3 against this object's x to decide when to recycle it.
	/// </summary>
	public GameObject Cam;
	/// <summary>
	/// Gets Dayn or Night to match the variant; kind 6 always gets Night.
	/// </summary>
	public GameObject TapToSt;
	public GameObject TapToRest;
	public GameObject RoundSc;
	public int NumberB; //Компонент кнопки из Pause Menu (какая кнопка была нажата)
	/// <summary>
	/// Re-found by the CheckBut tag before each use, so the value held here is replaced every time.
	/// </summary>
	public GameObject checkBox; //Компонент чекалки тогглов
	public Sprite bsp1; //текстура дневной птицы
	public Sprite bsp2; //текстура ночной птицы
	/// <summary>
	/// Holds the last accepted kind. WhatAFuckIsBackIs falls back to it when a locked kind is
	/// picked, and StartNow and Start copy WhtKindBackNow into it.
	/// </summary>
	public static int StartBack;
	public GameObject But1;
	public GameObject But2;
	public GameObject But3;
	public GameObject But4;
	public GameObject But5;
	public GameObject But6;
	/// <summary>
	/// A button gets its spBnA sprite when its kind is current and its spBnNA sprite when it is
	/// not.
	/// </summary>
	public Sprite spB3A;
	public Sprite spB2A;
	public Sprite spB1A;
	public Sprite spB4A;
	public Sprite spB5A;
	public Sprite spB6A;
	/// <summary>
	/// StartNow and Start reassign these from the NA2 and NNA sets as Can flags are found true. For
	/// example, with Can2 and Can3 both set, spB3NA ends as spB3NNA, because the Can3 block runs
	/// after the Can2 block.
	/// </summary>
	public Sprite spB3NA;
	public Sprite spB2NA;
	public Sprite spB1NA;
	public Sprite spB4NA;
	public Sprite spB5NA;
	public Sprite spB6NA;
	public Sprite spB3NA2;
	public Sprite spB2NA2;
	public Sprite spB4NA2;
	public Sprite spB5NA2;
	public Sprite spB6NA2;
	public Sprite spB3NNA;
	public Sprite spB1NNA;
	public Sprite spB4NNA;
	public Sprite spB5NNA;
	public Sprite spB6NNA;
	public AudioClip NOAUD; //звук нажатия на закрытый Бэкграунд
	public AudioClip YESAUD; //звук нажатия на открытый Бэкграунд
	public AudioClip BUYAUD; //звук покупки бэкграунда
	/// <summary>
	/// The CanN flags and the ordinal flags Second to Six are static and are set together. StartNow
	/// and Start read CanN to update the buttons, while selection, the Randomm pick and YouCan2
	/// read the ordinal flags.
	/// </summary>
	public static bool Can2 = false;
	public static bool Can3 = false;
	public static bool Can4 = false;
	public static bool Can5 = false;
	public static bool Can6 = false;
	public GameObject t3;
	public GameObject t4;
	public GameObject t5;
	public GameObject t6;
	public GameObject t2;
	/// <summary>
	/// Holds the highest unlocked count, 2 to 6 once anything is unlocked, and stays 0 until
	/// LoadBacks, StartNow or YouCan2 sets it. It is read by setach, Play and the But2 sprite
	/// choice.
	/// </summary>
	public static int Backs;
	/// <summary>
	/// Re-found by the Save tag before each message it is used for.
	/// </summary>
	public GameObject Save;
	public int OldBacks;
	public int OldBN;
	public static bool Second = false;
	public static bool Third = false;
	public static bool Four = false;
	public static bool Five = false;
	public static bool Six = false;
	/// <summary>
	/// Set by StartNow. Because it is static, a later Start on a new instance sees it and rebuilds
	/// the buttons and scene from the static flags.
	/// </summary>
	public static bool Started = false;
	public GameObject Planee;
	/// <summary>
	/// Endedd sets it and Ended2 clears it. While it is true, Update pushes every cloud left by the
	/// growing step ccc.
	/// </summary>
	public bool Ended = false;
	/// <summary>
	/// Lets Ended2 create Reach2 only once per instance.
	/// </summary>
	public bool R2 = true;
	/// <summary>
	/// Grows by 0.005 each frame while Ended is true and is never reset, so the push speeds up.
	/// After 10 frames ccc is 0.055, and the clouds have moved 0.325 left in total (0.010 + 0.015 +
	/// … + 0.055).
	/// </summary>
	public float ccc = +0.005f;
	/// <summary>
	/// Play finds it by tag and sends it Destr when Backs is 6 and ASR is set.
	/// </summary>
	public GameObject R100;
	public Sprite spB2Nor;

	/// <summary>
	/// Start places Reach at the origin when Six and ASR are set. Ended2 places Reach2 there five
	/// seconds after it starts, once.
	/// </summary>
	public GameObject Reach;
	public GameObject Reach2;
	/// <summary>
	/// Static. NoAsr clears it, and nothing in this class sets it back to true. Clearing it stops
	/// both the Reach spawn in Start and the R100 message in Play.
	/// </summary>
	public static bool ASR = true;
	public void NoAsr()
	{
		ASR = false;
	}
	/// <summary>
	/// Restores the saved kind, with 0 becoming kind 1. StartNow, which LoadBacks calls, reads
	/// WhtKindBackNow, so this must run before LoadBacks for the restored kind to be drawn.
	/// </summary>
	public void OldBackNow(int OldBN)
	{
		WhtKindBackNow = OldBN;
		if (WhtKindBackNow == 0)
		{

			WhtKindBackNow = 1;
		}
	}
	/// <summary>
	/// Turns a saved unlock count into the static flags and also sets every lower flag. For
	/// example, 4 sets Backs to 4 plus Four, Third, Second, Can4, Can3 and Can2. StartNow then
	/// applies them. A value other than 2 to 6 sets nothing, but StartNow still runs.
	/// </summary>
	public void LoadBacks(int OldBacks)
	{
		if (OldBacks == 2)
		{
			Can2 = true;
			Backs = 2;
			Second = true;
			// Only a saved value of exactly 2 sends Show to the CheckBut object. The dereference
			// throws if no object carries that tag, since the lookup then returns null.
			checkBox = GameObject.FindGameObjectWithTag("CheckBut");
			checkBox.gameObject.SendMessage("Show");

		}
		if (OldBacks == 3)
		{
			Backs = 3;
			Third = true;
			Second = true;
			Can3 = true;
			Can2 = true;
		}
		if (OldBacks == 4)
		{
			Backs = 4;
			Four = true;
			Third = true;
			Second = true;
			Can4 = true;
			Can3 = true;
			Can2 = true;
		}
		if (OldBacks == 5)
		{
			Backs = 5;
			Five = true;
			Four = true;
			Third = true;
			Second = true;
			Can5 = true;
			Can4 = true;
			Can3 = true;
			Can2 = true;
		}
		if (OldBacks == 6)
		{
			Backs = 6;
			Six = true;
			Five = true;
			Four = true;
			Third = true;
			Second = true;
			Can6 = true;
			Can5 = true;
			Can4 = true;
			Can3 = true;
			Can2 = true;
		}
		StartNow();
	}
	/// <summary>
	/// Sends the achievement message matching Backs: 2 sends GetAchiv1, and so on up to 6, which
	/// sends GetAchiv5. Other values send nothing.
	/// </summary>
	public void setach()
	{
		if (Backs == 2)
		{
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv1");
		}
		if (Backs == 3)
		{
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv2");
		}
		if (Backs == 4)
		{
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv3");
		}
		if (Backs == 5)
		{
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv4");
		}
		if (Backs == 6)
		{
			GameObject.FindGameObjectWithTag("Save").gameObject.SendMessage("GetAchiv5");
		}
	}
	/// <summary>
	/// Applies the Can flags to the buttons in ascending order. Each block makes the next button
	/// interactable and replaces the previous button's sprite, and Backs ends at the highest set
	/// flag. It then rolls day or night, rebuilds the scene with BackChange and gives the current
	/// kind's button its selected sprite.
	/// </summary>
	public void StartNow()
	{
		Started = true;
		if (Can2)
		{
			Backs = 2;
			// For each set Can flag, t2 to t6 are switched so that its own object is hidden and
			// the next one shown. A later block hides the object an earlier block showed, so only
			// the one after the highest set flag stays visible.
			t2.gameObject.SetActive(false);
			t3.gameObject.SetActive(true);
			But3.gameObject.GetComponent<Button>().interactable = true;
			// spB3NA is updated here as well as the image, because WhatAFuckIsBackIs applies
			// spB3NA whenever kind 4 is not current.
			spB3NA = spB3NA2;
			But3.gameObject.GetComponent<Image>().sprite = spB3NA2;
			But2.gameObject.GetComponent<Image>().sprite = spB2NA;
		}
		if (Can3)
		{
			Backs = 3;
			t3.gameObject.SetActive(false);
			t4.gameObject.SetActive(true);
			But4.gameObject.GetComponent<Button>().interactable = true;
			spB4NA = spB4NA2;
			spB3NA = spB3NNA;
			But4.gameObject.GetComponent<Image>().sprite = spB4NA2;
			But3.gameObject.GetComponent<Image>().sprite = spB3NA;
		}
		if (Can4)
		{
			Backs = 4;
			t4.gameObject.SetActive(false);
			t5.gameObject.SetActive(true);
			But5.gameObject.GetComponent<Button>().interactable = true;
			spB5NA = spB5NA2;
			spB4NA = spB4NNA;
			But5.gameObject.GetComponent<Image>().sprite = spB5NA2;
			But4.gameObject.GetComponent<Image>().sprite = spB4NA;
		}
		if (Can5)
		{
			Backs = 5;
			t5.gameObject.SetActive(false);
			t6.gameObject.SetActive(true);
			But6.gameObject.GetComponent<Button>().interactable = true;
			spB6NA = spB6NA2;
			spB5NA = spB5NNA;
			But6.gameObject.GetComponent<Image>().sprite = spB6NA2;
			But5.gameObject.GetComponent<Image>().sprite = spB5NA;
		}
		if (Can6)
		{
			Backs = 6;
			t6.gameObject.SetActive(false);
			spB6NA = spB6NNA;
			But6.gameObject.GetComponent<Image>().sprite = spB6NA;
		}
		WhtBack = Random.Range(1, 3);
		// StartBack is set before the rebuild, so a later locked pick falls back to this kind.
		StartBack = WhtKindBackNow;
		BackChange();
		// Kind 4 lights But3 and kind 3 lights But4, matching the button order.
		if (WhtKindBackNow == 1)
		{
			But1.gameObject.GetComponent<Image>().sprite = spB1A;
		}
		if (WhtKindBackNow == 2)
		{
			But2.gameObject.GetComponent<Image>().sprite = spB2A;
		}
		if (WhtKindBackNow == 4)
		{
			But3.gameObject.GetComponent<Image>().sprite = spB3A;
		}
		if (WhtKindBackNow == 3)
		{
			But4.gameObject.GetComponent<Image>().sprite = spB4A;
		}
		if (WhtKindBackNow == 5)
		{
			But5.gameObject.GetComponent<Image>().sprite = spB5A;
		}
		if (WhtKindBackNow == 6)
		{
			But6.gameObject.GetComponent<Image>().sprite = spB6A;
		}
	}
	public void SoundOn()
	{
		AllowSound = true;
	}
	public void SoundOff()
	{
		AllowSound = false;
	}
	/// <summary>
	/// Unlocks the next background on each call, based on the highest ordinal flag already set. It
	/// stores the new count in Backs and sends it to Save as HMBacks. With Second and Third set,
	/// the Third branch calls YouCan4 and sends 4. With Six already set, the Five branch runs again
	/// and resends 6 without changing any flag.
	/// </summary>
	public void YouCan2()
	{
		if (Five)
		{
			YouCan6();
			Backs = 6;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("HMBacks", 6);
		}
		else if (Four)
		{
			YouCan5();
			Backs = 5;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("HMBacks", 5);
		}
		else if (Third)
		{
			YouCan4();
			Backs = 4;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("HMBacks", 4);
		}
		else if (Second)
		{
			YouCan3();
			Backs = 3;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("HMBacks", 3);
		}
		else if (!Second)
		{
			Can2 = true;
			Backs = 2;
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("HMBacks", 2);
			Second = true;
			checkBox = GameObject.FindGameObjectWithTag("CheckBut");
			checkBox.gameObject.SendMessage("Show");
		}
	}
	/// <summary>
	/// Once Third is set, repeated calls change nothing.
	/// </summary>
	public void YouCan3()
	{
		if (!Third)
		{
			Third = true;
			Can3 = true;
		}
	}
	public void YouCan4()
	{
		if (!Four)
		{
			Four = true;
			Can4 = true;
		}
	}
	public void YouCan5()
	{
		if (!Five)
		{
			Five = true;
			Can5 = true;
		}
	}
	public void YouCan6()
	{
		if (!Six)
		{
			Six = true;
			Can6 = true;
		}
	}
	/// <summary>
	/// Unity runs this as a coroutine when the object starts. If StartNow has already run (Started
	/// is static), it repeats StartNow's button updates without touching Backs, optionally picks a
	/// random unlocked kind, then rolls day or night and rebuilds the scene. After a 0.01 second
	/// wait it creates Reach when all six are unlocked and ASR is set.
	/// </summary>
	public IEnumerator Start()
	{
		if (Started)
		{
			if (Can2)
			{
				t2.gameObject.SetActive(false);
				t3.gameObject.SetActive(true);
				But3.gameObject.GetComponent<Button>().interactable = true;
				spB3NA = spB3NA2;
				But3.gameObject.GetComponent<Image>().sprite = spB3NA2;
				But2.gameObject.GetComponent<Image>().sprite = spB2NA;
			}
			if (Can3)
			{
				t3.gameObject.SetActive(false);
				t4.gameObject.SetActive(true);
				But4.gameObject.GetComponent<Button>().interactable = true;
				spB4NA = spB4NA2;
				spB3NA = spB3NNA;
				But4.gameObject.GetComponent<Image>().sprite = spB4NA2;
				But3.gameObject.GetComponent<Image>().sprite = spB3NA;
			}
			if (Can4)
			{
				t4.gameObject.SetActive(false);
				t5.gameObject.SetActive(true);
				But5.gameObject.GetComponent<Button>().interactable = true;
				spB5NA = spB5NA2;
				spB4NA = spB4NNA;
				But5.gameObject.GetComponent<Image>().sprite = spB5NA2;
				But4.gameObject.GetComponent<Image>().sprite = spB4NA;
			}
			if (Can5)
			{
				t5.gameObject.SetActive(false);
				t6.gameObject.SetActive(true);
				But6.gameObject.GetComponent<Button>().interactable = true;
				spB6NA = spB6NA2;
				spB5NA = spB5NNA;
				But6.gameObject.GetComponent<Image>().sprite = spB6NA2;
				But5.gameObject.GetComponent<Image>().sprite = spB5NA;
			}
			if (Can6)
			{
				t6.gameObject.SetActive(false);
				spB6NA = spB6NNA;
				But6.gameObject.GetComponent<Image>().sprite = spB6NA;
			}
			// When LoadBacks or YouCan2 set the ordinal flags, each lower one is set too, so every
			// true block overwrites the previous pick and the last one wins, with each still
			// sending NowBack. If Second is unset, the saved kind stays.
			if (Randomm)
			{
				if (Second)
				{
					WhtKindBackNow = Random.Range(1, 3);
					this.Save = GameObject.FindGameObjectWithTag("Save");
					Save.gameObject.SendMessage("NowBack", WhtKindBackNow);
				}
				if (Third)
				{
					// With Second and Third set but not Four, Range(1, 4) gives 1, 2 or 3, and 3
					// becomes 4. Third unlocks kind 4, while kind 3 needs Four.
					WhtKindBackNow = Random.Range(1, 4);
					if (WhtKindBackNow == 3)
					{
						WhtKindBackNow = 4;
					}
					this.Save = GameObject.FindGameObjectWithTag("Save");
					Save.gameObject.SendMessage("NowBack", WhtKindBackNow);
				}
				if (Four)
				{
					WhtKindBackNow = Random.Range(1, 5);
					this.Save = GameObject.FindGameObjectWithTag("Save");
					Save.gameObject.SendMessage("NowBack", WhtKindBackNow);
				}
				if (Five)
				{
					WhtKindBackNow = Random.Range(1, 6);
					this.Save = GameObject.FindGameObjectWithTag("Save");
					Save.gameObject.SendMessage("NowBack", WhtKindBackNow);
				}
				if (Six)
				{
					WhtKindBackNow = Random.Range(1, 7);
					this.Save = GameObject.FindGameObjectWithTag("Save");
					Save.gameObject.SendMessage("NowBack", WhtKindBackNow);
				}
			}
			WhtBack = Random.Range(1, 3);
			StartBack = WhtKindBackNow;
			BackChange();
		}
		// Reach is created one short wait after the setup above, not in the same frame.
		yield return new WaitForSeconds(0.01f);
		if (Six && ASR)
		{
			Instantiate(Reach, new Vector2(0, 0), Reach.transform.rotation);
		}
	}
	/// <summary>
	/// Re-skins the scene for WhtKindBackNow without creating objects. It reports the kind to Save
	/// as NowBack, messages Environ and TapToSt, sets this renderer's sprite and copies sprites
	/// from the kind's cloud prefabs onto c1 to c3 and c11 to c33. Those fields and b must
	/// reference live objects, which BackChange provides. It leaves sp1, sp3 and the cloudW slots
	/// unchanged.
	/// </summary>
	public void BackChange2()
	{
		// At most one of the six blocks runs. A value outside 1 to 6 changes nothing and sends no
		// NowBack.
		if (WhtKindBackNow == 2)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 2);
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back22");
				TapToSt.gameObject.SendMessage("Dayn");
				GetComponent<SpriteRenderer>().sprite = west1;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
				day = true;
			}
			else if (WhtBack == 2)
			{
				// The night branches leave b's sprite and the day flag as they were.
				Environ.gameObject.SendMessage("Back23");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = west3;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudWe3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
		if (WhtKindBackNow == 3)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 3);
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back32");
				TapToSt.gameObject.SendMessage("Dayn");
				GetComponent<SpriteRenderer>().sprite = mediev1;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
				day = true;
			}
			else if (WhtBack == 2)
			{
				Environ.gameObject.SendMessage("Back33");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = mediev3;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudM3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
		if (WhtKindBackNow == 4)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 4);
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back42");
				TapToSt.gameObject.SendMessage("Dayn");
				GetComponent<SpriteRenderer>().sprite = dinos1;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
				day = true;
			}
			else if (WhtBack == 2)
			{
				Environ.gameObject.SendMessage("Back43");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = dinos3;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudD3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
		if (WhtKindBackNow == 1)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 1);
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back12");
				TapToSt.gameObject.SendMessage("Dayn");
				GetComponent<SpriteRenderer>().sprite = city1;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloud1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
				day = true;
			}
			else if (WhtBack == 2)
			{
				Environ.gameObject.SendMessage("Back13");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = city3;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloud3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
		if (WhtKindBackNow == 5)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 5);
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back52");
				TapToSt.gameObject.SendMessage("Dayn");
				GetComponent<SpriteRenderer>().sprite = zima1;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ1_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
				day = true;
			}
			else if (WhtBack == 2)
			{
				Environ.gameObject.SendMessage("Back53");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = zima3;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudZ3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
		if (WhtKindBackNow == 6)
		{
			this.Save = GameObject.FindGameObjectWithTag("Save");
			Save.gameObject.SendMessage("NowBack", 6);
			// Both variants of kind 6 use the moon sprite and the Mn3 cloud set, and TapToSt gets
			// Night either way. Only the Environ message and the day and bird updates differ.
			if (WhtBack == 1)
			{
				Environ.gameObject.SendMessage("Back62");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = moon;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp2;
				day = true;
			}
			else if (WhtBack == 2)
			{
				Environ.gameObject.SendMessage("Back63");
				TapToSt.gameObject.SendMessage("Night");
				GetComponent<SpriteRenderer>().sprite = moon;
				c1.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c2.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c3.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				c11.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_1.gameObject.GetComponent<SpriteRenderer>().sprite;
				c22.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_2.gameObject.GetComponent<SpriteRenderer>().sprite;
				c33.gameObject.GetComponent<SpriteRenderer>().sprite = cloudMn3_3.gameObject.GetComponent<SpriteRenderer>().sprite;
				oldPosx = c1.transform.position.x;
			}
		}
	}
	/// <summary>
	/// Builds the scene from scratch. It first copies the current kind's sprites and cloud prefabs
	/// into sp1, sp3 and the cloudW slots. Then, based on WhtBack, it messages Environ and TapToSt,
	/// sets this renderer's sprite and creates new clouds, plus a bird by day. Each call makes new
	/// objects and points c1 to c3, c11 to c33 and, by day, b at them.
	/// </summary>
	public void BackChange()
	{
		// A WhtKindBackNow outside 1 to 6 leaves sp1, sp3 and the cloudW slots holding the
		// previous kind's art.
		if (WhtKindBackNow == 2)
		{
			sp1 = west1;
			sp3 = west3;
			cloudW1_1 = cloudWe1_1;
			cloudW1_2 = cloudWe1_2;
			cloudW1_3 = cloudWe1_3;
			cloudW3_1 = cloudWe3_1;
			cloudW3_2 = cloudWe3_2;
			cloudW3_3 = cloudWe3_3;
		}
		if (WhtKindBackNow == 3)
		{
			sp1 = mediev1;
			sp3 = mediev3;
			cloudW1_1 = cloudM1_1;
			cloudW1_2 = cloudM1_2;
			cloudW1_3 = cloudM1_3;
			cloudW3_1 = cloudM3_1;
			cloudW3_2 = cloudM3_2;
			cloudW3_3 = cloudM3_3;
		}
		if (WhtKindBackNow == 4)
		{
			sp1 = dinos1;
			sp3 = dinos3;
			cloudW1_1 = cloudD1_1;
			cloudW1_2 = cloudD1_2;
			cloudW1_3 = cloudD1_3;
			cloudW3_1 = cloudD3_1;
			cloudW3_2 = cloudD3_2;
			cloudW3_3 = cloudD3_3;
		}
		if (WhtKindBackNow == 1)
		{
			sp1 = city1;
			sp3 = city3;
			cloudW1_1 = cloud1_1;
			cloudW1_2 = cloud1_2;
			cloudW1_3 = cloud1_3;
			cloudW3_1 = cloud3_1;
			cloudW3_2 = cloud3_2;
			cloudW3_3 = cloud3_3;
		}
		if (WhtKindBackNow == 5)
		{
			sp1 = zima1;
			sp3 = zima3;
			cloudW1_1 = cloudZ1_1;
			cloudW1_2 = cloudZ1_2;
			cloudW1_3 = cloudZ1_3;
			cloudW3_1 = cloudZ3_1;
			cloudW3_2 = cloudZ3_2;
			cloudW3_3 = cloudZ3_3;
		}
		if (WhtKindBackNow == 6)
		{
			sp1 = moon;
			sp3 = moon;
			cloudW1_1 = cloudMn1_1;
			cloudW1_2 = cloudMn1_2;
			cloudW1_3 = cloudMn1_3;
			cloudW3_1 = cloudMn3_1;
			cloudW3_2 = cloudMn3_2;
			cloudW3_3 = cloudMn3_3;
		}
		// A WhtBack other than 1 or 2 skips both branches but still reaches the copies below,
		// which then clone whatever c1 to c3 already hold.
		if (WhtBack == 1)
		{
			if (WhtKindBackNow == 2)
			{
				Environ.gameObject.SendMessage("Back22");
			}
			if (WhtKindBackNow == 3)
			{
				Environ.gameObject.SendMessage("Back32");
			}
			if (WhtKindBackNow == 4)
			{
				Environ.gameObject.SendMessage("Back42");
			}
			if (WhtKindBackNow == 1)
			{
				Environ.gameObject.SendMessage("Back12");
			}
			if (WhtKindBackNow == 5)
			{
				Environ.gameObject.SendMessage("Back52");
			}
			if (WhtKindBackNow == 6)
			{
				Environ.gameObject.SendMessage("Back62");
			}
			// Kind 6 sends Night even on its day variant, and below its bird gets bsp2.
			if (WhtKindBackNow != 6)
			{
				TapToSt.gameObject.SendMessage("Dayn");
			}
			else
			{
				TapToSt.gameObject.SendMessage("Night");
			}
			GetComponent<SpriteRenderer>().sprite = sp1;
			// Cloud x is drawn between ii - 28.01159 and jj + 17.46229, and y between 1.364889 and
			// 9.740166. With ii = jj = 0, for example, x falls between -28.01159 and 17.46229.
			c1 = (GameObject)Instantiate(cloudW1_1, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_1.transform.rotation);
			// oldPosx is taken from the new c1 only on this day path.
			oldPosx = c1.transform.position.x;
			c2 = (GameObject)Instantiate(cloudW1_2, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_2.transform.rotation);
			c3 = (GameObject)Instantiate(cloudW1_3, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_3.transform.rotation);
			// The bird uses a slightly higher y range, 1.864889 to 9.940166.
			b = (GameObject)Instantiate(bird, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.864889f, 9.940166f), 0), cloud1_1.transform.rotation);
			if (WhtKindBackNow == 6)
			{
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp2;
			}
			else
			{
				b.gameObject.GetComponent<SpriteRenderer>().sprite = bsp1;
			}
			day = true;
		}
		else if (WhtBack == 2)
		{
			if (WhtKindBackNow == 2)
			{
				Environ.gameObject.SendMessage("Back23");
			}
			if (WhtKindBackNow == 3)
			{
				Environ.gameObject.SendMessage("Back33");
			}
			if (WhtKindBackNow == 4)
			{
				Environ.gameObject.SendMessage("Back43");
			}
			if (WhtKindBackNow == 1)
			{
				Environ.gameObject.SendMessage("Back13");
			}
			if (WhtKindBackNow == 5)
			{
				Environ.gameObject.SendMessage("Back53");
			}
			if (WhtKindBackNow == 6)
			{
				Environ.gameObject.SendMessage("Back63");
			}
			// The night path creates no bird and leaves b and day unchanged.
			TapToSt.gameObject.SendMessage("Night");
			GetComponent<SpriteRenderer>().sprite = sp3;
			c1 = (GameObject)Instantiate(cloudW3_1, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_1.transform.rotation);
			c2 = (GameObject)Instantiate(cloudW3_2, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_2.transform.rotation);
			c3 = (GameObject)Instantiate(cloudW3_3, new Vector3(Random.Range(ii - 28.01159f, jj + 17.46229f), Random.Range(1.364889f, 9.740166f), 0), cloudW1_3.transform.rotation);
		}
		// c11 to c33 are clones of the live c1 to c3, so they carry the sprites just chosen. Each
		// is placed at Empty's x plus one to two times Screen.width / 27. This is integer
		// division, so a 1080-pixel-wide screen gives 40, and x falls between Empty.x + 40 and
		// Empty.x + 80.
		c11 = (GameObject)Instantiate(c1, new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 27, Empty.transform.position.x + Screen.width / 27 * 2), Random.Range(1.364889f, 9.740166f), 0), cloud1_1.transform.rotation);
		c22 = (GameObject)Instantiate(c2, new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 27, Empty.transform.position.x + Screen.width / 27 * 2), Random.Range(1.364889f, 9.740166f), 0), cloud1_2.transform.rotation);
		c33 = (GameObject)Instantiate(c3, new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 27, Empty.transform.position.x + Screen.width / 27 * 2), Random.Range(1.364889f, 9.740166f), 0), cloud1_2.transform.rotation);
	}
	public void RandomOn()
	{
		Randomm = true;
	}
	public void RandomOff()
	{
		Randomm = false;
	}
	/// <summary>
	/// Halts plane-driven movement. Go can restart it while allowallow is still true.
	/// </summary>
	public void Stop()
	{
		allow = false;
	}
	/// <summary>
	/// Selects the first of nine per-frame steps. Every PlaneN method clears the other eight flags,
	/// so Update applies exactly one.
	/// </summary>
	public void Plane1()
	{
		plane1 = true;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane5 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane2()
	{
		plane2 = true;
		plane1 = false;
		plane3 = false;
		plane4 = false;
		plane5 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane3()
	{
		plane3 = true;
		plane2 = false;
		plane1 = false;
		plane4 = false;
		plane5 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane4()
	{
		plane4 = true;
		plane2 = false;
		plane3 = false;
		plane1 = false;
		plane5 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane5()
	{
		plane5 = true;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane1 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane6()
	{
		plane5 = false;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane1 = false;
		plane6 = true;
		plane7 = false;
		plane8 = false;
		plane9 = false;
	}
	public void Plane7()
	{
		plane5 = false;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane1 = false;
		plane6 = false;
		plane7 = true;
		plane8 = false;
		plane9 = false;
	}
	public void Plane8()
	{
		plane5 = false;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane1 = false;
		plane6 = false;
		plane7 = false;
		plane8 = true;
		plane9 = false;
	}
	public void Plane9()
	{
		plane5 = false;
		plane2 = false;
		plane3 = false;
		plane4 = false;
		plane1 = false;
		plane6 = false;
		plane7 = false;
		plane8 = false;
		plane9 = true;
	}
	/// <summary>
	/// Clears Ended, allow and allowallow, so Update switches to the slow leftward drift and Go can
	/// no longer restart movement. Being an iterator, it does this only when run as a coroutine.
	/// The first run waits one second, then four more, and creates Reach2 at the origin; because R2
	/// is cleared before the second wait, later runs skip that.
	/// </summary>
	public IEnumerator Ended2()
	{
		Ended = false;
		allowallow = false;
		allow = false;
		yield return new WaitForSeconds(1);
		if (R2)
		{
			R2 = false;
			yield return new WaitForSeconds(4);
			Instantiate(Reach2, new Vector2(0, 0), Reach2.transform.rotation);
		}
	}
	/// <summary>
	/// Starts the accelerating leftward push in Update; ccc continues from whatever value it last
	/// reached.
	/// </summary>
	public void Endedd()
	{
		Ended = true;
	}
	/// <summary>
	/// Step sizes are world units per frame and are not scaled by frame time, so on-screen speed
	/// follows the frame rate. Up to three rules can apply in one frame: the Ended push left, the
	/// planeN push right while allow is true, and the slight drift left once allowallow is false.
	/// c1, c2, c3 and Cam are dereferenced every frame, so they must reference objects from the
	/// first frame on.
	/// </summary>
	public void Update()
	{
		if (Ended)
		{
			// ccc is raised before it is used, so the first Ended frame moves the clouds by 0.01.
			ccc = ccc + 0.005f;
			c1.transform.position = c1.transform.position - new Vector3(ccc, 0, 0);
			c2.transform.position = c2.transform.position - new Vector3(ccc, 0, 0);
			c3.transform.position = c3.transform.position - new Vector3(ccc, 0, 0);
			c11.transform.position = c11.transform.position - new Vector3(ccc, 0, 0);
			c22.transform.position = c22.transform.position - new Vector3(ccc, 0, 0);
			c33.transform.position = c33.transform.position - new Vector3(ccc, 0, 0);
			if (day)
			{
				b.transform.position = b.transform.position - new Vector3(ccc, 0, 0);
			}
		}
		if (allow)
		{
			if (plane1)
			{
				// Each cloud shares its step with its copy (c1 and c11 move 0.3684, c2 and c22
				// 0.3681, c3 and c33 0.3682), so the pairs keep their spacing. The bird moves 0.01
				// less than c3.
				c1.transform.position = c1.transform.position + new Vector3(0.3684f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.3681f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.3682f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.3684f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.3681f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.3682f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.3582f, 0, 0);
				}
			}
			if (plane2)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.5334f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.5331f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.5332f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.5334f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.5331f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.5332f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.5232f, 0, 0);
				}
			}
			if (plane3)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.3984f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.3981f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.3982f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.3984f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.3981f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.3982f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.3882f, 0, 0);
				}
			}
			if (plane4)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.5734f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.5731f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.5732f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.5734f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.5731f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.5732f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.5642f, 0, 0);
				}
			}
			if (plane5)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.4084f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.4081f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.4082f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.4084f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.4081f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.4082f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.3982f, 0, 0);
				}
			}
			if (plane6)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.6244f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.6241f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.6242f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.6244f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.6241f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.6242f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.6142f, 0, 0);
				}
			}
			if (plane7)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.5984f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.5981f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.5982f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.5984f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.5981f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.5982f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.5882f, 0, 0);
				}
			}
			if (plane8)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.7984f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.7981f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.7982f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.7984f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.7981f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.7982f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.7882f, 0, 0);
				}
			}
			if (plane9)
			{
				c1.transform.position = c1.transform.position + new Vector3(0.5984f, 0, 0);
				c2.transform.position = c2.transform.position + new Vector3(0.5981f, 0, 0);
				c3.transform.position = c3.transform.position + new Vector3(0.5982f, 0, 0);
				c11.transform.position = c11.transform.position + new Vector3(0.5984f, 0, 0);
				c22.transform.position = c22.transform.position + new Vector3(0.5981f, 0, 0);
				c33.transform.position = c33.transform.position + new Vector3(0.5982f, 0, 0);
				if (day)
				{
					b.transform.position = b.transform.position + new Vector3(0.5882f, 0, 0);
				}
			}
		}
		if (!allowallow)
		{
			// The per-cloud drift amounts differ slightly, so the clouds slowly separate. The bird
			// drifts 0.0118 per frame, more than ten times the clouds' rate.
			c1.transform.position = c1.transform.position - new Vector3(0.0008f, 0, 0);
			c2.transform.position = c2.transform.position - new Vector3(0.0011f, 0, 0);
			c3.transform.position = c3.transform.position - new Vector3(0.001f, 0, 0);
			c11.transform.position = c11.transform.position - new Vector3(0.0008f, 0, 0);
			c22.transform.position = c22.transform.position - new Vector3(0.0011f, 0, 0);
			c33.transform.position = c33.transform.position - new Vector3(0.001f, 0, 0);
			if (day)
			{
				b.transform.position = b.transform.position - new Vector3(0.0118f, 0, 0);
			}
		}
		// The pixel width, divided with integer division, is used directly as a world offset. With
		// a 1080-pixel-wide screen it is 34, so c1 is recycled once it is 34 units left of Cam and
		// reappears between Empty.x + 38 and Empty.x + 76 (1080 / 28 = 38). Only c1 to c3 are
		// recycled; c11 to c33 and b keep going.
		if (c1.transform.position.x <= Cam.transform.position.x - Screen.width / 31)
		{
			c1.transform.position = new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 28, Empty.transform.position.x + Screen.width / 28 * 2), c1.transform.position.y, c1.transform.position.z);
			// The new y is set in a second step; z is kept both times.
			c1.transform.position = new Vector3(c1.transform.position.x, Random.Range(1.364889f, 9.740166f), c1.transform.position.z);
		}
		if (c2.transform.position.x <= Cam.transform.position.x - Screen.width / 31)
		{
			c2.transform.position = new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 28, Empty.transform.position.x + Screen.width / 28 * 2), c2.transform.position.y, c2.transform.position.z);
			c2.transform.position = new Vector3(c2.transform.position.x, Random.Range(1.364889f, 9.740166f), c2.transform.position.z);
		}
		if (c3.transform.position.x <= Cam.transform.position.x - Screen.width / 31)
		{
			c3.transform.position = new Vector3(Random.Range(Empty.transform.position.x + Screen.width / 28, Empty.transform.position.x + Screen.width / 28 * 2), c3.transform.position.y, c3.transform.position.z);
			c3.transform.position = new Vector3(c3.transform.position.x, Random.Range(1.364889f, 9.740166f), c3.transform.position.z);
		}
	}
	/// <summary>
	/// Restarts plane movement unless Die or Ended2 has already cleared allowallow.
	/// </summary>
	public void Go()
	{
		if (allowallow)
		{
			allow = true;
		}
	}
	/// <summary>
	/// Stops plane movement for this instance, because Go checks allowallow, and turns on the slow
	/// left drift in Update.
	/// </summary>
	public void Die()
	{
		allowallow = false;
		allow = false;
	}
	public void AllowOff()
	{
		allowBC = false;
	}
	/// <summary>
	/// Handles the choice of kind NumberB. A locked kind plays NOAUD at volume 0.9 and falls back
	/// to StartBack. An unlocked kind plays YESAUD at 0.18, clears Randomm, re-skins through
	/// BackChange2 while allow is true, sends Off to CheckBut and becomes StartBack. Each block
	/// along the way gives its button the selected or unselected sprite.
	/// </summary>
	public void WhatAFuckIsBackIs(int NumberB)
	{
		WhtKindBackNow = NumberB;
		if (WhtKindBackNow == 1)
		{
			// Kind 1 needs no unlock flag.
			Randomm = false;
			if (AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
			}
			// When allow is false the re-skin is skipped, but WhtKindBackNow and StartBack still
			// change, so the new kind shows on the next BackChange.
			if (allow)
			{
				BackChange2();
			}
			checkBox = GameObject.FindGameObjectWithTag("CheckBut");
			checkBox.gameObject.SendMessage("Off");
			StartBack = 1;
			But1.gameObject.GetComponent<Image>().sprite = spB1A;
		}
		else
		{
			But1.gameObject.GetComponent<Image>().sprite = spB1NA;
		}
		if (WhtKindBackNow == 2)
		{
			if (!Second && AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
			}
			if (Second)
			{
				if (AllowSound)
				{
					GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
				}
				Randomm = false;
				if (allow)
				{
					BackChange2();
				}
				checkBox = GameObject.FindGameObjectWithTag("CheckBut");
				checkBox.gameObject.SendMessage("Off");
				StartBack = 2;
				But2.gameObject.GetComponent<Image>().sprite = spB2A;
			}
			else
			{
				// Because the kind is restored here, the blocks below test the restored kind
				// instead of the locked one.
				WhtKindBackNow = StartBack;
			}
		}
		else if (Backs >= 2)
		{
			// But2's unselected sprite depends on Backs: spB2Nor only when Backs is exactly 1, and
			// spB2NA otherwise.
			But2.gameObject.GetComponent<Image>().sprite = spB2NA;
		}
		else if (Backs == 1)
		{
			But2.gameObject.GetComponent<Image>().sprite = spB2Nor;
		}
		else
		{
			But2.gameObject.GetComponent<Image>().sprite = spB2NA;
		}
		if (WhtKindBackNow == 4)
		{
			if (!Third && AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
			}
			if (Third)
			{
				if (AllowSound)
				{
					GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
				}
				Randomm = false;
				if (allow)
				{
					BackChange2();
				}
				checkBox = GameObject.FindGameObjectWithTag("CheckBut");
				checkBox.gameObject.SendMessage("Off");
				StartBack = 4;
				But3.gameObject.GetComponent<Image>().sprite = spB3A;
			}
			else
			{
				// Example: with StartBack 2, picking kind 4 without Third plays NOAUD and restores
				// 2 here. But the block for kind 2 has already run and set But2 to spB2NA.
				WhtKindBackNow = StartBack;
			}
		}
		else
		{
			But3.gameObject.GetComponent<Image>().sprite = spB3NA;
		}
		if (WhtKindBackNow == 3)
		{
			if (!Four && AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
			}
			if (Four)
			{
				if (AllowSound)
				{
					GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
				}
				Randomm = false;
				if (allow)
				{
					BackChange2();
				}
				checkBox = GameObject.FindGameObjectWithTag("CheckBut");
				checkBox.gameObject.SendMessage("Off");
				StartBack = 3;
				But4.gameObject.GetComponent<Image>().sprite = spB4A;
			}
			else
			{
				WhtKindBackNow = StartBack;
			}
		}
		else
		{
			But4.gameObject.GetComponent<Image>().sprite = spB4NA;
		}
		if (WhtKindBackNow == 5)
		{
			if (!Five && AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
			}
			if (Five)
			{
				if (AllowSound)
				{
					GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
				}
				Randomm = false;
				if (allow)
				{
					BackChange2();
				}
				checkBox = GameObject.FindGameObjectWithTag("CheckBut");
				checkBox.gameObject.SendMessage("Off");
				StartBack = 5;
				But5.gameObject.GetComponent<Image>().sprite = spB5A;
			}
			else
			{
				WhtKindBackNow = StartBack;
			}
		}
		else
		{
			But5.gameObject.GetComponent<Image>().sprite = spB5NA;
		}
		if (WhtKindBackNow == 6)
		{
			if (!Six && AllowSound)
			{
				GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
			}
			if (Six)
			{
				if (AllowSound)
				{
					GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
				}
				Randomm = false;
				if (allow)
				{
					BackChange2();
				}
				checkBox = GameObject.FindGameObjectWithTag("CheckBut");
				checkBox.gameObject.SendMessage("Off");
				StartBack = 6;
				But6.gameObject.GetComponent<Image>().sprite = spB6A;
			}
			else
			{
				WhtKindBackNow = StartBack;
			}
		}
		else
		{
			But6.gameObject.GetComponent<Image>().sprite = spB6NA;
		}
		// These final checks reapply the selected sprite when a locked pick restored a kind whose
		// block had already run. In the example above, But2 returns to spB2A here.
		if (WhtKindBackNow == 1)
		{
			But1.gameObject.GetComponent<Image>().sprite = spB1A;
		}
		if (WhtKindBackNow == 2)
		{
			But2.gameObject.GetComponent<Image>().sprite = spB2A;
		}
		if (WhtKindBackNow == 4)
		{
			But3.gameObject.GetComponent<Image>().sprite = spB3A;
		}
		if (WhtKindBackNow == 3)
		{
			But4.gameObject.GetComponent<Image>().sprite = spB4A;
		}
		if (WhtKindBackNow == 5)
		{
			But5.gameObject.GetComponent<Image>().sprite = spB5A;
		}
		if (WhtKindBackNow == 6)
		{
			But6.gameObject.GetComponent<Image>().sprite = spB6A;
		}
	}
	/// <summary>
	/// On kind 6 it sends Gravity to the object tagged Plane. With Backs at 6 and ASR still set, it
	/// sends Destr to the object tagged R100. Either lookup throws if no object has its tag.
	/// </summary>
	public void Play()
	{
		if (WhtKindBackNow == 6)
		{
			Planee = GameObject.FindGameObjectWithTag("Plane");
			Planee.gameObject.SendMessage("Gravity");
		}
		if (Backs == 6 && ASR)
		{
			R100 = GameObject.FindGameObjectWithTag("R100");
			R100.gameObject.SendMessage("Destr");
		}
	}

	public void Main(){}
}
