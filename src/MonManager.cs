/*
 * Runs the stage loop for ten regular monsters and one boss. Start reads the saved stage, computes
 * hit points in Stage_mon, loads prefabs and fills monPool and an inactive king. Each monster
 * death reaches poscheck, which counts kills, slides the survivors forward and wakes the boss
 * after the tenth. A boss kill sets Stageclear, and the Stagecheck coroutine polls it each frame
 * to raise the stage, rebuild the pool and recompute hit points.
 */
using UnityEngine;
using System.Collections;
using System;

public class MonManager : MonoBehaviour
{
    static MonManager m_Instance;
    public static MonManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(MonManager)) as MonManager;
            }
            return m_Instance;
        }
    }

    public GameObject[] mon = new GameObject[20];
    /// <summary>
    /// Start fills both arrays from Resources as mon1 to mon20 and boss1 to boss20, but only
    /// indexes 0 to 9 are used, because Stageupmon wraps j back to 0 at 10.
    /// </summary>
    public GameObject[] kingmon = new GameObject[20];
    public GameObject bg;
    public GameObject[] boom = new GameObject[2];
    public Transform kingpos;
    private GameObject king;
    public Transform[] pos = new Transform[10];
    public GameObject[] monPool = new GameObject[10];
    public UILabel Stagelb;
    public AudioSource audioSource;
    public AudioClip[] ac = new AudioClip[2];

    /// <summary>
    /// Offset between a pool index and its target slot in poscheck: it starts at 1, climbs with
    /// each kill, wraps to 0 on the ninth so the tenth kill maps every index to its own slot, then
    /// returns to 1.
    /// </summary>
    private int poscount = 1;
    public float speed = 10f;
    public double monhp;
    public double monmaxhp;
    public double kinghp;
    public double kingmaxhp;
    /// <summary>
    /// Boss multiplier per stage_index, set in Stage_mon: 2, 3, 4 and 5 for remainders 1 to 4, and
    /// 8 for every fifth stage.
    /// </summary>
    public int[] stages = new int[5];
    public int moncount;
    public int stage = 1;
    public int maxstage = 1;
    public int stage_index;
    public int j;
    public bool Stageclear = false;
    public bool bossstart = false;


	// Use this for initialization
	void Start () {
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1f;

        stage = int.Parse(MainManager.instance.user.currentStage);
        maxstage = int.Parse(MainManager.instance.user.maxStage);
        Stagelb.text = stage.ToString();
        

        j = 0;
        // Hit points must be set before monsters spawn, since mon_hp and monking_hp copy them in
        // their Start.
        Stage_mon();

        for (int i = 0; i < mon.Length; i++)
        {
            mon[i] = Resources.Load("Prefabs/mon/mon" + (i+1).ToString()) as GameObject;
            kingmon[i] = Resources.Load("Prefabs/monking/boss" + (i+1).ToString()) as GameObject;
        }


        for (int i = 0; i < monPool.Length; i++)
        {
            monPool[i] = Instantiate(mon[j], pos[i]);
            monPool[i].transform.parent = gameObject.transform;
            monPool[i].SetActive(true);
        }
        king = Instantiate(kingmon[j], kingpos);
        king.transform.parent = gameObject.transform;
        king.SetActive(false);

        StartCoroutine("Stagecheck");

        
    }

    void Stage_mon()
    {
        // Mathf.Repeat gives stage modulo 5, so stage 7 gives 2 and stage 10 gives 0.
        stage_index = (int)Mathf.Repeat(stage, 5);

        if (stage_index.Equals(1))
        {
            stages[1] = 2;
        }
        else if (stage_index.Equals(2))
        {
            stages[2] = 3;
        }
        else if (stage_index.Equals(3))
        {
            stages[3] = 4;

        }
        else if (stage_index.Equals(4))
        {
            stages[4] = 5;

        }
        else if (stage_index.Equals(0))
        {
            stages[0] = 8;

        }
        // Grows 39% per stage up to stage 115 and 13% per stage after that; stage 1 gives 17.5 ×
        // 1.39 = 24.325, rounded below to 24.
        monmaxhp = 17.5 * System.Math.Pow(1.39, System.Math.Min(stage, 115)) * System.Math.Pow(1.13, System.Math.Max(stage - 115, 0));
        // Uses the still unrounded monster value, and the factor 1.1^(stage × 0.02) reaches its
        // 2.5 cap near stage 481; stage 1 gives 2 × 24.325 × about 1.002 ≈ 48.7, rounded to 49.
        kingmaxhp = stages[stage_index] * monmaxhp * System.Math.Min(2.5, System.Math.Pow(1.1, stage * 0.02));


        monhp = monmaxhp;
        kinghp = kingmaxhp;

        monhp = System.Math.Round(monhp, 0);
        kinghp = System.Math.Round(kinghp, 0);

        monmaxhp = System.Math.Round(monmaxhp, 0);
        kingmaxhp = System.Math.Round(kingmaxhp, 0);
    }

    public void RebirthStagemon()
    {
        for (int i = 0; i < 10; i++)
        {
            Destroy(monPool[i]);
        }
        Destroy(king);
        stage = 1;
        MainManager.instance.SetCurrentStage(stage);
        bg.GetComponent<Changebg>().Rebirthbg();
        stage_index = 1;
        j = 0;
        Stage_mon();



        for (int i = 0; i < monPool.Length; i++)
        {
            monPool[i] = Instantiate(mon[j], pos[i]);
            monPool[i].transform.parent = gameObject.transform;
            monPool[i].SetActive(true);
        }
        king = Instantiate(kingmon[j], kingpos);
        king.transform.parent = gameObject.transform;
        king.SetActive(false);

        moncount = 0;
        poscount = 1;

        Stagelb.text = stage.ToString();

    }

	
    public void Stageupmon()
    {
        // Keeps j within the first ten prefabs of each array.
        if (j == 10)
        {
            j = 0;
        }
        for (int i = 0; i < monPool.Length; i++)
        {
            monPool[i] = Instantiate(mon[j], pos[i]);
            monPool[i].transform.parent = gameObject.transform;
            monPool[i].SetActive(true);
        }

        king = Instantiate(kingmon[j], kingpos);
        king.transform.parent = gameObject.transform;
        king.SetActive(false);
    }

    /// <summary>
    /// Called by a monster after it has deactivated itself; counting inactive members from moncount
    /// onward makes moncount the number killed, so a kill at index 0 with moncount 0 makes it 1.
    /// </summary>
    public void poscheck(GameObject obj)
    {
        BoomEffect_mon(obj);

        for (int i = moncount; i < monPool.Length; i++)
        {
            if (monPool[i].activeSelf.Equals(false) && (moncount < 10))
            {
                moncount++;
                
            }
        }

        if (moncount.Equals(10))
        {
            for (int i = 0; i < monPool.Length; i++)
            {
                Destroy(monPool[i]);
            }
            king.SetActive(true);
            bossstart = true;
            moncount = 0;
            audioSource.clip = ac[0];
            audioSource.Play();
        }


        // Moves each survivor to slot i - poscount after a one second delay; on the first kill,
        // with moncount 1 and poscount 1, monPool[1] goes to pos[0], monPool[2] to pos[1] and so
        // on.
        for (int i = moncount; i < monPool.Length; i++)
        {
            iTween.MoveTo(monPool[i], iTween.Hash("x", pos[i-poscount].position.x, "time", 0.5f, "delay", 1f, "easeType", "easeInOutQuad", "looptype", iTween.LoopType.none, "movetopath", false));
        }
        
        // Kill nine leaves poscount at 0, so the loop for the tenth kill, which runs with moncount
        // 0, indexes pos[i]; that kill then sets poscount back to 1.
        if (poscount < 9)
        {
            poscount++;
        }
        else
        {
            poscount = 0;
        }

    }

    public void kingfall()
    {
        audioSource.clip = ac[1];
        audioSource.Play();
    }

    public void kingkill(GameObject obj)
    {
        bossstart = false;
        BoomEffect_king(obj);
        Stageclear = true;


    }

    void BoomEffect_mon(GameObject obj)
    {
        // The effect is created under the dying monster, which is already inactive, so it is moved
        // under pos1 to stay visible; setting parent keeps its world position.
        GameObject boomef = Instantiate(boom[0], obj.transform);
        boomef.transform.parent = gameObject.transform.Find("pos1");
        boomef.transform.localScale = new Vector3(150, 150, 0);
        Destroy(boomef, 0.3f);
    }

    void BoomEffect_king(GameObject obj)
    {
        GameObject boomef = Instantiate(boom[1], obj.transform);
        boomef.transform.localScale = new Vector3(1, 1, 0);
        boomef.transform.parent = gameObject.transform;
        Destroy(boomef, 0.3f);
    }

    IEnumerator Stagecheck()
    {
        while (true)
        {
            if (Stageclear.Equals(true))
            {
                Destroy(king);
                stage++;
                if (stage > maxstage)
                {
                    maxstage = stage;
                    MainManager.instance.SetMaxStage(maxstage);
                }
                MainManager.instance.SetCurrentStage(stage);
                stage_index++;
                j++;

                bg.GetComponent<Changebg>().bgcheck();
                // Stage_mon runs after Stageupmon, yet the new monsters still get the new hit
                // points, because their Start, where they copy them, runs later than this call.
                Stageupmon();
                Stage_mon();
                Stagelb.text = stage.ToString();

                Stageclear = false;
            }
            yield return null;
        }

    }

}
