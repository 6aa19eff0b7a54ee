/*
 * Tracks a regular monster's hit points and its hit animation. Start copies monhp and monmaxhp
 * from MonManager, so the values are fixed when the monster first runs. Damage and SkillDamage
 * lower them and update the bar, and at zero or below they hand the death to the GameManager
 * counters and to MonManager.
 */
using UnityEngine;

public class mon_hp : MonoBehaviour {

    private GameObject mon;
    private Animator anim;
    private GameObject skill1;
    public UISprite hp_bar;
    public double hp;
    public double maxhp;
    private GameObject gameManager;
    private TweenRotation rotation;

    void Start()
    {
        hp_bar.fillAmount = 1f;
        mon = GameObject.Find("mon");
        anim = GetComponent<Animator>();
        hp = mon.GetComponent<MonManager>().monhp;
        maxhp = mon.GetComponent<MonManager>().monmaxhp;
        gameManager = GameObject.Find("GameManager");
        skill1 = GameObject.Find("UI Root").transform.Find("skill01").gameObject;
        rotation = gameObject.GetComponent<TweenRotation>();

    }

    // Update is called once per frame
    void Update()
    {
        // The attack animation drops back to idle on frames without a left click, unless skill01
        // is showing.
        if (!Input.GetMouseButtonDown(0))
        {
            if (skill1.activeSelf.Equals(false))
            {
                anim.SetInteger("attack", 0);
            }
        }

        
    }

    public void Damage(double dps)
    {
        hp -= dps;
        hp_bar.fillAmount = (float)hp / (float)maxhp;
        if( hp <= 0 )
        {
            gameManager.GetComponent<Achievements>().Achievements_num[0]++;
            // Must come before poscheck, which counts inactive pool members to find how many have
            // died.
            gameObject.SetActive(false);
            GameObject.Find("GameManager").GetComponent<DropStone>().Stonedrop();
            GameObject.Find("mon").GetComponent<MonManager>().poscheck(gameObject);
        }
        else
        {
            anim.SetInteger("attack", 1);
        }
    }

    public void SkillDamage(double dps)
	{
        // Works like Damage, plus a tilt shake when the monster survives; a kill is counted the
        // same way.
        hp -= dps;
        hp_bar.fillAmount = (float)hp / (float)maxhp;
        if( hp <= 0 )
        {
            GameObject.Find("GameManager").GetComponent<Achievements>().Achievements_num[0]++;
            gameObject.SetActive(false);
            GameObject.Find("GameManager").GetComponent<DropStone>().Stonedrop();
            GameObject.Find("mon").GetComponent<MonManager>().poscheck(gameObject);
        }
        else
        {
            anim.SetInteger("attack", 1);
            rotation.enabled = true;
            // Integer Random.Range excludes its upper bound, so the shake starts from a tilt of
            // -15 to 14 degrees.
            gameObject.GetComponent<TweenRotation>().from = new Vector3(0,0, Random.Range(-15, 15));
            rotation.ResetToBeginning();
            rotation.PlayForward();


        }
    }

    public void endtween()
    {
        
    }
}
