/*
 * Builds a side-scrolling world ahead of the object tagged "PlaneEm" while it moves right along x.
 * Each frame Update checks two moving x thresholds: i spawns background tiles with optional town
 * fires, and i2 spawns building obstacles with optional building fires. The Back methods are
 * reached by message from elsewhere. They switch the tile prefabs, the sprites and the building
 * prefabs to one theme and record that theme in the static whtback. The static Cityes, NoMon and
 * whtback carry progress, and the Save object is kept in step with them via SendMessage. Start
 * must locate planeeEm before anything reads its position, and no buildings appear until Go has
 * been called.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;
using System;

[System.Serializable]
public class Environment : MonoBehaviour
{
    /// <summary>
    /// Overwritten in Start by a tag lookup, so any value set in the inspector is discarded.
    /// </summary>
    public Transform planeeEm;
    /// <summary>
    /// The three tile prefabs Update picks from at random; the Back methods replace them with one
    /// themed set.
    /// </summary>
    public GameObject Env;
    public GameObject Env2;
    public GameObject Env3;
    /// <summary>
    /// Scene objects, not prefabs: the Back methods copy the first, second and third tile sprites
    /// of the chosen theme onto them, and some Back methods also move them to the new Y.
    /// </summary>
    public GameObject EnvSpec;
    public GameObject EnvSpec2;
    public GameObject EnvSpec3;

    public GameObject cityD1;
    public GameObject cityD2;
    public GameObject cityD3;

    public GameObject cityN1;
    public GameObject cityN2;
    public GameObject cityN3;

    public GameObject westN1;
    public GameObject westN2;
    public GameObject westN3;

    public GameObject westD1;
    public GameObject westD2;
    public GameObject westD3;

    public GameObject medievN1;
    public GameObject medievN2;
    public GameObject medievN3;

    public GameObject medievD1;
    public GameObject medievD2;
    public GameObject medievD3;

    public GameObject dinosN1;
    public GameObject dinosN2;
    public GameObject dinosN3;

    public GameObject dinosD1;
    public GameObject dinosD2;
    public GameObject dinosD3;

    public GameObject zimaN1;
    public GameObject zimaN2;
    public GameObject zimaN3;

    public GameObject zimaD1;
    public GameObject zimaD2;
    public GameObject zimaD3;

    public GameObject moon1;
    public GameObject moon2;
    public GameObject moon3;

    public GameObject moon12;
    public GameObject moon22;
    public GameObject moon32;

    public GameObject Building;
    public GameObject Building2;
    public GameObject BuildingForWest;
    public GameObject BuildingForMediev;
    public GameObject BuildingForDinos;
    public GameObject BuildingForCity;
    public GameObject BuildingForZima;
    public GameObject BuildingForMoon;

    public GameObject Building2ForWest;
    public GameObject Building2ForMediev;
    public GameObject Building2ForDinos;
    public GameObject Building2ForCity;
    public GameObject Building2ForZima;

    public Sprite BuildingCity;
    public Sprite BuildingCityN;
    public Sprite BuildingWest;
    public Sprite BuildingWestN;
    public Sprite BuildingMediev;
    public Sprite BuildingMedievN;
    public Sprite BuildingDinos;
    public Sprite BuildingDinosN;
    public Sprite BuildingZima;
    public Sprite BuildingZimaN;
    public Sprite BuildingMoon;

    /// <summary>
    /// X threshold for the next background tile; each spawn moves it on by 31.28. The first tile
    /// appears once the plane reaches x = -60.6, the next at -29.32.
    /// </summary>
    public float i = -60.6f;
    /// <summary>
    /// X of the newest tile; each spawn adds 34.75989 before placing, so the first tile lands at
    /// 71.25411. It moves on farther than i per tile, so tiles stay ahead of the plane.
    /// </summary>
    public float j1 = 36.49422f;
    /// <summary>
    /// X threshold for the next building and also its spawn x; Go sets it relative to the plane,
    /// and each spawn adds 40.
    /// </summary>
    public float i2 = 0;
    public float iSky = 0;
    public float jSky = 0;
    public float RX = 0;
    /// <summary>
    /// Vertical centre of the current building, drawn from [-4.1, 7]; the building fires are placed
    /// 3.711431 above and below it.
    /// </summary>
    public float RY = 0;
    /// <summary>
    /// Set by Go; together with s it gates building spawns.
    /// </summary>
    public bool allowBuild = false;
    /// <summary>
    /// Set by Go; needed, with BackFire, before background tiles get town fires.
    /// </summary>
    public bool allowBF = false;
    /// <summary>
    /// Both come from the int overload of Random.Range(1, 4), so each is 1, 2 or 3.
    /// </summary>
    public int WhatEnv = 0;
    public int WhatFire = 0;
    /// <summary>
    /// Drawn from Random.Range(1, 6), so 1 to 5; a value of 3 or more (3 in 5) lets a building fire
    /// spawn.
    /// </summary>
    public int WhatFire2 = 0;
    public GameObject FireTown;
    public GameObject FireBuild;

    /// <summary>
    /// Master switch for both spawn blocks in Update; Start turns it on.
    /// </summary>
    public bool s = false;

    [NonSerialized]
    public static int Coins = 0;

    public GUISkin theSkin;
    private float screenW;
    private float screenH;

    public float Swidt = 70;
    public float Sheigh = 70;
    public float posX = 0;
    public float posY = 0;

    /// <summary>
    /// Height for new tiles and for EnvSpec; the west and medieval themes set -8.378547, the others
    /// -6.97.
    /// </summary>
    public float Y = -8.378547f;
    /// <summary>
    /// Lets town fires spawn with background tiles; several Back methods clear it, and FireBackOn
    /// restores it.
    /// </summary>
    public bool BackFire = true;
    /// <summary>
    /// Both flags must be true for building fires. FireBuildOff2 clears BackFireB2, and no method
    /// here sets it back to true.
    /// </summary>
    public bool BackFireB = true;
    public bool BackFireB2 = true;
    /// <summary>
    /// Counts building spawn steps from 0, checked before it is incremented. For example, 7 means
    /// the eighth step, when the city theme can place Building2.
    /// </summary>
    public int HowMuchB = 0;

    public int ScoreIs = 0;

    [NonSerialized]
    public static int whtback = 0;

    /// <summary>
    /// Each flag is needed, besides the count and theme, for Building2 to appear: UFO at stage 3,
    /// Witch at 4, Santa at 5.
    /// </summary>
    public bool Santa  = false;
    public bool UFO  = false;
    public bool Witch  = false;

    public GameObject Save;
    [NonSerialized]
    public static int Cityes = 1;

    public int OldCityes = 0;
    /// <summary>
    /// Set by the win branch; from then on the normal-building branch places nothing.
    /// </summary>
    public bool OneH = false;

    public GameObject Money;
    public GameObject Planee;

    public AudioClip BUYAUD;

    public bool SecBuild = false;

    [NonSerialized]
    public static int NoMon = 0;

    public GameObject Coinss;
    public GameObject Musicc;

    /// <summary>
    /// Resets the fields used at the start of a run. It reads planeeEm, so planeeEm must already be
    /// set, and it leaves i and i2 unchanged.
    /// </summary>
    public void StartStart()
    {
        iSky = planeeEm.transform.position.x + 57.36f;
        jSky = 0;
        allowBuild = false;
        j1 = 36.49422f;
    }

    /// <summary>
    /// Turns on building spawns and building-area town fires. i2 is set 40 ahead of the plane, so
    /// the plane must advance 40 before the first building appears. That building is then placed a
    /// further 40 ahead, at the plane's Go-time x + 80.
    /// </summary>
    public void Go()
    {
        allowBuild = true;
        i2 = planeeEm.transform.position.x + 40;
        allowBF = true;
    }


    void Start()
    {
        // Spawning starts enabled, but buildings still wait for Go through allowBuild.
        s = true;
        SecBuild = false;
        // Must come before StartStart, which reads planeeEm's position.
        planeeEm = GameObject.FindGameObjectWithTag("PlaneEm").transform;
        StartStart();
        // Reapplies the stored NoMon state in the same way as LoadMon, because the static value
        // outlives the object.
        if (NoMon == 13)
        {
            Coinss.gameObject.SendMessage("Hide");
            gameObject.name = "EnvironNear2";
        }
        // Stage 7 is reached after the win branch; the same message is sent from LoadCityes and
        // from the win branch.
        if (Cityes == 7)
            GameObject.FindGameObjectWithTag("BACKTAG").gameObject.SendMessage("NoAsr");
    }

    void Update()
    {
        screenW = Screen.width;
        screenH = Screen.height;

        // One tile per frame at most; if the plane jumps several steps past i, later frames catch
        // up one tile at a time.
        if(s)
        if (planeeEm.transform.position.x >= i)
        {
            i = i + 31.28f;
            WhatEnv = UnityEngine.Random.Range(1, 4);
            WhatFire = UnityEngine.Random.Range(1, 4);

            if (WhatEnv == 1)
            {
                j1 = j1 + 34.75989f;
                Instantiate(Env, new Vector3(j1, Y, 0), Env.transform.rotation);
                // WhatFire >= 2 holds for 2 and 3, a 2 in 3 chance. Tile 1 gets two fires and
                // tiles 2 and 3 get one, each within 17 units of the tile's x.
                if(WhatFire >= 2f && allowBF && BackFire)
                {
                    Instantiate(FireTown, new Vector3(UnityEngine.Random.Range(j1-17f, j1 + 17f), UnityEngine.Random.Range(-12.69979f, -10.11388f), -2.63f), FireTown.transform.rotation);
                    Instantiate(FireTown, new Vector3(UnityEngine.Random.Range(j1 - 17f, j1 + 17f), UnityEngine.Random.Range(-12.69979f, -10.11388f), -2.63f), FireTown.transform.rotation);
                }
            }

            if (WhatEnv == 2)
            {
                j1 = j1 + 34.75989f;
                Instantiate(Env2, new Vector3(j1, Y, 0), Env2.transform.rotation);
                if (WhatFire >= 2f && allowBF && BackFire)
                    Instantiate(FireTown, new Vector3(UnityEngine.Random.Range(j1 - 17f, j1 + 17f), UnityEngine.Random.Range(-12.69979f, -10.11388f), -2.63f), FireTown.transform.rotation);
            }

            if (WhatEnv == 3)
            {
                j1 = j1 + 34.75989f;
                Instantiate(Env3, new Vector3(j1, Y, 0), Env3.transform.rotation);
                if (WhatFire >= 2f && allowBF && BackFire)
                    Instantiate(FireTown, new Vector3(UnityEngine.Random.Range(j1 - 17f, j1 + 17f), UnityEngine.Random.Range(-12.69979f, -10.11388f), -2.63f), FireTown.transform.rotation);
            }


        }

        if (s)
        if (planeeEm.transform.position.x >= i2 && allowBuild)
        {
            // Float Random.Range includes both ends, so RY is between -4.1 and 7 inclusive.
            RY = UnityEngine.Random.Range(-4.1f, 7f);
            WhatFire2 = UnityEngine.Random.Range(1, 6);

            // Incremented before use, so each building lands exactly on the new threshold.
            i2 = i2 + 40;
            // At most one branch runs. A special Building2 at fixed height 7.2 replaces the normal
            // building only when the step count, the theme and the stage all match. It reuses
            // Building's rotation.
            if(HowMuchB == 7 && whtback == 1 && Cityes == 1)
            {
                Instantiate(Building2, new Vector3(i2, 7.2f, -5), Building.transform.rotation);
            }else if(HowMuchB == 9 && whtback == 2 && Cityes == 2)
            {
                Instantiate(Building2, new Vector3(i2, 7.2f, -5), Building.transform.rotation);
            }else if(HowMuchB == 11 && whtback == 3 && Cityes == 3 && UFO)
            {
                Instantiate(Building2, new Vector3(i2, 7.2f, -5), Building.transform.rotation);
            }else if(HowMuchB == 17 && whtback == 4 && Cityes == 4 && Witch)
            {
                Instantiate(Building2, new Vector3(i2, 7.2f, -5), Building.transform.rotation);
            }else if(HowMuchB == 22 && whtback == 5 && Cityes == 5 && Santa)
            {
                Instantiate(Building2, new Vector3(i2, 7.2f, -5), Building.transform.rotation);
            }else if(HowMuchB == 44 && Cityes == 6)
            {
                // Blocks every later normal building, because the else branch checks it.
                OneH = true;

                Money.GetComponent<Canvas>().enabled = false;
                Planee = GameObject.FindGameObjectWithTag("Plane");
                Planee.gameObject.SendMessage("YouWin");
                Musicc = GameObject.FindGameObjectWithTag("Mus");
                Musicc.gameObject.SendMessage("Win");

                // Set before HMCityes is sent so the save records 7. It also stops this branch
                // from matching again.
                Cityes = 7;
                Save = GameObject.FindGameObjectWithTag("Save");
                // The coins of this run are handed over too, or savestuff writes the last saved total.
                Save.gameObject.SendMessage("ScoreIs", CoinsUiJav.playerscore);
                Save.gameObject.SendMessage("HMCityes", Cityes);

                // SendMessage runs the receivers at once, so savestuff is sent last and runs after
                // ScoreIs and HMCityes have been delivered.
                Save.gameObject.SendMessage("savestuff");

                GameObject.FindGameObjectWithTag("BACKTAG").gameObject.SendMessage("NoAsr");

            }
            else
            {
                if(!OneH)
                Instantiate(Building, new Vector3(i2, RY, -5), Building.transform.rotation);
            }
            // Counts every step, including special, win and suppressed ones, so the thresholds
            // above count steps, not visible buildings.
            HowMuchB++;
            
            // Lower fire, between -12.01 and RY - 3.711431. With RY at least -4.1, the upper bound
            // is at least -7.81, so the range never inverts.
            if(WhatFire2 >= 3 && BackFireB && BackFireB2)
                Instantiate(FireBuild, new Vector3(UnityEngine.Random.Range(i2-2.22273f, i2+2.22273f), UnityEngine.Random.Range(-12.01f, RY-3.711431f), -6.384944f), FireBuild.transform.rotation);

            // A new roll, so the upper fire is decided independently, again with a 3 in 5 chance.
            WhatFire2 = UnityEngine.Random.Range(1, 6);
            // Upper fire, between RY + 3.711431 and 11.77744. With RY at most 7, the lower bound
            // is at most 10.71, so this range never inverts either.
            if(WhatFire2 >= 3 && BackFireB && BackFireB2)
                Instantiate(FireBuild, new Vector3(UnityEngine.Random.Range(i2 - 2.22273f, i2 + 2.22273f), UnityEngine.Random.Range(RY + 3.711431f, 11.77744f), -6.384944f), FireBuild.transform.rotation);
        }
    }

    public void Score()
    {
    }

    public void YouCan2()
    {
        // Each call raises the shared stage by one and reports the new value to the Save object.
        Cityes++;
        Save = GameObject.FindGameObjectWithTag("Save");
        Save.gameObject.SendMessage("HMCityes", Cityes);
    }

    public void LoadCityes(int OldCityes)
    {
        // The parameter hides the instance field of the same name, so only the static Cityes is
        // written.
        Cityes = OldCityes;

        if (Cityes == 7)
            GameObject.FindGameObjectWithTag("BACKTAG").gameObject.SendMessage("NoAsr");
    }

    public void LoadMon(int OldMon)
    {
        // Restores the stored value. When it equals 13, it applies the same hide and rename as
        // Start.
        NoMon = OldMon;
        if (NoMon == 13)
        {
            Coinss.gameObject.SendMessage("Hide");
            gameObject.name = "EnvironNear2";
        }

    }

    public void SantaOn()
    {
        // Also sets NoMon to 13, saves it through HMNoMon and applies the hide and rename right
        // away.
        Santa = true;
        NoMon = 13;
        Save = GameObject.FindGameObjectWithTag("Save");
        Save.gameObject.SendMessage("HMNoMon", NoMon);
        gameObject.name = "EnvironNear2";
        Coinss.gameObject.SendMessage("Hide");
    }
    public void SantaOff()
    {
        // Clears only the flag; NoMon stays 13, and the object's name and Coinss are not restored.
        Santa = false;
    }

    public void UFOOn()
    {
        // Lets Building2 appear at stage 3 in theme 3; UFOOff withdraws it.
        UFO = true;
    }

    public void UFOOff()
    {
        UFO = false;
    }

    public void WitchOn()
    {
        // Lets Building2 appear at stage 4 in theme 4; WitchOff withdraws it.
        Witch = true;
    }

    public void WitchOff()
    {
        Witch = false;
    }

    //Back

    public void Back22()
    {
        // The Back methods share one pattern. Changing the SpriteRenderer on the Building prefabs
        // affects every later Instantiate of them. This west method resets Y but, unlike the city,
        // dinos, zima and moon ones, does not move EnvSpec, and it changes no fire flag.
        Y = -8.378547f;
        whtback = 2;
        Env = westD1;
        Env2 = westD2;
        Env3 = westD3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = westD1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = westD2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = westD3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Building = BuildingForWest;
        Building2 = Building2ForWest;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingWest;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingWest;
    }

    public void Back23()
    {
        // Same as Back22 with the west N set and the BuildingWestN sprite.
        Y = -8.378547f;
        whtback = 2;
        Env = westN1;
        Env2 = westN2;
        Env3 = westN3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = westN1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = westN2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = westN3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Building = BuildingForWest;
        Building2 = Building2ForWest;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingWestN;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingWestN;
    }

    public void Back32()
    {
        // Medieval theme. It clears BackFireB, so building fires stop until FireBuildOn, while
        // town fires are left as they were.
        Y = -8.378547f;
        whtback = 4;
        Env = medievD1;
        Env2 = medievD2;
        Env3 = medievD3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = medievD1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = medievD2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = medievD3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Building = BuildingForMediev;
        Building2 = Building2ForMediev;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMediev;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMediev;
        BackFireB = false;
    }

    public void Back33()
    {
        // Same as Back32 with the medieval N set and the BuildingMedievN sprite.
        Y = -8.378547f;
        whtback = 4;
        Env = medievN1;
        Env2 = medievN2;
        Env3 = medievN3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = medievN1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = medievN2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = medievN3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Building = BuildingForMediev;
        Building2 = Building2ForMediev;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMedievN;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMedievN;
        BackFireB = false;
    }

    public void Back42()
    {
        // Dinos theme. It moves EnvSpec to the new Y, because Update only uses Y for new tiles,
        // and it turns off both kinds of fire.
        whtback = 3;
        Env = dinosD1;
        Env2 = dinosD2;
        Env3 = dinosD3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = dinosD1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = dinosD2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = dinosD3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForDinos;
        Building2 = Building2ForDinos;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingDinos;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingDinos;
        BackFire = false;
        BackFireB = false;
    }

    public void Back43()
    {
        // Same as Back42 with the dinos N set and the BuildingDinosN sprite.
        whtback = 3;
        Env = dinosN1;
        Env2 = dinosN2;
        Env3 = dinosN3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = dinosN1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = dinosN2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = dinosN3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForDinos;
        Building2 = Building2ForDinos;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingDinosN;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingDinosN;
        BackFire = false;
        BackFireB = false;
    }

    public void Back12()
    {
        // City theme. It sets no fire flag, so fires stay off if an earlier theme turned them off.
        whtback = 1;
        Env = cityD1;
        Env2 = cityD2;
        Env3 = cityD3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = cityD1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = cityD2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = cityD3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForCity;
        Building2 = Building2ForCity;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingCity;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingCity;
    }

    public void Back13()
    {
        // Same as Back12 with the city N set and the BuildingCityN sprite.
        whtback = 1;
        Env = cityN1;
        Env2 = cityN2;
        Env3 = cityN3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = cityN1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = cityN2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = cityN3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForCity;
        Building2 = Building2ForCity;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingCityN;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingCityN;
    }

    public void Back52()
    {
        // Zima theme, handled like dinos: EnvSpec is moved and both fire kinds are turned off.
        whtback = 5;
        Env = zimaD1;
        Env2 = zimaD2;
        Env3 = zimaD3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = zimaD1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = zimaD2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = zimaD3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForZima;
        Building2 = Building2ForZima;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingZima;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingZima;
        BackFire = false;
        BackFireB = false;
    }

    public void Back53()
    {
        // Same as Back52 with the zima N set and the BuildingZimaN sprite.
        whtback = 5;
        Env = zimaN1;
        Env2 = zimaN2;
        Env3 = zimaN3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = zimaN1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = zimaN2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = zimaN3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForZima;
        Building2 = Building2ForZima;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingZimaN;
        Building2.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingZimaN;
        BackFire = false;
        BackFireB = false;
    }

    public void Back62()
    {
        // Moon theme. Building2 keeps the previous theme's prefab, but every Building2 branch in
        // Update needs whtback from 1 to 5, so none matches while this theme is set.
        whtback = 6;
        Env = moon1;
        Env2 = moon2;
        Env3 = moon3;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = moon1.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = moon2.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = moon3.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForMoon;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMoon;
        BackFire = false;
        BackFireB = false;
    }

    public void Back63()
    {
        whtback = 6;
        // Same as Back62 with the moon12, moon22 and moon32 set; both moon variants share
        // BuildingMoon.
        Env = moon12;
        Env2 = moon22;
        Env3 = moon32;
        EnvSpec.gameObject.GetComponent<SpriteRenderer>().sprite = moon12.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec2.gameObject.GetComponent<SpriteRenderer>().sprite = moon22.gameObject.GetComponent<SpriteRenderer>().sprite;
        EnvSpec3.gameObject.GetComponent<SpriteRenderer>().sprite = moon32.gameObject.GetComponent<SpriteRenderer>().sprite;
        Y = -6.97f;
        EnvSpec.gameObject.transform.position = new Vector3(EnvSpec.gameObject.transform.position.x, Y, EnvSpec.gameObject.transform.position.z);
        EnvSpec2.gameObject.transform.position = new Vector3(EnvSpec2.gameObject.transform.position.x, Y, EnvSpec2.gameObject.transform.position.z);
        EnvSpec3.gameObject.transform.position = new Vector3(EnvSpec3.gameObject.transform.position.x, Y, EnvSpec3.gameObject.transform.position.z);
        Building = BuildingForMoon;
        Building.gameObject.GetComponent<SpriteRenderer>().sprite = BuildingMoon;
        BackFire = false;
        BackFireB = false;
    }

    public void FireBackOn()
    {
        // Town fires also need allowBF, which only Go sets.
        BackFire = true;
    }

    public void FireBuildOn()
    {
        // BackFireB2 must also be true for building fires to return.
        BackFireB = true;
    }

    public void FireBackOff()
    {
        BackFire = false;
    }

    public void FireBuildOff()
    {
        BackFireB = false;
    }

    public void FireBuildOff2()
    {
        BackFireB2 = false;
    }

    /// <summary>
    /// As an iterator, this does nothing unless started with StartCoroutine. It then waits 0.1 s
    /// and plays BUYAUD at volume 0.55 on this object's AudioSource.
    /// </summary>
    IEnumerator Rewa()
    {
        yield return new WaitForSeconds(0.1f);
        GetComponent<AudioSource>().PlayOneShot(BUYAUD, 0.55F);
    }
}
