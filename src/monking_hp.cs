/*
 * Runs the boss's hit points and its 30 second time limit. Start runs only when poscheck first
 * activates the boss, so it copies kinghp for the current stage at that moment. Update counts down
 * while MonManager.bossstart is set, and Damage reports a kill through kingkill.
 */
using UnityEngine;
using System;

public class monking_hp : MonoBehaviour {

    private GameObject mon;
    private Animator anim;
    public UISprite hp_bar;
    public double hp;
    public double maxhp;
    private bool bossstart;
    private float bosstime = 30f;
    public GameObject boom;
    private GameObject gameManager;
    private Transform boompos;
    private UILabel iLabel;

    void Start()
    {
        hp_bar.fillAmount = 1f;
        anim = GetComponent<Animator>();
        hp = MonManager.instance.kinghp;
        maxhp = MonManager.instance.kingmaxhp;
        gameManager = GameObject.Find("GameManager");

        
        iLabel = gameObject.transform.Find("Panel").transform.Find("timebar").transform.Find("Label").GetComponent<UILabel>();



    }

    // Update is called once per frame
    void Update()
    {
        
        bossstart = MonManager.instance.bossstart;
        if (!Input.GetMouseButtonDown(0))
        {
            anim.SetInteger("attack", 0);
        }

        if (bossstart.Equals(true))
        {
            bosstime -= Time.deltaTime;
            // Shows whole seconds, so 29.6 seconds left appears as 30S.
            iLabel.text = Mathf.Round(bosstime).ToString() + "S";
            if( bosstime <= 0)
            {
                // On timeout the boss is destroyed and Stageupmon rebuilds the monsters without
                // raising the stage, so the same stage is played again.
                MonManager.instance.kingfall();
                bossstart = false;
                Destroy(gameObject);
                MonManager.instance.Stageupmon();
                bosstime = 30f;
            }
        }
        else
        {
            // Keeps the timer full until the fight begins.
            bosstime = 30f;
        }
      

    }

    

    public void Damage(double dps)
    {
        hp -= dps;
        hp_bar.fillAmount = (float)hp / (float)maxhp;
        if (hp <= 0)
        {
            // Slot 1 counts boss kills, while mon_hp uses slot 0 for regular ones.
            GameObject.Find("GameManager").GetComponent<Achievements>().Achievements_num[1]++;
            gameObject.SetActive(false);
            GameObject.Find("GameManager").GetComponent<DropStone>().boxdrop();
            MonManager.instance.kingkill(gameObject);
        }
        else
        {
            anim.SetInteger("attack", 1);
        }
    }

}
