/*
 * Drives the achievements popup. It looks up its UI widgets by name under the popup hierarchy,
 * mirrors the progress counters and claimed-tier indices held by MainManager, and every frame
 * redraws twelve tiered achievement rows and two daily-challenge rows. Achievements_Setting must
 * run once to find the widgets, wire the claim buttons and compute the first targets. After that,
 * Update writes the local counters back to MainManager, reloads everything from it, and refreshes
 * buttons, bars and labels. Tiered targets grow with the number of rewards already claimed, while
 * daily targets are fixed. Claim clicks go through GetReward, which hands the claim to MainManager
 * and recomputes targets.
 */
using UnityEngine;

public class Achievements : MonoBehaviour {
    /// <summary>
    /// Cached singleton reference, filled lazily by the instance getter on first access.
    /// </summary>
    private static Achievements m_Instance = null;

    /// <summary>
    /// Inspector-assigned roots of the two daily rows. Only one_day[1] is touched here: it is
    /// hidden when the second daily challenge key matches no known type.
    /// </summary>
    public GameObject[] one_day = new GameObject[2];
    private GameObject pop;
    private GameObject one_day1;
    private GameObject one_day2;
    private GameObject achievements_grid;


    /// <summary>
    /// Claim (btn_on) and locked (btn_off) buttons per tiered row, filled for achievements1 through
    /// achievements18 by Achievements_Setting. The toggling, click wiring and bar code in this
    /// class only work on indices 0 to 11.
    /// </summary>
    private GameObject[] on_btn = new GameObject[18];
    private GameObject[] off_btn = new GameObject[18];

    /// <summary>
    /// For each daily row this holds a claim button, a locked button and a finished marker, and
    /// Oneday_btn shows exactly one of the three per row.
    /// </summary>
    private GameObject[] one_day_on_btn = new GameObject[2];
    private GameObject[] one_day_off_btn = new GameObject[2];
    private GameObject[] one_day_end = new GameObject[2];

    /// <summary>
    /// Fill sprites for the twelve tiered rows; bar_lb sets fillAmount to progress divided by
    /// target every frame.
    /// </summary>
    private UISprite[] Achievements_bar = new UISprite[12];
    private UISprite[] one_day_bar = new UISprite[2];

    private UISprite[] one_day_icon = new UISprite[2];

    private UILabel[] Achievements_name = new UILabel[12];

    private UILabel[] one_day_name = new UILabel[2];
    private UILabel[] one_day_gem_on = new UILabel[2];
    private UILabel[] one_day_gem_off = new UILabel[2];

    private UILabel[] Achievements_max_lb = new UILabel[12];
    private UILabel[] one_day_max_lb = new UILabel[2];


    /// <summary>
    /// Running totals parsed from MainManager.user in this order: killMonster, killBoss, colNum,
    /// heroStat, tapNum, ADNum, skillNum, critNum, feverNum. Soul stones, stage and rebirths have
    /// no slot here; they come from Stone, Stage and revivenum instead.
    /// </summary>
    public int[] Achievements_num = new int[9];
    /// <summary>
    /// Progress of each daily challenge since it began, worked out in Achievments_one as current
    /// total minus the starting total kept in the status string, or set to the full target once the
    /// challenge is done or received.
    /// </summary>
    public int[] one_day_num = new int[2];



    /// <summary>
    /// Claimed tier per tiered row, parsed from the ...Reward fields of MainManager.chal. Every
    /// target in Achievements_Calculation is a function of this value, so a claim raises the next
    /// target.
    /// </summary>
    public int[] Achievements_index_Reward = new int[13];
    /// <summary>
    /// Tier reached per tiered row, parsed from MainManager.chal. A row's claim button lights while
    /// this is greater than the matching claimed tier.
    /// </summary>
    public int[] Achievements_index = new int[12];

    /// <summary>
    /// Current target per tiered row, indexed like the rows: 0 monsters, 1 bosses, 2 soul stones, 3
    /// colNum, 4 hero stats, 5 taps, 6 ads, 7 skills, 8 stage, 9 crits, 10 fever, 11 rebirths.
    /// </summary>
    public float[] Achievements_max = new float[12];

    /// <summary>
    /// Fixed daily targets keyed by challenge type: killMonster, killBoss, collectSoulStone,
    /// colNum, heroStat, tapNum, skillNum, ADNum, stage, critNum, feverNum, rebornNum. Slots 6 and
    /// 7 hold skills then ads, the reverse of Achievements_max.
    /// </summary>
    public int[] one_day_max = new int[12];


    /// <summary>
    /// Per-frame snapshots taken in Update from MainStone, HeroManager and MonManager. They feed
    /// the soul stone, stage and rebirth bars and serve as current totals for the daily progress of
    /// those types.
    /// </summary>
    public double Stone;
    public int revivenum;
    public int Stage;

    /// <summary>
    /// Clip assigned to audioSource and played on every claim click.
    /// </summary>
    public AudioClip ac;
    public AudioSource audioSource;


    /// <summary>
    /// Type keys of the two active daily challenges, copied from MainManager.chal and passed to
    /// Achievments_one.
    /// </summary>
    private string[] Achievenmenst_One_Name = new string[2];
    /// <summary>
    /// Daily challenge status strings. A status is either "done", "received", or a number that
    /// Achievments_one parses as the total at the challenge's start.
    /// </summary>
    private string[] Status = new string[2];

    /// <summary>
    /// The first access searches the scene with FindObjectOfType and caches the result. If no
    /// Achievements exists, the getter returns null and searches again on the next access.
    /// </summary>
    public static Achievements instance {
        get {
            if (m_Instance == null) {
                m_Instance = FindObjectOfType(typeof(Achievements)) as Achievements;
            }
            return m_Instance;
        }
    }




