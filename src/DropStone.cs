/*
 * Computes how many stones each kind of drop is worth, spawns stone, fever stone, box and wing box
 * objects, and pays the value into MainStone when a payout method is called. Start restores the
 * wing box countdown and starts Stoencheck, a per-frame coroutine. Each pass reads luck from
 * HeroManager, collection skill counts from Party, monster HP and stage from MonManager, and the
 * doubling flag Skill_Item_Cool.timecheck[7]. It then recomputes mon_stoen, boss_stoen and
 * fever_stoen, and BossStoen picks the Stoennum that kingstoneup divides the boss reward by.
 * Payout methods use whatever values the latest pass left.
 */
using UnityEngine;
using System;
using System.Collections;

public class DropStone : MonoBehaviour
{

    private static DropStone m_Instance;

	/// <summary>
	/// Finds the first DropStone in the scene on first use and caches it; if none exists it returns
	/// null and searches again on the next access.
	/// </summary>
	public static DropStone instance
	{
		get
		{
			if(m_Instance == null)
			{
				m_Instance = FindObjectOfType(typeof(DropStone)) as DropStone;
			}
			
			return m_Instance;
		}
	}
    /// <summary>
    /// Overwritten every frame from MonManager.stage, so the initial 1 only holds before the first
    /// Stoencheck pass.
    /// </summary>
    public int stage = 1;
    private int i, j;
    private int Lucky;
    /// <summary>
    /// Percent threshold that Stonedrop compares its roll against; copied from HeroManager.luck
    /// each frame.
    /// </summary>
    double luck;

    public GameObject stone;
    public GameObject fever_stone;
    public GameObject box;
    public GameObject wingbox;

    public GameObject party;
    public GameObject mon;

    public double basic_stoen;
    public double mon_stoen;
    public double fever_stoen;
    public double boss_stoen;

    public double monhp;
    public double kinghp;

    /// <summary>
    /// One of 0, 1, 3, 5, 7 or 9, chosen by BossStoen; kingstoneup divides boss_stoen by Stoennum +
    /// 1.
    /// </summary>
    public int Stoennum;
    /// <summary>
    /// Stone multiplier: 2 while Skill_Item_Cool.timecheck[7] is set, otherwise 1.
    /// </summary>
    int itme5;

    /// <summary>
    /// Entries 3, 4 and 5 of Party.coll_skill_count, refreshed each frame and used as bonus steps
    /// in the stone formulas.
    /// </summary>
    int coll_index_4;
    int coll_index_5;
    int coll_index_6;

    float offtime;
    /// <summary>
    /// Seconds left before a wing box may spawn; read from the "wingbox" PlayerPrefs key in Start.
    /// </summary>
    public float wingbox_time;

    double full_stoenup_mon = 1;
    double full_stoenup_boss = 1;
    double mon_stoenup = 1;
    double boss_stoenup = 1;

    void Start()
    {
        // Offline minutes arrive as text and become seconds, e.g. "10" gives 600; float.Parse
        // throws if the text is not a number.
        offtime = float.Parse(MainManager.instance.user.offlineMinute) * 60;
        // A saved countdown is reduced by the offline time and floored at 0, e.g. 1500 saved and
        // 600 offline leaves 900, while 2000 offline leaves 0 so the box can appear on the first
        // frame if ads allow.
        if (PlayerPrefs.HasKey("wingbox"))
        {
            wingbox_time = PlayerPrefs.GetFloat("wingbox");

            if (wingbox_time - offtime > 0)
            {
                wingbox_time = wingbox_time - offtime;
            }
            else
            {
                wingbox_time = 0;
            }
        }
        else
        {
            // The key is absent here, so this returns its 1800 default, a fresh 30-minute
            // countdown.
            wingbox_time = PlayerPrefs.GetFloat("wingbox", 1800f);
        }
        itme5 = 1;
        // Started by name, so StopCoroutine("Stoencheck") can stop it.
        StartCoroutine("Stoencheck");
 

    }

    /// <summary>
    /// Random.Range(0,2) yields 0 or 1, so a stone spawns on half the calls. The int roll
    /// Range(1,100) yields 1 to 99; with luck 20 the rolls 1 to 20 count as lucky. A lucky roll
    /// multiplies mon_stoen by 5, and that boost lasts only until Stoencheck recomputes mon_stoen
    /// on its next pass.
    /// </summary>
    public void Stonedrop()
    {
        i = UnityEngine.Random.Range(0,2);

        if(i == 1)
        {
            Lucky = UnityEngine.Random.Range(1,100);
            if(Lucky <= luck)
            {
                mon_stoen *= 5;
                GameObject p = Instantiate(stone);
                p.tag = "stone";
                // Assigning transform.parent keeps the world position; the scale is set afterwards
                // so the stone shows at 4x under "interface".
                p.transform.parent = GameObject.Find("interface").transform;
                p.transform.localScale = new Vector3(4.0f,4.0f,1.0f); 

            }
            else
            {
                GameObject p = Instantiate(stone);
                p.tag = "stone";
                p.transform.parent = GameObject.Find("interface").transform;
                p.transform.localScale = new Vector3(4.0f,4.0f,1.0f);
            }
        }
    }

