/*
 * Runs a plane selection and purchase screen with nine planes, each on its own button, which can
 * be bought with coins, selected, or drawn at random when a scene starts. Ownership is kept in
 * static flags (plane 1 needs none), so it lasts across scene loads. LoadPlanes sets those flags
 * from a count of owned planes and calls StartNow, which marks the component as Started, updates
 * button sprites and interactability, and spawns the current plane. On every later Start the same
 * flags rebuild the buttons, and when Randomm is set a random owned plane is drawn first.
 * WhatAFuckIsPlaneIs handles a button press by buying or selecting a plane, and PlaneChange does
 * the swap by instantiating a prefab and messaging other objects through SendMessage.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
[System.Serializable]
public class PlaneRand : MonoBehaviour
{
/// <summary>
/// PlaneChange sends Destr to the current Plane before spawning a new one only while this is true.
/// Each successful selection in WhatAFuckIsPlaneIs sets it, so the first spawn from StartNow or
/// Start leaves Plane alone unless the Inspector set this field.
/// </summary>
public bool start;
/// <summary>
/// Prefabs for planes 1 to 9: PlaneChange instantiates plN when WhtPlane is N.
/// </summary>
public UnityEngine.GameObject pl1;
public UnityEngine.GameObject pl2;
public UnityEngine.GameObject pl3;
public UnityEngine.GameObject pl4;
public UnityEngine.GameObject pl5;
public UnityEngine.GameObject pl6;
public UnityEngine.GameObject pl7;
public UnityEngine.GameObject pl8;
public UnityEngine.GameObject pl9;
public UnityEngine.GameObject BACK;
public UnityEngine.GameObject Button2;
public UnityEngine.GameObject Button3;
/// <summary>
/// The plane instance currently spawned, replaced whenever PlaneChange matches an owned plane.
/// </summary>
public UnityEngine.GameObject Plane;
public int NumberP;
/// <summary>
/// Static, so random mode survives scene reloads. Start reads it, and every successful selection
/// clears it.
/// </summary>
public static bool Randomm;
public UnityEngine.GameObject Empty;
/// <summary>
/// When false, presses still buy planes and update StartPlane but skip PlaneChange, so the spawned
/// plane stays as it is.
/// </summary>
public bool allow = true;
public UnityEngine.GameObject checkBox;
public UnityEngine.GameObject Best;
public UnityEngine.GameObject Scene2;
public bool allow2;
/// <summary>
/// Coin balance checked for purchases. ScoreIs sets it, and each purchase subtracts the price here
/// while sending Minus with the same amount to CoinsUi.
/// </summary>
public int RealScore;
public int Text1;
public int Score;
public UnityEngine.GameObject CoinsUi;
/// <summary>
/// Static ownership flags that survive scene loads. PlaneChange maps them to plane numbers: SPlane
/// 2, TPlane 3, FPlane 4, FiPlane 5, SiPlane 6, SePlane 7, EPlane 8, NPlane 9. Plane 1 needs no
/// flag.
/// </summary>
public static bool FPlane;
public static bool SPlane;
public static bool TPlane;
public static bool FoPlane;
public static bool FiPlane;
public static bool SiPlane;
public static bool SePlane;
public static bool EPlane;
public static bool NPlane;
/// <summary>
/// The last plane that was confirmed; a refused purchase resets WhtPlane to this value.
/// </summary>
public static int StartPlane;
/// <summary>
/// Buttons are not in plane order: But1 is plane 1, But2 plane 3, But3 plane 5, But4 plane 2, But5
/// plane 4, and But6 to But9 are planes 6 to 9, as the sprite updates in WhatAFuckIsPlaneIs show.
/// </summary>
public UnityEngine.GameObject But1;
public UnityEngine.GameObject But2;
public UnityEngine.GameObject But3;
public UnityEngine.GameObject But4;
public UnityEngine.GameObject But5;
public UnityEngine.GameObject But6;
public UnityEngine.GameObject But7;
public UnityEngine.GameObject But8;
public UnityEngine.GameObject But9;
public UnityEngine.AudioClip NOAUD;
public UnityEngine.AudioClip YESAUD;
/// <summary>
/// spBkB is the sprite button k shows while its plane is selected.
/// </summary>
public Sprite spB3B;
public Sprite spB2B;
public Sprite spB1B;
public Sprite spB4B;
public Sprite spB5B;
public Sprite spB6B;
public Sprite spB7B;
public Sprite spB8B;
public Sprite spB9B;
/// <summary>
/// spBkNB is the sprite button k shows when not selected. At run time it is reassigned to spBkANB
/// when button k becomes interactable but its plane is not owned yet, and to spBkNORM once the
/// plane is owned.
/// </summary>
public Sprite spB3NB;
public Sprite spB2NB;
public Sprite spB1NB;
public Sprite spB4NB;
public Sprite spB5NB;
public Sprite spB6NB;
public Sprite spB7NB;
public Sprite spB8NB;
public Sprite spB9NB;
public Sprite spB3ANB;
public Sprite spB2ANB;
public Sprite spB1ANB;
public Sprite spB4ANB;
public Sprite spB5ANB;
public Sprite spB6ANB;
public Sprite spB7ANB;
public Sprite spB8ANB;
public Sprite spB9ANB;
/// <summary>
/// There is no spB1NORM; spB1NB is never reassigned, since plane 1 is always owned.
/// </summary>
public Sprite spB3NORM;
public Sprite spB2NORM;
public Sprite spB4NORM;
public Sprite spB5NORM;
public Sprite spB6NORM;
public Sprite spB7NORM;
public Sprite spB8NORM;
public Sprite spB9NORM;
/// <summary>
/// Static and set by StartNow. Until it is true Start does nothing, so a component that starts
/// before LoadPlanes spawns nothing and leaves the buttons as authored.
/// </summary>
public static bool Started;
public UnityEngine.GameObject NoMoney;
public UnityEngine.GameObject BestF;
/// <summary>
/// Static number of the plane shown or requested, 1 to 9. It starts at 1, so PlaneChange has an
/// owned plane to spawn even before anything is loaded.
/// </summary>
public static int WhtPlane = 1;
/// <summary>
/// Static and shared by every instance; every sound played in this class checks it first.
/// </summary>
public static bool AllowSound = true;
/// <summary>
/// Switched in pairs as planes unlock: when button k becomes interactable, tk is activated and the
/// one for the previously unlocked button is deactivated.
/// </summary>
public UnityEngine.GameObject t2;
public UnityEngine.GameObject t3;
public UnityEngine.GameObject t4;
public UnityEngine.GameObject t5;
public UnityEngine.GameObject t6;
public UnityEngine.GameObject t7;
public UnityEngine.GameObject t8;
public UnityEngine.GameObject t9;
public UnityEngine.AudioClip BUYAUD;
public UnityEngine.GameObject Save;
public int HMPlanes;
public int OldPN;
/// <summary>
/// Sets only the static plane number, which StartNow and Start read when spawning. A value of 0,
/// the default for an int never set, becomes plane 1.
/// </summary>
public virtual void OldPlaneNow( int OldPN )
{
WhtPlane = OldPN;
if (WhtPlane == 0)
{
WhtPlane = 1;
}
}

/// <summary>
/// Rebuilds ownership from a count of owned planes that includes plane 1, following the order 3, 5,
/// 2, 4, 6, 7, 8, 9. For example, 4 sets TPlane, FiPlane and SPlane, meaning planes 3, 5 and 2.
/// Flags are only ever set here, and a count outside 2 to 9 sets none. Each branch sends Show to
/// the CheckBut object.
/// </summary>
public virtual void LoadPlanes( int HMPlanes )
{
if (HMPlanes == 2)
{
TPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 3)
{
TPlane = true;
FiPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 4)
{
TPlane = true;
FiPlane = true;
SPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 5)
{
TPlane = true;
FiPlane = true;
SPlane = true;
FPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 6)
{
TPlane = true;
FiPlane = true;
SPlane = true;
FPlane = true;
SiPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 7)
{
TPlane = true;
FiPlane = true;
SPlane = true;
FPlane = true;
SiPlane = true;
SePlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 8)
{
TPlane = true;
FiPlane = true;
SPlane = true;
FPlane = true;
SiPlane = true;
SePlane = true;
EPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (HMPlanes == 9)
{
TPlane = true;
FiPlane = true;
SPlane = true;
FPlane = true;
SiPlane = true;
SePlane = true;
EPlane = true;
NPlane = true;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
// Runs for every count, so a count of 0 or 1 still marks Started and spawns the current plane.
StartNow();
}

public virtual void SoundOn()
{
AllowSound = true;
}

public virtual void SoundOff()
{
AllowSound = false;
}

/// <summary>
/// Plays the confirmation clip at the same 0.18 volume used for selections.
/// </summary>
public virtual void PlaySound()
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
}

/// <summary>
/// Applies the ownership flags to the buttons, then spawns WhtPlane. Later blocks override earlier
/// ones. With TPlane and FiPlane, the TPlane block enables But3, shows t3 and gives it spB3ANB. The
/// FiPlane block then sets But3 to spB3NORM, hides t3, enables But4 with spB4ANB and shows t4.
/// </summary>
public virtual void StartNow()
{
// Set first, so any later Start of this class, for example after a scene reload, rebuilds the
// screen from the static flags.
Started = true;
if (TPlane)
{
t3.gameObject.SetActive(true);
But3.gameObject.GetComponent<Button>().interactable = true;
spB3NB = spB3ANB;
spB2NB = spB2NORM;
But2.gameObject.GetComponent<Image>().sprite = spB2NORM;
But3.gameObject.GetComponent<Image>().sprite = spB3NB;
t2.gameObject.SetActive(false);
}
if (SPlane)
{
t5.gameObject.SetActive(true);
But5.gameObject.GetComponent<Button>().interactable = true;
spB5NB = spB5ANB;
spB4NB = spB4NORM;
But4.gameObject.GetComponent<Image>().sprite = spB4NORM;
But5.gameObject.GetComponent<Image>().sprite = spB5NB;
t4.gameObject.SetActive(false);
}
if (FPlane)
{
t6.gameObject.SetActive(true);
But6.gameObject.GetComponent<Button>().interactable = true;
spB6NB = spB6ANB;
spB5NB = spB5NORM;
But5.gameObject.GetComponent<Image>().sprite = spB5NORM;
But6.gameObject.GetComponent<Image>().sprite = spB6NB;
t5.gameObject.SetActive(false);
}
// SPlane is tested because its block has already run above. If plane 2 is owned, button 4 must
// keep spB4NORM with t4 off rather than being reset to the purchasable look.
if (FiPlane)
{
if (!SPlane)
{
t4.gameObject.SetActive(true);
}
else
{
t4.gameObject.SetActive(false);
}
But4.gameObject.GetComponent<Button>().interactable = true;
if (!SPlane)
{
spB4NB = spB4ANB;
}
else
{
spB4NB = spB4NORM;
}
spB3NB = spB3NORM;
But3.gameObject.GetComponent<Image>().sprite = spB3NORM;
But4.gameObject.GetComponent<Image>().sprite = spB4NB;
t3.gameObject.SetActive(false);
}
if (SiPlane)
{
t7.gameObject.SetActive(true);
But7.gameObject.GetComponent<Button>().interactable = true;
spB7NB = spB7ANB;
spB6NB = spB6NORM;
But6.gameObject.GetComponent<Image>().sprite = spB6NORM;
But7.gameObject.GetComponent<Image>().sprite = spB7NB;
t6.gameObject.SetActive(false);
}
if (SePlane)
{
t8.gameObject.SetActive(true);
But8.gameObject.GetComponent<Button>().interactable = true;
spB8NB = spB8ANB;
spB7NB = spB7NORM;
But7.gameObject.GetComponent<Image>().sprite = spB7NORM;
But8.gameObject.GetComponent<Image>().sprite = spB8NB;
t7.gameObject.SetActive(false);
}
if (EPlane)
{
t9.gameObject.SetActive(true);
But9.gameObject.GetComponent<Button>().interactable = true;
spB9NB = spB9ANB;
spB8NB = spB8NORM;
But8.gameObject.GetComponent<Image>().sprite = spB8NORM;
But9.gameObject.GetComponent<Image>().sprite = spB9NB;
t8.gameObject.SetActive(false);
}
// Plane 9 ends the chain, so owning it only gives button 9 its owned sprite and hides t9; no
// further button is enabled.
if (NPlane)
{
spB9NB = spB9NORM;
But9.gameObject.GetComponent<Image>().sprite = spB9NORM;
t9.gameObject.SetActive(false);
}
// BACK and Empty are looked up by tag before PlaneChange, which messages both and spawns at
// Empty's position.
BACK = UnityEngine.GameObject.FindGameObjectWithTag("BACKTAG");
Empty = UnityEngine.GameObject.FindGameObjectWithTag("PlaneEm");
// PlaneChange has no branch for 0 and would spawn nothing.
if (WhtPlane == 0)
{
WhtPlane = 1;
}
// Records the plane on screen so a later refused purchase falls back to it.
StartPlane = WhtPlane;
PlaneChange();
}

/// <summary>
/// Unity calls this when the component starts. It acts only once StartNow has set the static
/// Started. It then may draw a random owned plane, spawns the plane, and reapplies the button state
/// the same way StartNow does.
/// </summary>
public virtual void Start()
{
if (Started)
{
BACK = UnityEngine.GameObject.FindGameObjectWithTag("BACKTAG");
Empty = UnityEngine.GameObject.FindGameObjectWithTag("PlaneEm");
// Each flag test overwrites the previous draw, so the last set flag decides the range.
// Random.Range with ints excludes its upper bound, and numbers for unowned planes are folded onto
// owned ones.
if (Randomm)
{
if (TPlane)
{
// With planes 1 and 3 owned, Range(1, 5) gives 1 to 4. A 2 becomes 1 and a 4 becomes 3, so each
// owned plane gets even odds.
WhtPlane = UnityEngine.Random.Range(1, 5);
if (WhtPlane == 2)
{
WhtPlane = 1;
}
if (WhtPlane == 4)
{
WhtPlane = 3;
}
}
if (FiPlane)
{
// With planes 1, 3 and 5 owned, 1 to 6 is drawn and 2, 4 and 6 fold down, giving each plane a
// third.
WhtPlane = UnityEngine.Random.Range(1, 7);
if (WhtPlane == 2)
{
WhtPlane = 1;
}
if (WhtPlane == 4)
{
WhtPlane = 3;
}
if (WhtPlane == 6)
{
WhtPlane = 5;
}
}
if (SPlane)
{
// With planes 1, 2, 3 and 5 owned, a 4 is redrawn as 1 or 2 and a 6 becomes 5. Planes 1 and 2 get
// a quarter each, 3 a sixth and 5 a third.
WhtPlane = UnityEngine.Random.Range(1, 7);
if (WhtPlane == 4)
{
WhtPlane = UnityEngine.Random.Range(1, 3);
}
if (WhtPlane == 6)
{
WhtPlane = 5;
}
}
if (FPlane)
{
// With the cumulative flags LoadPlanes sets, owning plane 4 means planes 1 to 5 are all owned, so
// a plain draw of 1 to 5 needs no folding. The later tests widen it to 6, 7, 8 and 9.
WhtPlane = UnityEngine.Random.Range(1, 6);
}
if (SiPlane)
{
WhtPlane = UnityEngine.Random.Range(1, 7);
}
if (SePlane)
{
WhtPlane = UnityEngine.Random.Range(1, 8);
}
if (EPlane)
{
WhtPlane = UnityEngine.Random.Range(1, 9);
}
if (NPlane)
{
WhtPlane = UnityEngine.Random.Range(1, 10);
}
}
// Without random mode, this spawns the static WhtPlane as it currently stands.
StartPlane = WhtPlane;
PlaneChange();
// Same button rebuild as StartNow, needed because fields such as spB3NB belong to this instance
// and start from their authored values.
if (TPlane)
{
t3.gameObject.SetActive(true);
But3.gameObject.GetComponent<Button>().interactable = true;
spB3NB = spB3ANB;
spB2NB = spB2NORM;
But2.gameObject.GetComponent<Image>().sprite = spB2NORM;
But3.gameObject.GetComponent<Image>().sprite = spB3NB;
t2.gameObject.SetActive(false);
}
if (SPlane)
{
t5.gameObject.SetActive(true);
But5.gameObject.GetComponent<Button>().interactable = true;
spB5NB = spB5ANB;
spB4NB = spB4NORM;
But4.gameObject.GetComponent<Image>().sprite = spB4NORM;
But5.gameObject.GetComponent<Image>().sprite = spB5NB;
t4.gameObject.SetActive(false);
}
if (FPlane)
{
t6.gameObject.SetActive(true);
But6.gameObject.GetComponent<Button>().interactable = true;
spB6NB = spB6ANB;
spB5NB = spB5NORM;
But5.gameObject.GetComponent<Image>().sprite = spB5NORM;
But6.gameObject.GetComponent<Image>().sprite = spB6NB;
t5.gameObject.SetActive(false);
}
if (FiPlane)
{
if (!SPlane)
{
t4.gameObject.SetActive(true);
}
else
{
t4.gameObject.SetActive(false);
}
But4.gameObject.GetComponent<Button>().interactable = true;
if (!SPlane)
{
spB4NB = spB4ANB;
}
else
{
spB4NB = spB4NORM;
}
spB3NB = spB3NORM;
But3.gameObject.GetComponent<Image>().sprite = spB3NORM;
But4.gameObject.GetComponent<Image>().sprite = spB4NB;
t3.gameObject.SetActive(false);
}
if (SiPlane)
{
t7.gameObject.SetActive(true);
But7.gameObject.GetComponent<Button>().interactable = true;
spB7NB = spB7ANB;
spB6NB = spB6NORM;
But6.gameObject.GetComponent<Image>().sprite = spB6NORM;
But7.gameObject.GetComponent<Image>().sprite = spB7NB;
t6.gameObject.SetActive(false);
}
if (SePlane)
{
t8.gameObject.SetActive(true);
But8.gameObject.GetComponent<Button>().interactable = true;
spB8NB = spB8ANB;
spB7NB = spB7NORM;
But7.gameObject.GetComponent<Image>().sprite = spB7NORM;
But8.gameObject.GetComponent<Image>().sprite = spB8NB;
t7.gameObject.SetActive(false);
}
if (EPlane)
{
t9.gameObject.SetActive(true);
But9.gameObject.GetComponent<Button>().interactable = true;
spB9NB = spB9ANB;
spB8NB = spB8NORM;
But8.gameObject.GetComponent<Image>().sprite = spB8NORM;
But9.gameObject.GetComponent<Image>().sprite = spB9NB;
t8.gameObject.SetActive(false);
}
if (NPlane)
{
spB9NB = spB9NORM;
But9.gameObject.GetComponent<Image>().sprite = spB9NORM;
t9.gameObject.SetActive(false);
}
}
}

/// <summary>
/// Swaps the spawned plane to WhtPlane, but only if that plane is owned. Plane 1 is always allowed;
/// an unowned or out-of-range number does nothing. On a match it sends PlaneN to BACK and Empty,
/// sends Destr to the old instance when start is set, spawns plN, reports the number to Save, and
/// resets Button2, Button3 and BACK. The &amp; on two bools evaluates both sides, which here has no
/// side effects.
/// </summary>
public virtual void PlaneChange()
{
if (WhtPlane == 1)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl1, new Vector2(Empty.transform.position.x, Empty.transform.position.y), pl1.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
// For the first three planes SpriteIs does not follow the plane number: plane 1 sends 3, plane 2
// sends 2 and plane 3 sends 1. Planes 4 to 9 send their own number.
Best.gameObject.SendMessage("SpriteIs", 3);
// SendMessage on this object reaches every component on it that has a PlaneIs method.
this.gameObject.SendMessage("PlaneIs", 1);
}
if (WhtPlane == 2 & SPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl2, Empty.transform.position, pl2.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 2);
this.gameObject.SendMessage("PlaneIs", 2);
}
if (WhtPlane == 3 & TPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl3, Empty.transform.position, pl3.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 1);
this.gameObject.SendMessage("PlaneIs", 3);
}
if (WhtPlane == 4 & FPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl4, Empty.transform.position, pl4.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 4);
this.gameObject.SendMessage("PlaneIs", 4);
}
if (WhtPlane == 5 & FiPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl5, Empty.transform.position, pl5.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 5);
this.gameObject.SendMessage("PlaneIs", 5);
}
if (WhtPlane == 6 & SiPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl6, Empty.transform.position, pl6.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 6);
this.gameObject.SendMessage("PlaneIs", 6);
}
if (WhtPlane == 7 & SePlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl7, Empty.transform.position, pl7.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 7);
this.gameObject.SendMessage("PlaneIs", 7);
}
if (WhtPlane == 8 & EPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl8, Empty.transform.position, pl8.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 8);
this.gameObject.SendMessage("PlaneIs", 8);
}
if (WhtPlane == 9 & NPlane)
{
this.BACK.gameObject.SendMessage("Plane" + WhtPlane);
Empty.gameObject.SendMessage("Plane" + WhtPlane);
if (start)
{
Plane.gameObject.SendMessage("Destr");
}
Plane = (GameObject) GameObject.Instantiate(pl9, Empty.transform.position, pl9.transform.rotation);
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NowPlane", WhtPlane);
Plane.gameObject.SendMessage("Plane" + WhtPlane);
Button2.gameObject.SendMessage("StartAgain");
Button3.gameObject.SendMessage("StartAgain");
this.BACK.gameObject.SendMessage("StartAgain2");
Best.gameObject.SendMessage("SpriteIs", 9);
this.gameObject.SendMessage("PlaneIs", 9);
}
}

/// <summary>
/// Only sets the static flag. The draw happens on the next Start, and any successful selection
/// clears the flag again.
/// </summary>
public virtual void RandomOn()
{
Randomm = true;
}

public virtual void RandomOff()
{
Randomm = false;
}

public virtual void ScoreIs( int Score )
{
RealScore = Score;
}

/// <summary>
/// Handles a press on plane button NumberP. Blocks run in the order 1, 3, 2, 4, 5, 6, 7, 8, 9. When
/// WhtPlane matches, a block buys or selects its plane; otherwise it resets that plane's button to
/// its unselected sprite. Selecting clears random mode, sets start, spawns through PlaneChange when
/// allow is set, sends Off to CheckBut and records StartPlane. A refused purchase plays NOAUD,
/// sends Go to NoMoney and puts WhtPlane back to StartPlane.
/// </summary>
public virtual void WhatAFuckIsPlaneIs( int NumberP )
{
WhtPlane = NumberP;
// Plane 1 costs nothing and needs no flag, so it is selected directly.
if (WhtPlane == 1)
{
Randomm = false;
start = true;
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 1;
But1.gameObject.GetComponent<Image>().sprite = spB1B;
}
else
{
But1.gameObject.GetComponent<Image>().sprite = spB1NB;
}
if (WhtPlane == 3)
{
// Prices: planes 3 and 5 cost 35, plane 2 costs 55, plane 4 costs 80, plane 6 costs 85, plane 7
// costs 140, plane 8 costs 170 and plane 9 costs 230. The !TPlane test stops an owned plane from
// being charged again; with RealScore at 40, a first press on plane 3 leaves 5.
if (RealScore >= 35 & !TPlane)
{
RealScore -= 35;
CoinsUi.gameObject.SendMessage("Minus", 35);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
TPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
// Each purchase sends Save a message named after the flag it sets, TPlane here.
this.Save.gameObject.SendMessage("TPlane");
// Buying plane 3 enables But3, which is plane 5. Its spB3NB becomes spB3ANB, so the plane-5 block
// below keeps that look when it resets the button.
But3.gameObject.GetComponent<Button>().interactable = true;
But3.gameObject.GetComponent<Image>().sprite = spB3ANB;
t3.gameObject.SetActive(true);
t2.gameObject.SetActive(false);
spB3NB = spB3ANB;
spB2NB = spB2NORM;
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Show");
}
else if (!TPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
// True whether the plane was owned before or was just bought, so a purchase also selects the plane
// at once.
if (TPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 3;
But2.gameObject.GetComponent<Image>().sprite = spB2B;
}
else
{
// With the purchase refused, WhtPlane reverts, so the blocks below and the final pass treat the
// previous plane as the selected one.
WhtPlane = StartPlane;
}
}
else
{
But2.gameObject.GetComponent<Image>().sprite = spB2NB;
}
// Plane 2 sits on But4, and buying it enables But5, which is plane 4.
if (WhtPlane == 2)
{
if (RealScore >= 55 & !SPlane)
{
RealScore -= 55;
CoinsUi.gameObject.SendMessage("Minus", 55);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
SPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("SPlane");
But5.gameObject.GetComponent<Button>().interactable = true;
// spB5NB is only stored here; the else branch of the plane-4 block applies it later in this same
// call.
spB4NB = spB4NORM;
spB5NB = spB5ANB;
t4.gameObject.SetActive(false);
t5.gameObject.SetActive(true);
}
else if (!SPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (SPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 2;
But4.gameObject.GetComponent<Image>().sprite = spB4B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But4.gameObject.GetComponent<Image>().sprite = spB4NB;
}
if (WhtPlane == 4)
{
if (RealScore >= 80 & !FPlane)
{
RealScore -= 80;
CoinsUi.gameObject.SendMessage("Minus", 80);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
FPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("FPlane");
But6.gameObject.GetComponent<Button>().interactable = true;
spB5NB = spB5NORM;
spB6NB = spB6ANB;
t6.gameObject.SetActive(true);
t5.gameObject.SetActive(false);
}
else if (!FPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (FPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 4;
But5.gameObject.GetComponent<Image>().sprite = spB5B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But5.gameObject.GetComponent<Image>().sprite = spB5NB;
}
if (WhtPlane == 5)
{
if (RealScore >= 35 & !FiPlane)
{
RealScore -= 35;
CoinsUi.gameObject.SendMessage("Minus", 35);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
FiPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("FiPlane");
// Plane 5 unlocks But4, which is plane 2. That block has already run in this call, so the sprite
// is set directly here instead of through an else branch.
But4.gameObject.GetComponent<Button>().interactable = true;
spB3NB = spB3NORM;
spB4NB = spB4ANB;
But4.gameObject.GetComponent<Image>().sprite = spB4ANB;
t4.gameObject.SetActive(true);
t3.gameObject.SetActive(false);
}
else if (!FiPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (FiPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 5;
But3.gameObject.GetComponent<Image>().sprite = spB3B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But3.gameObject.GetComponent<Image>().sprite = spB3NB;
}
if (WhtPlane == 6)
{
if (RealScore >= 85 & !SiPlane)
{
RealScore -= 85;
CoinsUi.gameObject.SendMessage("Minus", 85);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
SiPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("SiPlane");
But7.gameObject.GetComponent<Button>().interactable = true;
spB6NB = spB6NORM;
spB7NB = spB7ANB;
t7.gameObject.SetActive(true);
t6.gameObject.SetActive(false);
}
else if (!SiPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (SiPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 6;
But6.gameObject.GetComponent<Image>().sprite = spB6B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But6.gameObject.GetComponent<Image>().sprite = spB6NB;
}
if (WhtPlane == 7)
{
if (RealScore >= 140 & !SePlane)
{
RealScore -= 140;
CoinsUi.gameObject.SendMessage("Minus", 140);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
SePlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("SePlane");
But8.gameObject.GetComponent<Button>().interactable = true;
spB7NB = spB7NORM;
spB8NB = spB8ANB;
t8.gameObject.SetActive(true);
t7.gameObject.SetActive(false);
}
else if (!SePlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (SePlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 7;
But7.gameObject.GetComponent<Image>().sprite = spB7B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But7.gameObject.GetComponent<Image>().sprite = spB7NB;
}
if (WhtPlane == 8)
{
if (RealScore >= 170 & !EPlane)
{
RealScore -= 170;
CoinsUi.gameObject.SendMessage("Minus", 170);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
EPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("EPlane");
// Buying plane 8 enables But9, the last plane.
But9.gameObject.GetComponent<Button>().interactable = true;
spB8NB = spB8NORM;
spB9NB = spB9ANB;
t9.gameObject.SetActive(true);
t8.gameObject.SetActive(false);
}
else if (!EPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (EPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 8;
But8.gameObject.GetComponent<Image>().sprite = spB8B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But8.gameObject.GetComponent<Image>().sprite = spB8NB;
}
if (WhtPlane == 9)
{
if (RealScore >= 230 & !NPlane)
{
RealScore -= 230;
CoinsUi.gameObject.SendMessage("Minus", 230);
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.7f);
}
NPlane = true;
this.Save = UnityEngine.GameObject.FindGameObjectWithTag("Save");
this.Save.gameObject.SendMessage("NPlane");
// Plane 9 unlocks nothing further, so no button is enabled.
spB9NB = spB9NORM;
t9.gameObject.SetActive(false);
}
else if (!NPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(NOAUD, 0.9f);
}
this.NoMoney.gameObject.SendMessage("Go");
}
if (NPlane)
{
if (AllowSound)
{
this.GetComponent<AudioSource>().PlayOneShot(YESAUD, 0.18f);
}
Randomm = false;
start = true;
if (allow)
{
PlaneChange();
}
checkBox = UnityEngine.GameObject.FindGameObjectWithTag("CheckBut");
checkBox.gameObject.SendMessage("Off");
StartPlane = 9;
But9.gameObject.GetComponent<Image>().sprite = spB9B;
}
else
{
WhtPlane = StartPlane;
}
}
else
{
But9.gameObject.GetComponent<Image>().sprite = spB9NB;
}
// Marks the button of whatever WhtPlane ended as. Take StartPlane 1 and a press on plane 3 with
// too few coins: the plane-1 block saw 3 and set But1 to spB1NB, then the plane-3 block reverted
// WhtPlane to 1. Without this pass, But1 would stay unselected.
if (WhtPlane == 1)
{
But1.gameObject.GetComponent<Image>().sprite = spB1B;
}
if (WhtPlane == 2)
{
But4.gameObject.GetComponent<Image>().sprite = spB4B;
}
if (WhtPlane == 3)
{
But2.gameObject.GetComponent<Image>().sprite = spB2B;
}
if (WhtPlane == 4)
{
But5.gameObject.GetComponent<Image>().sprite = spB5B;
}
if (WhtPlane == 5)
{
But3.gameObject.GetComponent<Image>().sprite = spB3B;
}
if (WhtPlane == 6)
{
But6.gameObject.GetComponent<Image>().sprite = spB6B;
}
if (WhtPlane == 7)
{
But7.gameObject.GetComponent<Image>().sprite = spB7B;
}
if (WhtPlane == 8)
{
But8.gameObject.GetComponent<Image>().sprite = spB8B;
}
if (WhtPlane == 9)
{
But9.gameObject.GetComponent<Image>().sprite = spB9B;
}
}

/// <summary>
/// After this, presses still buy and record planes but PlaneChange is skipped, so the spawned plane
/// stays as it is.
/// </summary>
public virtual void AllowOff()
{
allow = false;
}

public virtual void Main()
{
}
}