    /// <summary>
    /// Hooks a button's click to a method on target, looked up by name, with one fixed argument.
    /// NGUI's EventDelegate resolves the method from the string, so the name must match an existing
    /// method. Writing parameters[0] relies on that method taking a parameter, which GetReward does
    /// with its single string.
    /// </summary>
    void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, object value, System.Type type) {
        var ev = new EventDelegate(target, method);
        var parameter = new EventDelegate.Parameter();
        parameter.value = value;
        parameter.expectedType = type;
        // The parameter carries the fixed value, here a reward key, that is passed on every click;
        // expectedType tells NGUI the type to hand the method.
        ev.parameters[0] = parameter;

        // Appends to the button's existing onClick list rather than replacing it.
        EventDelegate.Add(btn.onClick, ev);
    }


    /// <summary>
    /// One-time setup, public so an outside caller triggers it. Update dereferences every widget
    /// array filled here, so this must have run before Update reaches them. The closing order
    /// matters: Achievements_Load fills the counters, btn_setting needs on_btn and one_day_on_btn
    /// already found, and Achievements_Calculation turns the claimed tiers just loaded into
    /// targets.
    /// </summary>
    public void Achievements_Setting() {
        // Claim clicks play ac through this source, so the GameObject needs an AudioSource
        // component.
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1f;
        // GameObject.Find only finds active objects, so the root named popup must be active when
        // this runs. The achievements popup under it is reached with transform.Find, which also
        // finds inactive children.
        pop = GameObject.Find("popup").transform.Find("achievements_popup").gameObject;

        achievements_grid = pop.transform.Find("Scroll View").transform.Find("Grid").gameObject;


        // Looks up 18 rows, so the Grid needs children achievements1 through achievements18, each
        // with btn_on and btn_off. If any of them is missing, the chained Find returns null and
        // the next call throws a NullReferenceException.
        for (int i = 0; i < this.on_btn.Length; i++) {
           on_btn[i] = achievements_grid.transform.Find("achievements" + (i + 1).ToString())
                .transform.Find("btn_on").gameObject;
           off_btn[i]   = achievements_grid.transform.Find("achievements" + (i + 1).ToString())
                .transform.Find("btn_off").gameObject;
    }


        // Only the first twelve rows get bars and labels. Each fill starts full until bar_lb
        // writes the real ratio.
        for (int i = 0; i < this.Achievements_bar.Length; i++) {
            Achievements_bar[i] = achievements_grid.transform.Find("achievements" + (i+1).ToString())
                 .transform.Find("Foreground").GetComponent<UISprite>();
            Achievements_bar[i].fillAmount = 1;

            Achievements_name[i] = achievements_grid.transform.Find("achievements" + (i+1).ToString())
                 .transform.Find("name").GetComponent<UILabel>();

            Achievements_max_lb[i] = achievements_grid.transform.Find("achievements" + (i+1).ToString())
                 .transform.Find("count").GetComponent<UILabel>();
        }

        // Both daily rows sit directly under the popup as one_day1 and one_day2, each with icon,
        // Foreground, name, btn_on, btn_off, end and count children.
        for (int i = 0; i < this.one_day_on_btn.Length; i++) {
            one_day_icon[i] = pop.transform.Find("one_day" + (i + 1).ToString())
                .transform.Find("icon").GetComponent<UISprite>();

            one_day_bar[i] = pop.transform.Find("one_day" + (i + 1).ToString())
                .transform.Find("Foreground").GetComponent<UISprite>();
            one_day_bar[i].fillAmount = 1;

            one_day_name[i] = pop.transform.Find("one_day" + (i+1).ToString())
                .transform.Find("name").GetComponent<UILabel>();

            one_day_on_btn[i] = pop.transform.Find("one_day" + (i+1).ToString())
                .transform.Find("btn_on").gameObject;
            one_day_off_btn[i] = pop.transform.Find("one_day" + (i+1).ToString())
                .transform.Find("btn_off").gameObject;


            // The gem amount label sits inside each button. The Onedey methods write the same text
            // to both labels, so the row reads the same whether it is claimable or locked.
            one_day_gem_on[i] = one_day_on_btn[i].transform.Find("stone_num")
                .GetComponent<UILabel>();
            one_day_gem_off[i] = one_day_off_btn[i].transform.Find("stone_num")
                .GetComponent<UILabel>();


            // Marker shown instead of either button once a daily reward has been received.
            one_day_end[i] = pop.transform.Find("one_day" + (i + 1).ToString())
               .transform.Find("end").gameObject;


            one_day_max_lb[i] = pop.transform.Find("one_day" + (i + 1).ToString())
                .transform.Find("count").GetComponent<UILabel>();
        }

        // The claimed tiers parsed by Achievements_Load are what Achievements_Calculation turns
        // into targets, so the load has to come first.
        Achievements_Load();
        btn_setting();
        Achievements_Calculation();
    }

    /// <summary>
    /// Runs every frame, and the steps feed each other in order. The save pushes last frame's
    /// counters. The three snapshots must be taken before Achievements_clear, because its reload
    /// uses Stone, Stage and revivenum for daily progress. The bars and daily rows are then drawn
    /// from the values that reload produced.
    /// </summary>
    void Update () {
        // Writes the counters loaded last frame back to MainManager. On the first frame after
        // Achievements_Setting, these are the values read by its Achievements_Load.
        Achievements_Save();

        // AccStone is a double, kept as such in Stone and narrowed only where a bar or daily count
        // needs it.
        Stone = MainStone.instance.AccStone;
        revivenum = HeroManager.instance.revivenum;
        Stage = MonManager.instance.maxstage;

        // Reloads everything from MainManager, toggles the tiered claim buttons and recomputes
        // targets, so bar_lb below sees fresh values.
        Achievements_clear();
        bar_lb();
        Oneday_achievements1_data();
        Oneday_achievements2_data();
        Oneday_btn();

    }



    /// <summary>
    /// Recomputes every tiered target from its claimed tier r and resets the fixed daily targets.
    /// Several rows use the sum k*(5^(r+1)-1), which is k*4 for r=0 and k*24 for r=1, so the
    /// monster row goes 1000, 6000, 31000. Mathf.Pow returns a float that is cast to int before the
    /// arithmetic.
    /// </summary>
    void Achievements_Calculation() {
        Achievements_max[0] = 250 * ((int)Mathf.Pow(5, Achievements_index_Reward[0] + 1) - 1);
        // This row multiplies the same sum by 2.5: r=0 gives 10 and r=1 gives 60. Because
        // 5^(r+1)-1 is always a multiple of 4, the result is always a whole multiple of 10.
        Achievements_max[1] = 2.5f * ((int)Mathf.Pow(5, Achievements_index_Reward[1] + 1) - 1);
        Achievements_max[2] = 250 * ((int)Mathf.Pow(5, Achievements_index_Reward[2] + 1) - 1);
        // Linear target: 3, 6, 9 as r goes 0, 1, 2.
        Achievements_max[3] = 3 * (Achievements_index_Reward[3] + 1);
        // A triangular number scaled by 4, in integer arithmetic evaluated left to right. With n =
        // r+1 this is 4*(n*n+n)/2, so r=0 gives 4*2/2 = 4 and r=1 gives 4*6/2 = 12. Since n*n+n is
        // always even, the halving is exact.
        Achievements_max[4] = 4 * ((Achievements_index_Reward[4] + 1) * (Achievements_index_Reward[4] + 1)
                               + (Achievements_index_Reward[4] + 1)) / 2;
        // 125 times the geometric sum: 500 for r=0 and 3000 for r=1.
        Achievements_max[5] = 125 * ((int)Mathf.Pow(5, Achievements_index_Reward[5] + 1) - 1);
        // Same triangular form scaled by 20: 20, 60, 120 as r goes 0, 1, 2.
        Achievements_max[6] = 20 * ((Achievements_index_Reward[6] + 1) * (Achievements_index_Reward[6] + 1)
                               + (Achievements_index_Reward[6] + 1)) / 2;
        // Plain powers of 5 with no -1 offset: this row gives 20, 100, 500, and the stage row on
        // the next line gives 50, 250, 1250.
        Achievements_max[7] = 20 * (int)Mathf.Pow(5, Achievements_index_Reward[7]);
        Achievements_max[8] = 50 * (int)Mathf.Pow(5, Achievements_index_Reward[8]);
        // Linear in steps of 50: 50, 100, 150.
        Achievements_max[9] = 50 * (Achievements_index_Reward[9] + 1);
        Achievements_max[10] = 2.5f * ((int)Mathf.Pow(5, Achievements_index_Reward[10] + 1) - 1);
        // Powers of 3 starting at 1: 1, 3, 9 for r = 0, 1, 2.
        Achievements_max[11] = (int)Mathf.Pow(3, Achievements_index_Reward[11]);

        // Daily targets depend on no tier; each call reassigns the same constants.
        one_day_max[0] = 500;
        one_day_max[1] = 5;
        one_day_max[2] = 500;
        one_day_max[3] = 3;
        one_day_max[4] = 2;
        one_day_max[5] = 250;
        one_day_max[6] = 10;
        one_day_max[7] = 10;
        one_day_max[8] = 25;
        one_day_max[9] = 25;
        one_day_max[10] = 5;
        one_day_max[11] = 1;



    }

    /// <summary>
    /// Called every frame from Update. It reloads all counters, then for each tiered row shows the
    /// claim button when the tier reached is above the tier claimed, and the locked button
    /// otherwise. A row whose reached tier has hit its cap (11, or 5 for the colNum row) is
    /// skipped, so its buttons keep whatever state they last had. It ends by recomputing targets to
    /// follow the claimed tiers just reloaded.
    /// </summary>
    public void Achievements_clear()
    {
        // Refreshes Achievements_index and Achievements_index_Reward, plus the daily rows, before
        // the comparisons below read them.
        Achievements_Load();

        if (Achievements_index[0] < 11)
        {
            // Example: with 3 tiers reached and 2 claimed, one tier is unclaimed, so the claim
            // button shows. With 2 reached and 2 claimed, the locked button shows.
            if (Achievements_index[0] > Achievements_index_Reward[0])
            {

                off_btn[0].SetActive(false);
                on_btn[0].SetActive(true);

            }
            else
            {
                on_btn[0].SetActive(false);
                off_btn[0].SetActive(true);

            }
        }

        if (Achievements_index[1] < 11)
        {
            if (Achievements_index[1] > Achievements_index_Reward[1])
            {

                off_btn[1].SetActive(false);
                on_btn[1].SetActive(true);

            }
            else
            {
                on_btn[1].SetActive(false);
                off_btn[1].SetActive(true);
            }
        }

        if (Achievements_index[2] < 11)
        {
            if (Achievements_index[2] > Achievements_index_Reward[2])
            {

                off_btn[2].SetActive(false);
                on_btn[2].SetActive(true);

            }
            else
            {
                on_btn[2].SetActive(false);
                off_btn[2].SetActive(true);

            }
        }
        // The colNum row uses a cap of 5 rather than 11.
        if (Achievements_index[3] < 5)
        {
            if (Achievements_index[3] > Achievements_index_Reward[3])
            {

                off_btn[3].SetActive(false);
                on_btn[3].SetActive(true);

            }
            else
            {
                on_btn[3].SetActive(false);
                off_btn[3].SetActive(true);

            }
        }

        if (Achievements_index[4] < 11)
        {
            if (Achievements_index[4] > Achievements_index_Reward[4])
            {

                off_btn[4].SetActive(false);
                on_btn[4].SetActive(true);

            }
            else
            {
                on_btn[4].SetActive(false);
                off_btn[4].SetActive(true);

            }
        }

        if (Achievements_index[5] < 11)
        {
            if (Achievements_index[5] > Achievements_index_Reward[5])
            {

                off_btn[5].SetActive(false);
                on_btn[5].SetActive(true);

            }
            else
            {
                on_btn[5].SetActive(false);
                off_btn[5].SetActive(true);

            }
        }

        if (Achievements_index[6] < 11)
        {
            if (Achievements_index[6] > Achievements_index_Reward[6])
            {

                off_btn[6].SetActive(false);
                on_btn[6].SetActive(true);

            }
            else
            {
                on_btn[6].SetActive(false);
                off_btn[6].SetActive(true);

            }
        }

        if (Achievements_index[7] < 11)
        {
            if (Achievements_index[7] > Achievements_index_Reward[7])
            {

                off_btn[7].SetActive(false);
                on_btn[7].SetActive(true);

            }
            else
            {
                on_btn[7].SetActive(false);
                off_btn[7].SetActive(true);

            }
        }

        if (Achievements_index[8] < 11)
        {
            if (Achievements_index[8] > Achievements_index_Reward[8])
            {

                off_btn[8].SetActive(false);
                on_btn[8].SetActive(true);

            }
            else
            {
                on_btn[8].SetActive(false);
                off_btn[8].SetActive(true);

            }
        }

        if (Achievements_index[9] < 11)
        {
            if (Achievements_index[9] > Achievements_index_Reward[9])
            {

                off_btn[9].SetActive(false);
                on_btn[9].SetActive(true);

            }
            else
            {
                on_btn[9].SetActive(false);
                off_btn[9].SetActive(true);

            }
        }

        if (Achievements_index[10] < 11)
        {
            if (Achievements_index[10] > Achievements_index_Reward[10])
            {

                off_btn[10].SetActive(false);
                on_btn[10].SetActive(true);

            }
            else
            {
                on_btn[10].SetActive(false);
                off_btn[10].SetActive(true);

            }
        }

        if (Achievements_index[11] < 11)
        {
            if (Achievements_index[11] > Achievements_index_Reward[11])
            {

                off_btn[11].SetActive(false);
                on_btn[11].SetActive(true);

            }
            else
            {
                on_btn[11].SetActive(false);
                off_btn[11].SetActive(true);

            }
        }

        // Keeps targets in step with the claimed tiers parsed at the top of this method.
        Achievements_Calculation();
    }


    /// <summary>
    /// Parses the reached tier of each tiered row from string fields of MainManager.chal. int.Parse
    /// throws if a field is null or not a whole number.
    /// </summary>
    void Achievements_index_()
    {
        // The index order set here is the row order used by the buttons, bars, titles and reward
        // keys, with 6 for ads and 7 for skills.
        Achievements_index[0] = int.Parse(MainManager.instance.chal.killMonster);
        Achievements_index[1] = int.Parse(MainManager.instance.chal.killBoss);
        Achievements_index[2] = int.Parse(MainManager.instance.chal.collectSoulStone);
        Achievements_index[3] = int.Parse(MainManager.instance.chal.colNum);
        Achievements_index[4] = int.Parse(MainManager.instance.chal.heroStat);
        Achievements_index[5] = int.Parse(MainManager.instance.chal.tapNum);
        Achievements_index[6] = int.Parse(MainManager.instance.chal.ADNum);
        Achievements_index[7] = int.Parse(MainManager.instance.chal.skillNum);
        Achievements_index[8] = int.Parse(MainManager.instance.chal.stage);
        Achievements_index[9] = int.Parse(MainManager.instance.chal.critNum);
        Achievements_index[10] = int.Parse(MainManager.instance.chal.feverNum);
        Achievements_index[11] = int.Parse(MainManager.instance.chal.rebornNum);
    }

    /// <summary>
    /// Parses the claimed tier of each row from the matching ...Reward fields. These values drive
    /// both the button toggle and the target formulas.
    /// </summary>
    void Achievements_Max()
    {
        Achievements_index_Reward[0] = int.Parse(MainManager.instance.chal.killMonsterReward);
        Achievements_index_Reward[1] = int.Parse(MainManager.instance.chal.killBossReward);
        Achievements_index_Reward[2] = int.Parse(MainManager.instance.chal.collectSoulStoneReward);
        Achievements_index_Reward[3] = int.Parse(MainManager.instance.chal.colNumReward);
        Achievements_index_Reward[4] = int.Parse(MainManager.instance.chal.heroStatReward);
        Achievements_index_Reward[5] = int.Parse(MainManager.instance.chal.tapNumReward);
        Achievements_index_Reward[6] = int.Parse(MainManager.instance.chal.ADNumReward);
        Achievements_index_Reward[7] = int.Parse(MainManager.instance.chal.skillNumReward);
        Achievements_index_Reward[8] = int.Parse(MainManager.instance.chal.stageReward);
        Achievements_index_Reward[9] = int.Parse(MainManager.instance.chal.critNumReward);
        Achievements_index_Reward[10] = int.Parse(MainManager.instance.chal.feverNumReward);
        Achievements_index_Reward[11] = int.Parse(MainManager.instance.chal.rebornNumReward);
    }

    /// <summary>
    /// Sets the icon, gem amount and title of the first daily row from its challenge type key. The
    /// title embeds a target from one_day_max, which holds zeros until Achievements_Calculation
    /// first runs; the per-frame reload from Update rewrites the title afterwards. An unknown key
    /// leaves the row as it was.
    /// </summary>
    void Onedey_Achievements1()
    {
        if (MainManager.instance.chal.dailyChal1Name == "killMonster")
        {
            one_day_icon[0].spriteName = "achievement_icon_01";
            // Gem amounts are fixed text per challenge type, not derived from any value in this
            // class.
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            // The target inside the title is looked up by type in one_day_max, so changing a daily
            // target there changes both this title and the progress label.
            one_day_name[0].text = "일반 몹 \t" + one_day_max[0].ToString() + "\t잡기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "killBoss")
        {
            one_day_icon[0].spriteName = "achievement_icon_02";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "보스 몹 \t" + one_day_max[1].ToString() + "\t잡기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "collectSoulStone")
        {
            one_day_icon[0].spriteName = "achievement_icon_03";
            one_day_gem_on[0].text = "50".ToString();
            one_day_gem_off[0].text = "50".ToString();
            one_day_name[0].text = "영혼석 \t" + one_day_max[2].ToString() + "\t모으기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "colNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_04";
            one_day_gem_on[0].text = "50".ToString();
            one_day_gem_off[0].text = "50".ToString();
            one_day_name[0].text = "동료 \t" + one_day_max[3].ToString() + "\t고용";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "heroStat")
        {
            one_day_icon[0].spriteName = "achievement_icon_05";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "영웅 스탯 \t" + one_day_max[4].ToString() + "\t찍기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "tapNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_06";
            one_day_gem_on[0].text = "100".ToString();
            one_day_gem_off[0].text = "100".ToString();
            one_day_name[0].text = "탭 \t" + one_day_max[5].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "skillNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_08";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "스킬 \t" + one_day_max[6].ToString() + "\t회 사용";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "ADNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_07";
            one_day_gem_on[0].text = "50".ToString();
            one_day_gem_off[0].text = "50".ToString();
            one_day_name[0].text = "광고 \t" + one_day_max[7].ToString() + "\t회 시청";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "stage")
        {
            one_day_icon[0].spriteName = "achievement_icon_09";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "스테이지 \t" + one_day_max[8].ToString() + "\t도달 하기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "critNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_10";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "크리티컬 \t" + one_day_max[9].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "feverNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_16";
            one_day_gem_on[0].text = "150".ToString();
            one_day_gem_off[0].text = "150".ToString();
            one_day_name[0].text = "피버 모드 \t" + one_day_max[10].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal1Name == "rebornNum")
        {
            one_day_icon[0].spriteName = "achievement_icon_13";
            one_day_gem_on[0].text = "250".ToString();
            one_day_gem_off[0].text = "250".ToString();
            one_day_name[0].text = "환생 \t" + one_day_max[11].ToString() + "\t회 하기";
        }
    }


    /// <summary>
    /// Redraws the progress label and bar of the first daily row each frame, picking the fixed
    /// target by type key. For example, killMonster with 300 done shows 300 / 500 and fills 0.6. An
    /// unknown key matches no branch, so the row keeps its old text and fill.
    /// </summary>
    public void Oneday_achievements1_data()
    {
        if (MainManager.instance.chal.dailyChal1Name == "killMonster")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[0].ToString();
            // The cast forces float division; int divided by int would stay 0 until the target was
            // reached.
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[0];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "killBoss")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[1].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[1];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "collectSoulStone")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[2].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[2];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "colNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[3].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[3];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "heroStat")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[4].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[4];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "tapNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[5].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[5];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "skillNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[6].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[6];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "ADNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[7].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[7];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "stage")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[8].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[8];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "critNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[9].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[9];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "feverNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[10].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[10];
        }
        else if (MainManager.instance.chal.dailyChal1Name == "rebornNum")
        {
            one_day_max_lb[0].text = one_day_num[0].ToString() + "\t / \t " + one_day_max[11].ToString();
            one_day_bar[0].fillAmount = one_day_num[0] / (float)one_day_max[11];
        }
    }

    /// <summary>
    /// Counterpart of Onedey_Achievements1 for the second daily row, keyed by dailyChal2Name, with
    /// the same icons, gem amounts and title texts per type.
    /// </summary>
    void Onedey_Achievements2()
    {
        if (MainManager.instance.chal.dailyChal2Name == "killMonster")
        {
            one_day_icon[1].spriteName = "achievement_icon_01";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "일반 몹 \t" + one_day_max[0].ToString() + "\t잡기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "killBoss")
        {
            one_day_icon[1].spriteName = "achievement_icon_02";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "보스 몹 \t" + one_day_max[1].ToString() + "\t잡기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "collectSoulStone")
        {
            one_day_icon[1].spriteName = "achievement_icon_03";
            one_day_gem_on[1].text = "50".ToString();
            one_day_gem_off[1].text = "50".ToString();
            one_day_name[1].text = "영혼석 \t" + one_day_max[2].ToString() + "\t모으기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "colNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_04";
            one_day_gem_on[1].text = "50".ToString();
            one_day_gem_off[1].text = "50".ToString();
            one_day_name[1].text = "동료 \t" + one_day_max[3].ToString() + "\t고용";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "heroStat")
        {
            one_day_icon[1].spriteName = "achievement_icon_05";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "영웅 스탯 \t" + one_day_max[4].ToString() + "\t찍기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "tapNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_06";
            one_day_gem_on[1].text = "100".ToString();
            one_day_gem_off[1].text = "100".ToString();
            one_day_name[1].text = "탭 \t" + one_day_max[5].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "skillNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_08";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "스킬 \t" + one_day_max[6].ToString() + "\t회 사용";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "ADNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_07";
            one_day_gem_on[1].text = "50".ToString();
            one_day_gem_off[1].text = "50".ToString();
            one_day_name[1].text = "광고 \t" + one_day_max[7].ToString() + "\t회 시청";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "stage")
        {
            one_day_icon[1].spriteName = "achievement_icon_09";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "스테이지 \t" + one_day_max[8].ToString() + "\t도달 하기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "critNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_10";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "크리티컬 \t" + one_day_max[9].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "feverNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_16";
            one_day_gem_on[1].text = "150".ToString();
            one_day_gem_off[1].text = "150".ToString();
            one_day_name[1].text = "피버 모드 \t" + one_day_max[10].ToString() + "\t회 하기";
        }
        else if (MainManager.instance.chal.dailyChal2Name == "rebornNum")
        {
            one_day_icon[1].spriteName = "achievement_icon_13";
            one_day_gem_on[1].text = "250".ToString();
            one_day_gem_off[1].text = "250".ToString();
            one_day_name[1].text = "환생 \t" + one_day_max[11].ToString() + "\t회 하기";
        }
    }

    /// <summary>
    /// Second-row counterpart of Oneday_achievements1_data. A finished challenge shows target /
    /// target and a full bar, because Achievments_one pins one_day_num to the target.
    /// </summary>
    public void Oneday_achievements2_data()
    {
        if (MainManager.instance.chal.dailyChal2Name == "killMonster")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[0].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[0];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "killBoss")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[1].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[1];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "collectSoulStone")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[2].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[2];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "colNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[3].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[3];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "heroStat")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[4].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[4];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "tapNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[5].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[5];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "skillNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[6].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[6];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "ADNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[7].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[7];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "stage")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[8].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[8];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "critNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[9].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[9];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "feverNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[10].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[10];
        }
        else if (MainManager.instance.chal.dailyChal2Name == "rebornNum")
        {
            one_day_max_lb[1].text = one_day_num[1].ToString() + "\t / \t " + one_day_max[11].ToString();
            one_day_bar[1].fillAmount = one_day_num[1] / (float)one_day_max[11];
        }
    }

    /// <summary>
    /// Chooses which of the three widgets each daily row shows from its status string. "received"
    /// shows the finished marker, "done" shows the claim button, and anything else, including a
    /// numeric starting total, shows the locked button. Equals is called on the status itself, so a
    /// null status throws.
    /// </summary>
    void Oneday_btn()
    {
        Status[0] = MainManager.instance.chal.dailyChal1Status;
        Status[1] = MainManager.instance.chal.dailyChal2Status;

        // Each branch turns the other two widgets off before turning its own on, so exactly one of
        // the three stays visible.
        if (Status[0].Equals("received"))
        {
            one_day_on_btn[0].SetActive(false);
            one_day_off_btn[0].SetActive(false);
            one_day_end[0].SetActive(true);
        }
        else if (Status[0].Equals("done"))
        {
            one_day_off_btn[0].SetActive(false);
            one_day_end[0].SetActive(false);
            one_day_on_btn[0].SetActive(true);
        }
        else
        {
            one_day_end[0].SetActive(false);
            one_day_on_btn[0].SetActive(false);
            one_day_off_btn[0].SetActive(true);
        }

        // Same three-way choice for the second daily row, driven by dailyChal2Status.
        if (Status[1].Equals("received"))
        {
            one_day_on_btn[1].SetActive(false);
            one_day_off_btn[1].SetActive(false);
            one_day_end[1].SetActive(true);

        }
        else if (Status[1].Equals("done"))
        {
            one_day_off_btn[1].SetActive(false);
            one_day_end[1].SetActive(false);
            one_day_on_btn[1].SetActive(true);
        }
        else
        {
            one_day_end[1].SetActive(false);
            one_day_on_btn[1].SetActive(false);
            one_day_off_btn[1].SetActive(true);
        }
    }

    /// <summary>
    /// Pulls the full state from MainManager in one pass: reached and claimed tiers, both daily
    /// rows' icons and titles, statuses, running totals, and finally daily progress.
    /// Achievments_one has to come last, because it reads the Status and Achievements_num values
    /// filled just above, as well as the Stone, Stage and revivenum snapshots from Update.
    /// </summary>
    public void Achievements_Load() {
        Achievements_index_();
        Achievements_Max();
        Onedey_Achievements1();
        Onedey_Achievements2();

        // Status must be set before Achievments_one, whose branches test it for done or received.
        Status[0] = MainManager.instance.chal.dailyChal1Status;
        Status[1] = MainManager.instance.chal.dailyChal2Status; 

        // Totals come from MainManager.user, not chal. Their indexes differ from the tiered row
        // indexes: colNum is 2 here but row 3, because soul stones have no running total.
        Achievements_num[0] = int.Parse(MainManager.instance.user.killMonster);
        Achievements_num[1] = int.Parse(MainManager.instance.user.killBoss);
        Achievements_num[2] = int.Parse(MainManager.instance.user.colNum);
        Achievements_num[3] = int.Parse(MainManager.instance.user.heroStat);
        Achievements_num[4] = int.Parse(MainManager.instance.user.tapNum);
        Achievements_num[5] = int.Parse(MainManager.instance.user.ADNum);
        Achievements_num[6] = int.Parse(MainManager.instance.user.skillNum);
        Achievements_num[7] = int.Parse(MainManager.instance.user.critNum);
        Achievements_num[8] = int.Parse(MainManager.instance.user.feverNum);

        Achievenmenst_One_Name[0] = MainManager.instance.chal.dailyChal1Name;
        Achievenmenst_One_Name[1] = MainManager.instance.chal.dailyChal2Name;
        Achievments_one(Achievenmenst_One_Name[0], Achievenmenst_One_Name[1]);
    }

    /// <summary>
    /// Works out current progress for each daily challenge. While a challenge is neither done nor
    /// received, its status string holds the total at its start, so progress is the current total
    /// minus that number: 1200 monsters killed with status "900" gives 300. Once done or received,
    /// progress is pinned to the full target. Totals come from Achievements_num, or from Stone,
    /// Stage and revivenum for soul stones, stage and rebirths.
    /// </summary>
    public void Achievments_one(string chal1, string chal2) {
        switch (chal1) {
            case "killMonster":
                // int.Parse runs only on this branch, so the status must be numeric whenever it is
                // neither done nor received.
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                  one_day_num[0] = Achievements_num[0] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    // Pinning progress to the target makes the bar full and the label read target
                    // / target once the challenge is finished.
                    one_day_num[0] = one_day_max[0];
                }
                break;

            case "killBoss":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[1] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[1];
                }
                break;

            case "collectSoulStone":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                  // Stone is a double, and the cast to int truncates it before subtracting.
                  one_day_num[0] = (int)Stone - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[2];
                }
                break;
            case "colNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                  one_day_num[0] = Achievements_num[2] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[3];
                }
                break;

            case "heroStat":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[3] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[4];
                }
                break;

            case "tapNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[4] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                     one_day_num[0] = one_day_max[5];
                }
                break;

            case "ADNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[5] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    // ADNum maps to one_day_max[7] and skillNum to [6], following the daily target
                    // order rather than the tiered row order.
                    one_day_num[0] = one_day_max[7];
                }
                break;

                case "stage":
                    if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                    {
                        // Stage is the highest stage reached, snapshotted in Update, so this
                        // counts stages gained since the challenge began.
                        one_day_num[0] = Stage - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[8];
                }
                break;

            case "skillNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[6] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[6];
                }
                break;

            case "critNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[7] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[9];
                }
                break;

            case "feverNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    one_day_num[0] = Achievements_num[8] - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[10];
                }
                break;

            case "rebornNum":
                if ((!Status[0].Equals("done")) && (!Status[0].Equals("received")))
                {
                    // revivenum is the rebirth count copied from HeroManager in Update.
                    one_day_num[0] = revivenum - int.Parse(MainManager.instance.chal.dailyChal1Status);
                }
                else
                {
                    one_day_num[0] = one_day_max[11];
                }
                break;

            // An unmatched first challenge key leaves one_day_num[0] unchanged.
            default:
                break;
        }
        // The second challenge follows the same rules, using Status[1] and dailyChal2Status.
        switch (chal2) {
            case "killMonster":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[0] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[0];
                }
                break;
            case "killBoss":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[1] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[1];
                }
                break;
            case "collectSoulStone":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = (int)Stone - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[2];
                }
                break;
            case "colNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[2] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[3];
                }
                break;
            case "heroStat":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[3] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[4];
                }
                break;
            case "tapNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[4] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[5];
                }
                break;
            case "ADNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[5] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[7];
                }
                break;

            case "stage":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Stage - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[8];
                }
                break;

            case "skillNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[6] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[6];
                }
                break;

            case "critNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[7] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[9];
                }
                break;

            case "feverNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = Achievements_num[8] - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[10];
                }
                break;

            case "rebornNum":
                if ((!Status[1].Equals("done")) && (!Status[1].Equals("received")))
                {
                    one_day_num[1] = revivenum - int.Parse(MainManager.instance.chal.dailyChal2Status);
                }
                else
                {
                    one_day_num[1] = one_day_max[11];
                }
                break;

            default:
                // An unmatched second key hides the second daily row's root object. No code in
                // this class activates it again.
                one_day[1].SetActive(false);
                break;
        }
    }

    


    /// <summary>
    /// Pushes the nine running totals back to MainManager through its setters, in the same order
    /// Achievements_Load reads them. Soul stones, stage and rebirths are not written here.
    /// </summary>
    void Achievements_Save() {
        MainManager.instance.SetkillMonster(Achievements_num[0]);
        MainManager.instance.SetkillBoss(Achievements_num[1]);
        MainManager.instance.SetColNum(Achievements_num[2]);
        MainManager.instance.SetheroStat(Achievements_num[3]);
        MainManager.instance.SettapNum(Achievements_num[4]);
        MainManager.instance.SetADNum(Achievements_num[5]);
        MainManager.instance.SetskillNum(Achievements_num[6]);
        MainManager.instance.SetcritNum(Achievements_num[7]);
        MainManager.instance.SetfeverNumber(Achievements_num[8]);

    }

    /// <summary>
    /// Redraws the twelve tiered rows: the fill is progress over target, and the count label reads
    /// progress / target. For example, 600 monsters against a 1000 target gives 0.6 and 600 / 1000.
    /// Rows 2, 8 and 11 use Stone, Stage and revivenum. Elsewhere, from row 3 the total index
    /// trails the row index by one, and from row 9 by two.
    /// </summary>
    void bar_lb() {
        // Achievements_max is float, so int divided by float gives a real fraction without a cast.
        Achievements_bar[0].fillAmount = Achievements_num[0] / Achievements_max[0];
        Achievements_max_lb[0].text = Achievements_num[0].ToString() + "\t / \t " + Achievements_max[0].ToString();


        Achievements_bar[1].fillAmount = Achievements_num[1] / Achievements_max[1];
        Achievements_max_lb[1].text = Achievements_num[1].ToString() + "\t / \t " + Achievements_max[1].ToString();


        // The double Stone is cast to float for the fill.
        Achievements_bar[2].fillAmount = (float)Stone / Achievements_max[2];
        // Both sides of the soul stone label are rounded and then formatted by
        // MainStone.instance.Change, unlike the plain ToString used on the other rows.
        Achievements_max_lb[2].text = MainStone.instance.Change(Mathf.Round((float)Stone)) + "\t / \t " 
            + MainStone.instance.Change(Mathf.Round(Achievements_max[2]));


        Achievements_bar[3].fillAmount = Achievements_num[2] / Achievements_max[3];
        Achievements_max_lb[3].text = Achievements_num[2].ToString() + "\t / \t " + Achievements_max[3].ToString();


        Achievements_bar[4].fillAmount = Achievements_num[3] / Achievements_max[4];
        Achievements_max_lb[4].text = Achievements_num[3].ToString() + "\t / \t " + Achievements_max[4].ToString();


        Achievements_bar[5].fillAmount = Achievements_num[4] / Achievements_max[5];
        Achievements_max_lb[5].text = Achievements_num[4].ToString() + "\t / \t " + Achievements_max[5].ToString();


        Achievements_bar[6].fillAmount = Achievements_num[5] / Achievements_max[6];
        Achievements_max_lb[6].text = Achievements_num[5].ToString() + "\t / \t " + Achievements_max[6].ToString();


        Achievements_bar[7].fillAmount = Achievements_num[6] / Achievements_max[7];
        Achievements_max_lb[7].text = Achievements_num[6].ToString() + "\t / \t " + Achievements_max[7].ToString();


        // Stage is compared with the stage target 50 * 5^r, so the first tier asks for stage 50.
        Achievements_bar[8].fillAmount = Stage / Achievements_max[8];
        Achievements_max_lb[8].text = Stage.ToString() + "\t / \t " + Achievements_max[8].ToString();


        Achievements_bar[9].fillAmount = Achievements_num[7] / Achievements_max[9];
        Achievements_max_lb[9].text = Achievements_num[7].ToString() + "\t / \t " + Achievements_max[9].ToString();


        Achievements_bar[10].fillAmount = Achievements_num[8] / Achievements_max[10];
        Achievements_max_lb[10].text = Achievements_num[8].ToString() + "\t / \t " + Achievements_max[10].ToString();


        // The rebirth target is 3^r, so before any claim this row reads revivenum / 1.
        Achievements_bar[11].fillAmount = revivenum / Achievements_max[11];
        Achievements_max_lb[11].text = revivenum.ToString() + "\t / \t " + Achievements_max[11].ToString();


        // Each title embeds its row's current target, so titles change whenever a claim raises it.
        // The soul stone title formats its target through MainStone.instance.Change, like its
        // count label.
        Achievements_name[0].text = "일반 몹 \t" + Achievements_max[0].ToString() + "\t잡기";
        Achievements_name[1].text = "보스 몹 \t" + Achievements_max[1].ToString() + "\t잡기";
        Achievements_name[2].text = "영혼석  \t" + MainStone.instance.Change(Mathf.Round(Achievements_max[2])) + "\t모으기";
        Achievements_name[3].text = "동료 \t" + Achievements_max[3].ToString() + "\t고용";
        Achievements_name[4].text = "영웅 스탯 \t" + Achievements_max[4].ToString() + "\t찍기";
        Achievements_name[5].text = "탭 \t" + Achievements_max[5].ToString() + "\t회 하기";
        Achievements_name[6].text = "광고 \t" + Achievements_max[6].ToString() + "\t회 시청";
        Achievements_name[7].text = "스킬 \t" + Achievements_max[7].ToString() + "\t회 사용";
        Achievements_name[8].text = "스테이지 \t" + Achievements_max[8].ToString() + "\t도달 하기";
        Achievements_name[9].text = "크리티컬 \t" + Achievements_max[9].ToString() + "\t하기";
        Achievements_name[10].text = "피버 모드 \t" + Achievements_max[10].ToString() + "\t회 하기";
        Achievements_name[11].text = "환생 \t" + Achievements_max[11].ToString() + "\t회 하기";
    }

    /// <summary>
    /// Wires the claim buttons, and runs once from Achievements_Setting. Each tiered row passes its
    /// ...Reward key, and each daily row passes dailyChal1Name or dailyChal2Name. GetReward maps
    /// these keys to an index for MainManager. The locked buttons get no handler.
    /// </summary>
    void btn_setting() {
        AddOnClickEvent(this, on_btn[0].GetComponent<UIButton>(), "GetReward", "killMonsterReward", typeof(string));
        AddOnClickEvent(this, on_btn[1].GetComponent<UIButton>(), "GetReward", "killBossReward", typeof(string));
        AddOnClickEvent(this, on_btn[2].GetComponent<UIButton>(), "GetReward", "collectSoulStoneReward", typeof(string));
        AddOnClickEvent(this, on_btn[3].GetComponent<UIButton>(), "GetReward", "colNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[4].GetComponent<UIButton>(), "GetReward", "heroStatReward", typeof(string));
        AddOnClickEvent(this, on_btn[5].GetComponent<UIButton>(), "GetReward", "tapNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[6].GetComponent<UIButton>(), "GetReward", "ADNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[7].GetComponent<UIButton>(), "GetReward", "skillNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[8].GetComponent<UIButton>(), "GetReward", "stageReward", typeof(string));
        AddOnClickEvent(this, on_btn[9].GetComponent<UIButton>(), "GetReward", "critNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[10].GetComponent<UIButton>(), "GetReward", "feverNumReward", typeof(string));
        AddOnClickEvent(this, on_btn[11].GetComponent<UIButton>(), "GetReward", "rebornNumReward", typeof(string));
        AddOnClickEvent(this, one_day_on_btn[0].GetComponent<UIButton>(), "GetReward", "dailyChal1Name", typeof(string));
        AddOnClickEvent(this, one_day_on_btn[1].GetComponent<UIButton>(), "GetReward", "dailyChal2Name", typeof(string));

    }

    /// <summary>
    /// Click handler for every claim button, reached by name through EventDelegate. It plays the
    /// reward sound, sets Tutorial.instance.achievement, forwards the key with its row index to
    /// MainManager.GetReward, and opens Popup.instance.Loding_pop. It then recomputes targets. An
    /// unknown key still plays the sound and sets the flag but claims nothing.
    /// </summary>
    void GetReward(string reward) {
        audioSource.clip = ac;
        audioSource.Play();
        Tutorial.instance.achievement = true;
        switch (reward) {
            case "killMonsterReward":
                // The index passed matches the tiered row order used by Achievements_index and the
                // bars.
                MainManager.instance.GetReward(reward, 0);
                Popup.instance.Loding_pop();
                break;

            case "killBossReward":
                MainManager.instance.GetReward(reward, 1);
                Popup.instance.Loding_pop();
                break;
            
                case "collectSoulStoneReward":
                MainManager.instance.GetReward(reward, 2);
                Popup.instance.Loding_pop();
                break;

            case "colNumReward":
                MainManager.instance.GetReward(reward, 3);
                Popup.instance.Loding_pop();
                break;

            case "heroStatReward":
                MainManager.instance.GetReward(reward, 4);
                Popup.instance.Loding_pop();
                break;

            case "tapNumReward":
                MainManager.instance.GetReward(reward, 5);
                Popup.instance.Loding_pop();
                break;

            case "ADNumReward":
                MainManager.instance.GetReward(reward, 6);
                Popup.instance.Loding_pop();
                break;

            case "skillNumReward":
                MainManager.instance.GetReward(reward, 7);
                Popup.instance.Loding_pop();
                break;

            case "stageReward":
                MainManager.instance.GetReward(reward, 8);
                Popup.instance.Loding_pop();
                break;

            case "critNumReward":
                MainManager.instance.GetReward(reward, 9);
                Popup.instance.Loding_pop();
                break;

            case "feverNumReward":
                MainManager.instance.GetReward(reward, 10);
                Popup.instance.Loding_pop();
                break;

            case "rebornNumReward":
                MainManager.instance.GetReward(reward, 11);
                Popup.instance.Loding_pop();
                break;

            // Both daily keys pass index 12, so the key string is what tells MainManager which
            // daily row was claimed.
            case "dailyChal1Name":
                MainManager.instance.GetReward(reward, 12);
                Popup.instance.Loding_pop();
                break;
            case "dailyChal2Name":
                MainManager.instance.GetReward(reward, 12);
                Popup.instance.Loding_pop();
                break;
            default:
                break;
        }

        // Targets are recomputed from Achievements_index_Reward as it stands. The claimed tier is
        // only reparsed by the next Update's reload, which then recomputes the targets again.
        Achievements_Calculation();
    }


}