    public void Fever_stonedrop_mon()
    {
        GameObject p = Instantiate(fever_stone);
        // RebirthDropStone finds fever stones by this tag.
        p.tag = "feve_stone";
        p.transform.parent = GameObject.Find("interface").transform;
        p.transform.localScale = new Vector3(4.0f, 4.0f, 1.0f);
    }

    public void boxdrop()
    {
        GameObject p = Instantiate(box);
        // Boxes share the "cloen" tag with wing boxes, so RebirthDropStone clears both.
        p.tag = "cloen";
        p.transform.parent = GameObject.Find("UI Root").transform;
		p.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// fever_stoen is 1% of the unrounded monster value, so it is often fractional; 3.7 becomes 3,
    /// and anything up to 1, including zero or negatives, becomes 1, so a fever pickup always pays
    /// at least one. The result is written back into the field.
    /// </summary>
    public void feverstoneup()
    {
        //소수점 값 버리기  
        if (fever_stoen > 1)
        {
            fever_stoen = Math.Truncate(fever_stoen);
        }
        else
        {
            fever_stoen = 1;
        }
        
        // Every payout in this class passes the same amount to AddSton and then StoneSum.
        MainStone.instance.AddSton(fever_stoen);
        MainStone.instance.StoneSum(fever_stoen);
    }

    public void monstoneup()
    {
        // Pays mon_stoen as it stands, including a lucky ×5 from Stonedrop made since the last
        // Stoencheck pass.
        MainStone.instance.AddSton(mon_stoen);
        MainStone.instance.StoneSum(mon_stoen);
    }

    public void kingstoneup()
    {
        // Splits the boss payout across the Stoennum + 1 pieces the box drops.
        if(Stoennum == 9)
        {
            MainStone.instance.AddSton(boss_stoen / 10);
            MainStone.instance.StoneSum((boss_stoen / 10));
        }
        else if(Stoennum == 7)
        {
            MainStone.instance.AddSton(boss_stoen / 8);
            MainStone.instance.StoneSum((boss_stoen / 8));
        }
        else if(Stoennum == 5)
        {
            MainStone.instance.AddSton(boss_stoen / 6);
            MainStone.instance.StoneSum((boss_stoen / 6));
        }
        else if(Stoennum == 3)
        {
            MainStone.instance.AddSton(boss_stoen / 4);
            MainStone.instance.StoneSum((boss_stoen / 4));
        }
        else if(Stoennum == 1)
        {
            MainStone.instance.AddSton(boss_stoen / 2);
            MainStone.instance.StoneSum((boss_stoen / 2));
        }
        else
        {
            MainStone.instance.AddSton(boss_stoen );
            MainStone.instance.StoneSum(boss_stoen);
        }
    }

    void BossStoen()
    {
        // Keeps the monster reward at least 1, e.g. monhp 0 at stage 1 gives 0.0002, which rounds
        // to 0 and is raised here.
        if(mon_stoen <= 0)
        {
            mon_stoen = 1;
        }
        
        // Boss values 0, 1 and 2 are raised to 3; other values below 3 pass unchanged.
        if(boss_stoen == 0)
        {
            boss_stoen = 3;
        }
        else if(boss_stoen == 1)
        {
            boss_stoen = 3;
        }
        else if(boss_stoen == 2)
        {
            boss_stoen = 3;
        }

        // Rewards up to 10 are never split. Otherwise the divisors 10, 8, 6, 4, 2 are tried in
        // order and the first exact one wins: 40 gives 9, 24 gives 7, 18 gives 5, 14 gives 1, and
        // an odd 15 gives 0 and is paid whole.
        if(boss_stoen <= 10)
        {
            Stoennum = 0;
        }
        else if(boss_stoen % 10 == 0)
        {
            Stoennum = 9;
        }
        else if(boss_stoen % 8 == 0)
        {
            Stoennum = 7;
        }
        else if(boss_stoen % 6 == 0)
        {
            Stoennum = 5;
        }
        else if(boss_stoen % 4 == 0)
        {
            Stoennum = 3;
        }
        else if(boss_stoen % 2 == 0)
        {
            Stoennum = 1;
        }
        else
        {
            Stoennum = 0;
        }
    }

    public void Itme7()
    {
        // Pays 30 times the combined per-kill values, rounded, e.g. mon 10 and boss 25 give 1050.
        MainStone.instance.AddSton(Math.Round((mon_stoen + boss_stoen) * 30,0));
        MainStone.instance.StoneSum(Math.Round((mon_stoen + boss_stoen) * 30,0));
    }
    /// <summary>
    /// howMany is parsed with int.Parse on each of the two uses, which throws on non-numeric text;
    /// "5" with mon 10 and boss 25 pays 175.
    /// </summary>
    public void postItme(string howMany)
    {
        MainStone.instance.AddSton(Math.Round((mon_stoen + boss_stoen) * int.Parse(howMany), 0));
        MainStone.instance.StoneSum(Math.Round((mon_stoen + boss_stoen) * int.Parse(howMany), 0));
    }
    public void RebirthDropStone()
    {
        // Every object carrying any of these four tags is destroyed; Destroy takes effect at the
        // end of the frame.
        GameObject[] objcloen = GameObject.FindGameObjectsWithTag("cloen");
        GameObject[] objboxstone = GameObject.FindGameObjectsWithTag("boxstone");
        GameObject[] objcfever_tone = GameObject.FindGameObjectsWithTag("feve_stone");
        GameObject[] stone = GameObject.FindGameObjectsWithTag("stone");

        for(int i = 0; i < objcloen.Length; i++)
        {
            Destroy(objcloen[i]);
        }
        for(int i = 0; i < objboxstone.Length; i++)
        {
            Destroy(objboxstone[i]);
        }
        for(int i = 0; i < objcfever_tone.Length; i++)
        {
            Destroy(objcfever_tone[i]);
        }
        for(int i = 0; i < stone.Length; i++)
        {
            Destroy(stone[i]);
        }
    }
       
        
    /// <summary>
    /// Loops forever, making one pass per frame through yield return null.
    /// </summary>
    IEnumerator Stoencheck()
    {
        while (true)
        {
            luck = HeroManager.instance.luck;
            
            coll_index_4 = party.GetComponent<Party>().coll_skill_count[3];
            coll_index_5 = party.GetComponent<Party>().coll_skill_count[4];
            coll_index_6 = party.GetComponent<Party>().coll_skill_count[5];

            monhp = mon.GetComponent<MonManager>().monhp;
            kinghp = mon.GetComponent<MonManager>().kinghp;
            stage = mon.GetComponent<MonManager>().stage;

            // Item_5 in Skill_Item_Cool sets this flag for its duration.
            if(Skill_Item_Cool.instance.timecheck[7])
            {
                itme5 = 2;
            }
            else
            {
                itme5 = 1;
            }

			// Stage is capped at 150; e.g. monhp 1000 at stage 200 gives 8 + 0.03 = 8.03.
			basic_stoen = (( monhp * 0.008) + (0.0002 * Mathf.Min( stage, 150)));            

            // With coll_index_5 = 2, coll_index_4 = 1 and itme5 = 1: 8.03 × 1.27 = 10.198 for
            // monsters; with coll_index_6 = 0 the boss gets 8.03 × 3.07 = 24.652.
            mon_stoen = ((basic_stoen + (basic_stoen * (coll_index_5 *0.1)) + (basic_stoen * (coll_index_4 *0.07))) * itme5);
            boss_stoen = (((basic_stoen * 3) + (basic_stoen * (coll_index_6 * 0.1)) + (basic_stoen * (coll_index_4 *0.07))) * itme5);
            // Taken from the unrounded monster value, e.g. 10.198 gives 0.102.
            fever_stoen =(mon_stoen * 0.01);

            // Math.Round without a mode rounds halves to even: 2.5 becomes 2 and 3.5 becomes 4.
            mon_stoen = Math.Round(mon_stoen, 0);
            boss_stoen = Math.Round(boss_stoen, 0);

            // Runs after rounding because its divisor checks use % on whole values.
            BossStoen();            

            wingbox_time -= Time.deltaTime;
            // While the ad check fails, the countdown stays at or below 0 and is checked again
            // every frame.
            if (wingbox_time <= 0 && AdsMgr.Instance.CheckAds())
            {
                // Looks for Unity's default clone name; if a wing box already exists, no second
                // one spawns but the countdown still restarts.
                if (null == GameObject.Find("wing_box(Clone)"))
                {
                    GameObject p = Instantiate(wingbox);
                    p.tag = "cloen";
                    p.transform.parent = GameObject.Find("UI Root").transform;
                    p.transform.localScale = Vector3.one;
                    wingbox_time = 1800f;
                }
                else
                {
                    wingbox_time = 1800f;
                }
            }

            yield return null;
        }
    }
}
