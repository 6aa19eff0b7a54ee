/*
 * Drives the hero's tap attacks and skills in a tap-to-attack battle. Start_Hero must be called
 * first: it caches the Animator and AudioSource and starts Hero_Update. Each frame, Hero_Update
 * rebuilds the damage values from HeroManager, applies fever bonuses and reads input through
 * heromotion. A tap or click that is not over the NGUI interface plays one of two hit animations
 * in turn. Each hit raycasts forward to damage a normal "mon" or boss "monking" target and spawns
 * a damage label prefab. When item3 is active, every tap also deals a second plain hit through
 * Two_tap.
 */
using System;
using System.Collections;
using UnityEngine;

public class Hero : MonoBehaviour
{
    
    private static Hero m_Instance;
    public static Hero instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(Hero)) as Hero;
            }
            return m_Instance;
        }
    }
    private Animator anim;
    public AudioSource audioSource;
    public Transform point;
    /// <summary>
    /// Label prefabs by index: 0 normal, 5 critical and 2 second-tap for normal monsters; 1 normal,
    /// 6 critical and 3 second-tap for the boss; 4 is the boss miss label.
    /// </summary>
    public GameObject[] lboj = new GameObject[7];
    /// <summary>
    /// Spawn parents: pos[0] holds normal monster labels, pos[5] boss labels and pos[6] the boss
    /// hit effect; heroskill1 uses the index of each ray hit.
    /// </summary>
    public Transform[] pos = new Transform[7];
    public UILabel[] lb = new UILabel[7];
    public GameObject hero_skill2;
    public GameObject skill2;
    public GameObject skill4;
    public GameObject kinghit;

    private RaycastHit hit;
    /// <summary>
    /// Chooses the next hit animation; WaitForAnimation flips it so hit1 and hit2 alternate.
    /// </summary>
    private bool firstHit;
    private int i;
    private int miss;
    private int Cr;
    private int Cr_R;
    private int Cp;
    private float attack_time;

    /// <summary>
    /// Damage per tap, rebuilt every frame in Hero_Update.
    /// </summary>
    public double dps = 1;
    public double[] partydps = new double[15];
    public double skill1;
    public double skill4dps;
    public double item2;
    public bool item3 = false;

    public void Start_Hero()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1;
        
        // The multipliers start at 1 so they do not change dps until an item or skill sets them.
        skill4dps = 1;
        item2 = 1;
        item3 = false;
        StartCoroutine("Hero_Update");
    }



    private IEnumerator Hero_Update()
    {
        while (true)
        {
            heromotion();
            // Attack speed shortens this value; for example, aas 0.5 gives 1.5.
            attack_time = 2 - (float)HeroManager.instance.aas; 
            // Recomputed from the HeroManager base each frame, so the fever additions below never
            // build up across frames.
            dps = HeroManager.instance.dps * item2 * skill4dps;
            skill1 = dps * HeroManager.instance.skill1;
            item3 =Skill_Item_Cool.instance.timecheck[5];

            // Keeps the hero's skill2 effect in step with whether skill2 is active.
            if (skill2.activeSelf == true)
            {
                hero_skill2.SetActive(true);
                
            }
            else
            {
                hero_skill2.SetActive(false);
                
            }
            // During fever, every party dps value plus a flat 10 is added; for example, base 100
            // with party values summing to 30 gives 140.
            if (GameObject.Find("ClickManager").GetComponent<Touchevent>().fever.Equals(true)) //피버일때!
            {
                for (int i = 0; i < partydps.Length; i++)
                {
                    dps = dps + partydps[i];
                }
                dps = dps + 10;
                
            }
            else
            {
                // Outside fever, party values are zeroed, so the additions leave dps unchanged.
                for (int i = 0; i < partydps.Length; i++)
                {
                    partydps[i] = 0;
                    dps = dps + partydps[i];
                }
            }

            yield return null;
        }
        
    }


    public void heromotion()
    {
        // On Android only the first touch is read, and only at the moment it begins; other
        // platforms act on a left mouse press.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.touchCount > 0)
            {
                Touch touch = Input.GetTouch(0);
                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        // A false UICamera.Raycast means the touch is not over a UI widget, so
                        // button taps do not also attack.
                        if (UICamera.Raycast(touch.position).Equals(false))
                        {
                            // With item3 active, each tap also deals the extra Two_tap hit.
                            if (item3 == true)
                            {
                                if (firstHit)
                                {

                                    StartCoroutine(WaitForAnimation("hero_hit1_", 1f, true, AnimationFinishCallback));
                                    heroattack();
                                    Two_tap();
                                }
                                else
                                {
                                    StartCoroutine(WaitForAnimation("hero_hit2_", 1f, true, AnimationFinishCallback));
                                    heroattack();
                                    Two_tap();
                                }
                            }
                            else
                            {
                                if (firstHit)
                                {

                                    StartCoroutine(WaitForAnimation("hero_hit1_", 1f, true, AnimationFinishCallback));
                                    heroattack();
                                }
                                else
                                {
                                    StartCoroutine(WaitForAnimation("hero_hit2_", 1f, true, AnimationFinishCallback));
                                    heroattack();
                                }
                            }

                        }
                        break;


                }
            }
        }
        else
        {
            if (UICamera.Raycast(Input.mousePosition).Equals(false))
            {
                if (Input.GetMouseButtonDown(0))
                {
                    if (item3 == true)
                    {
                        if (firstHit)
                        {

                            StartCoroutine(WaitForAnimation("hero_hit1_", 1f, true, AnimationFinishCallback));
                            heroattack();
                            Two_tap();
                        }
                        else
                        {
                            StartCoroutine(WaitForAnimation("hero_hit2_", 1f, true, AnimationFinishCallback));
                            heroattack();
                            Two_tap();
                        }
                    }
                    else
                    {
                        if (firstHit)
                        {



                            StartCoroutine(WaitForAnimation("hero_hit1_", 1f, true, AnimationFinishCallback));
                            heroattack();
                        }
                        else
                        {
                            StartCoroutine(WaitForAnimation("hero_hit2_", 1f, true, AnimationFinishCallback));
                            heroattack();
                        }
                    }
                }
            }
            }
    }
    public void heroattack()
    {
        // Hits only a collider within 1 unit along point's right axis; the sound plays for any
        // collider hit, monster or not.
        if (Physics.Raycast(point.position, point.transform.right, out hit, 1.0f))
        {
            audioSource.Play();
            if (hit.collider.gameObject.CompareTag("mon"))
            {
                // The roll falls in 0 to 99, and the hit is critical when Cp is greater than the
                // roll; for example, Cp 30 crits on rolls 0 to 29, a 30% chance.
                Cr_R = UnityEngine.Random.Range(0, 100);
                Cp = (int)HeroManager.instance.cp;
                Cr = (int)HeroManager.instance.cd;
                if (Cp > Cr_R)
                {
                    // A critical hit multiplies dps by Cr, which is truncated to an int.
                    hit.collider.gameObject.GetComponent<mon_hp>().Damage(dps*Cr);
                    GameObject hitlb = Instantiate(lboj[5], pos[0]);
                    hitlb.transform.Find("mondamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps * Cr));
                    // Counts critical hits on normal monsters.
                    Achievements.instance.Achievements_num[7] += 1;
                }
                else
                {
                    hit.collider.gameObject.GetComponent<mon_hp>().Damage(dps);
                    GameObject hitlb = Instantiate(lboj[0], pos[0]);
                    hitlb.transform.Find("mondamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps));
                }
            }
            else if (hit.collider.gameObject.CompareTag("monking"))
            {
                i = UnityEngine.Random.Range(0, 100);
                // Integer math: the stage is capped at 900, so stage 450 with hr 3 gives 15 + 1 -
                // 3 = 13, and the attack lands on rolls 14 to 99.
                miss = ((Mathf.Min(DropStone.instance.stage, 900)) / 30) + 1 - (int)HeroManager.instance.hr;
                Cr_R = UnityEngine.Random.Range(0, 100);
                Cp = (int)HeroManager.instance.cp;
                Cr = (int)HeroManager.instance.cd;
                if (i > miss)
                {
                    if (Cp > Cr_R)
                    {
                        hit.collider.gameObject.GetComponent<monking_hp>().Damage(dps*Cr);
                        GameObject kinglb = Instantiate(lboj[6], pos[5]);
                        Instantiate(kinghit, pos[6]);
                        kinglb.transform.Find("kingdamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps * Cr));
                        // Boss critical hits add to the same counter as normal ones.
                        Achievements.instance.Achievements_num[7] += 1;
                    }
                    else
                    {
                        hit.collider.gameObject.GetComponent<monking_hp>().Damage(dps);
                        GameObject kinglb = Instantiate(lboj[1], pos[5]);
                        Instantiate(kinghit, pos[6]);
                        kinglb.transform.Find("kingdamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps));
                    }
                }
                else
                {
                    
                    // A missed boss attack shows only the miss label and deals no damage.
                    Instantiate(lboj[4], pos[5]);
                }
            }
        }
    }
    /// <summary>
    /// The extra hit uses the same 1-unit ray but always deals plain dps, with no critical roll and
    /// no miss roll.
    /// </summary>
    private void Two_tap()
    {
        if (Physics.Raycast(point.position, point.transform.right, out hit, 1.0f))
        {
            GetComponent<AudioSource>().Play();
            if (hit.collider.gameObject.CompareTag("mon"))
            {
                
                hit.collider.gameObject.GetComponent<mon_hp>().Damage(dps);
                GameObject hitlb = Instantiate(lboj[2], pos[0]);
                hitlb.transform.Find("mondamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps));
            }
            else if (hit.collider.gameObject.CompareTag("monking"))
            {
                
                hit.collider.gameObject.GetComponent<monking_hp>().Damage(dps);
                GameObject kinglb = Instantiate(lboj[3], pos[5]);
                Instantiate(kinghit, pos[6]);
                kinglb.transform.Find("kingdamage").GetComponent<UILabel>().text = MainStone.instance.Change(Math.Round(dps));
            }
        }
    }

    public void heroskill1()
    {
        RaycastHit[] hits;
        // Unlike a tap, the skill hits every collider within 2.5 units along the hero's right
        // axis.
        hits = Physics.RaycastAll(transform.position, transform.right,2.5f);
        for(int i = 0; i < hits.Length; i++)
        {
            if (hits[i].collider.gameObject.CompareTag("mon"))
            {
                RaycastHit hit = hits[i];
                // Normal monsters take the skill through SkillDamage, while the boss below takes
                // it through the ordinary Damage call.
                hit.collider.gameObject.GetComponent<mon_hp>().SkillDamage(skill1);
                GameObject hitlb = Instantiate(lboj[0], pos[i]);
                // Skill labels show the rounded number directly instead of formatting it through
                // MainStone.Change.
                hitlb.transform.Find("mondamage").GetComponent<UILabel>().text = Math.Round(skill1).ToString();
            }
            else if (hits[i].collider.gameObject.CompareTag("monking"))
            {
                RaycastHit hit = hits[i];
                hit.collider.gameObject.GetComponent<monking_hp>().Damage(skill1);
                GameObject kinglb = Instantiate(lboj[1], pos[5]);
                Instantiate(kinghit, pos[6]);
                kinglb.transform.Find("kingdamage").GetComponent<UILabel>().text = Math.Round(skill1).ToString();
            }
        }
        
    }

    public void heroskill2()
    {
        // Turning on skill2 also keeps hero_skill2 active in Hero_Update's sync check.
        skill2.SetActive(true);
        hero_skill2.SetActive(true);
        hero_skill2.GetComponent<Hero_skill2>().skill_start();
    }

    public void Item_1()
    {
        hero_skill2.SetActive(true);
        hero_skill2.GetComponent<Hero_skill2>().skill_start();
    }

    public void AnimationFinishCallback(int result)
    {
        // Signals the Animator through its "End" bool that the hit animation has finished.
        this.anim.SetBool("End",true);
    }

    IEnumerator WaitForAnimation(string name, float ratio, bool play, System.Action<int> callback)
    {

        // Captured before Play, so the first loop check uses the time of the state that was
        // playing before.
        AnimatorStateInfo animInfo = anim.GetCurrentAnimatorStateInfo(0);
        if (play)
        {
            // Playing hit1 sets the next tap to use hit2, and playing hit2 sets it back to hit1.
            if (name.Equals("hero_hit1_"))
            {
                firstHit = false;
                
            }
            else
            {
                firstHit = true;
            }
            this.anim.Play(name);
        }
        // Waits frame by frame until normalized time plus this frame's delta reaches ratio; a
        // ratio of 1 means one full play of the clip.
        while (animInfo.normalizedTime + float.Epsilon + Time.deltaTime < ratio)
        {
            yield return new WaitForEndOfFrame();
            animInfo = anim.GetCurrentAnimatorStateInfo(0);
        }
        callback(1);
    }
}
