/*
 * Looks up and caches the widgets of two scrolling lists, 15 rows each, so other code can reach
 * them through the public arrays by row index. BtnStting walks from Menu/bg2 into both scroll
 * views and caches each row's root object by name. It then fills every array from the row's
 * children by fixed child names. Rows in Grid2 of the colleague view feed arrays with a "1" or
 * without "_p"; rows in Grid1 of the party view feed the "2" and "_p" arrays plus btn4 and btn5.
 * When all arrays are filled it calls HeroManager.heroset and Party.set, and two further methods
 * forward button presses to GoogleManager.
 */
using UnityEngine;

public class BtnFind : MonoBehaviour
{
    /// <summary>
    /// Filled lazily by the instance getter.
    /// </summary>
    static BtnFind m_Instance;
    /// <summary>
    /// menu is the bg2 node; menu1 and menu2 are the party and colleague scroll views, and menu3
    /// and menu4 are their Grid1 and Grid2 children.
    /// </summary>
    GameObject menu;
    GameObject menu1;
    GameObject menu2;
    GameObject menu3;
    GameObject menu4;
    /// <summary>
    /// findbtn1 holds colleague rows from Grid2 and findbtn2 holds party rows from Grid1. Index i
    /// is the child named "col_bg" plus (i + 1).
    /// </summary>
    GameObject[] findbtn1 = new GameObject[15];
    GameObject[] findbtn2 = new GameObject[15];

    /// <summary>
    /// These arrays are public so other classes can read them, and HideInInspector keeps them out
    /// of the Inspector. They are filled only by BtnStting. btn0 to btn3 are the employ_off,
    /// employ_on, col and col_up nodes of colleague rows; btn4 and btn5 are col_on and col_off of
    /// party rows.
    /// </summary>
    [HideInInspector]
    public GameObject[] btn0 = new GameObject[15];
    [HideInInspector]
    public GameObject[] btn1 = new GameObject[15];
    [HideInInspector]
    public GameObject[] btn2 = new GameObject[15];
    [HideInInspector]
    public GameObject[] btn3 = new GameObject[15];
    [HideInInspector]
    public GameObject[] btn4 = new GameObject[15];
    [HideInInspector]
    public GameObject[] btn5 = new GameObject[15];
    /// <summary>
    /// label1 is a colleague row's "Label" node, which holds cost. label2 is its "stone_icon" node,
    /// which holds upcost and updps.
    /// </summary>
    [HideInInspector]
    public GameObject[] label1 = new GameObject[15];
    [HideInInspector]
    public GameObject[] label2 = new GameObject[15];
    /// <summary>
    /// skill and skill_p are the "skill_lv" nodes of colleague and party rows; skill_lb and
    /// skill_p_lb are the UILabel on those same nodes.
    /// </summary>
    [HideInInspector]
    public GameObject[] skill = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill_p = new GameObject[15];


    [HideInInspector]
    public UILabel[] skill_lb = new UILabel[15];
    [HideInInspector]
    public UILabel[] skill_p_lb = new UILabel[15];

    /// <summary>
    /// A GameObject array exists only for skill slots 2–4. Slot 1 is reached through its sprite,
    /// button and content arrays.
    /// </summary>
    [HideInInspector]
    public GameObject[] skill2_obj = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill3_obj = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill4_obj = new GameObject[15];

    [HideInInspector]
    public GameObject[] skill2_p_obj = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill3_p_obj = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill4_p_obj = new GameObject[15];

    /// <summary>
    /// Each of these is the "skill_content" child under the matching col_skillN node of that row.
    /// </summary>
    [HideInInspector]
    public GameObject[] skill1_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill2_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill3_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill4_ct = new GameObject[15];

    [HideInInspector]
    public GameObject[] skill1_p_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill2_p_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill3_p_ct = new GameObject[15];
    [HideInInspector]
    public GameObject[] skill4_p_ct = new GameObject[15];

    /// <summary>
    /// Lv1, Dps1 and Name1 come from colleague rows; LV2, Dps2 and Name2 come from party rows.
    /// </summary>
    [HideInInspector]
    public UILabel[] Lv1 = new UILabel[15];
    [HideInInspector]
    public UILabel[] LV2 = new UILabel[15];
    [HideInInspector]
    public UILabel[] Dps1 = new UILabel[15];
    [HideInInspector]
    public UILabel[] Dps2 = new UILabel[15];
    [HideInInspector]
    public UILabel[] Name1 = new UILabel[15];
    [HideInInspector]
    public UILabel[] Name2 = new UILabel[15];
    /// <summary>
    /// cost, upcost and updps exist only for colleague rows; party rows have no matching labels.
    /// </summary>
    [HideInInspector]
    public UILabel[] cost = new UILabel[15];
    [HideInInspector]
    public UILabel[] upcost = new UILabel[15];
    [HideInInspector]
    public UILabel[] updps = new UILabel[15];

    /// <summary>
    /// A slot's sprite, button, object and content arrays all come from the same col_skillN child
    /// of a row, so one index addresses one node.
    /// </summary>
    [HideInInspector]
    public UISprite[] col_skill1 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_skill2 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_skill3 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_skill4 = new UISprite[15];

    [HideInInspector]
    public UISprite[] col_p_skill1 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_p_skill2 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_p_skill3 = new UISprite[15];
    [HideInInspector]
    public UISprite[] col_p_skill4 = new UISprite[15];

    [HideInInspector]
    public UIButton[] skill1_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill2_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill3_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill4_btn = new UIButton[15];

    [HideInInspector]
    public UIButton[] skill1_p_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill2_p_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill3_p_btn = new UIButton[15];
    [HideInInspector]
    public UIButton[] skill4_p_btn = new UIButton[15];

    public static BtnFind instance
    {
        // The first call searches the scene and caches the result; it returns null if no BtnFind
        // exists.
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(BtnFind)) as BtnFind;
            }
            return m_Instance;
        }
    }

    public void BtnStting()
    {
        // Every lookup is by name, so a missing node throws on the next member access and leaves
        // the later arrays unfilled.
        menu = GameObject.Find("Menu").transform.Find("bg2").gameObject;
        menu1 = menu.transform.Find("party_scroll_View").gameObject;
        menu2 = menu.transform.Find("colleague_scroll_View").gameObject;
        menu3 = menu1.transform.Find("Grid1").gameObject;
        menu4 = menu2.transform.Find("Grid2").gameObject;

        // Rows are matched by name, not by their order in the grid. Example: j = 0 finds "col_bg1"
        // and j = 14 finds "col_bg15".
        for (int j = 0; j < findbtn1.Length; j++)
        {
            findbtn1[j] = menu4.transform.Find("col_bg" + (j + 1)).gameObject;
            findbtn2[j] = menu3.transform.Find("col_bg" + (j + 1)).gameObject;
        }

        // The bound is btn0.Length, which is 15, the same as both row arrays. This means every
        // array shares one index per row.
        for (int i = 0; i < btn0.Length; i++)
        {
            Lv1[i] = findbtn1[i].transform.Find("col_lv").transform.Find("lv").GetComponent<UILabel>();
            Dps1[i] = findbtn1[i].transform.Find("col_dps").transform.Find("dps").GetComponent<UILabel>();
            Name1[i] = findbtn1[i].transform.Find("col_name").GetComponent<UILabel>();
            cost[i] = findbtn1[i].transform.Find("Label").transform.Find("cost").GetComponent<UILabel>();
            upcost[i] = findbtn1[i].transform.Find("stone_icon").transform.Find("st_num").GetComponent<UILabel>();
            updps[i] = findbtn1[i].transform.Find("stone_icon").transform.Find("dps_up").GetComponent<UILabel>();

            // Example: btn1[3] is the "employ_on" node of colleague row "col_bg4".
            btn0[i] = findbtn1[i].transform.Find("employ_off").gameObject;
            btn1[i] = findbtn1[i].transform.Find("employ_on").gameObject;
            btn2[i] = findbtn1[i].transform.Find("col").gameObject;
            btn3[i] = findbtn1[i].transform.Find("col_up").gameObject;
            label1[i] = findbtn1[i].transform.Find("Label").gameObject;
            label2[i] = findbtn1[i].transform.Find("stone_icon").gameObject;

            LV2[i] = findbtn2[i].transform.Find("col_lv").transform.Find("lv").GetComponent<UILabel>();
            Dps2[i] = findbtn2[i].transform.Find("col_dps").transform.Find("dps").GetComponent<UILabel>();
            Name2[i] = findbtn2[i].transform.Find("col_name").GetComponent<UILabel>();
            btn4[i] = findbtn2[i].transform.Find("col_on").gameObject;
            btn5[i] = findbtn2[i].transform.Find("col_off").gameObject;

            // The same col_skill1 child is looked up once for each array filled from it.
            col_skill1[i] = findbtn1[i].transform.Find("col_skill1").GetComponent<UISprite>();
            col_p_skill1[i] = findbtn2[i].transform.Find("col_skill1").GetComponent<UISprite>();
            skill1_btn[i] = findbtn1[i].transform.Find("col_skill1").GetComponent<UIButton>();
            skill1_p_btn[i] = findbtn2[i].transform.Find("col_skill1").GetComponent<UIButton>();
            skill1_ct[i] = findbtn1[i].transform.Find("col_skill1").transform.Find("skill_content").gameObject;
            skill1_p_ct[i] = findbtn2[i].transform.Find("col_skill1").transform.Find("skill_content").gameObject;

            col_skill2[i] = findbtn1[i].transform.Find("col_skill2").GetComponent<UISprite>();
            col_p_skill2[i] = findbtn2[i].transform.Find("col_skill2").GetComponent<UISprite>();
            skill2_btn[i] = findbtn1[i].transform.Find("col_skill2").GetComponent<UIButton>();
            skill2_p_btn[i] = findbtn2[i].transform.Find("col_skill2").GetComponent<UIButton>();
            skill2_obj[i] = findbtn1[i].transform.Find("col_skill2").gameObject;
            skill2_p_obj[i] = findbtn2[i].transform.Find("col_skill2").gameObject;
            skill2_ct[i] = findbtn1[i].transform.Find("col_skill2").transform.Find("skill_content").gameObject;
            skill2_p_ct[i] = findbtn2[i].transform.Find("col_skill2").transform.Find("skill_content").gameObject;

            col_skill3[i] = findbtn1[i].transform.Find("col_skill3").GetComponent<UISprite>();
            col_p_skill3[i] = findbtn2[i].transform.Find("col_skill3").GetComponent<UISprite>();
            skill3_btn[i] = findbtn1[i].transform.Find("col_skill3").GetComponent<UIButton>();
            skill3_p_btn[i] = findbtn2[i].transform.Find("col_skill3").GetComponent<UIButton>();
            skill3_obj[i] = findbtn1[i].transform.Find("col_skill3").gameObject;
            skill3_p_obj[i] = findbtn2[i].transform.Find("col_skill3").gameObject;
            skill3_ct[i] = findbtn1[i].transform.Find("col_skill3").transform.Find("skill_content").gameObject;
            skill3_p_ct[i] = findbtn2[i].transform.Find("col_skill3").transform.Find("skill_content").gameObject;

            col_skill4[i] = findbtn1[i].transform.Find("col_skill4").GetComponent<UISprite>();
            col_p_skill4[i] = findbtn2[i].transform.Find("col_skill4").GetComponent<UISprite>();
            skill4_btn[i] = findbtn1[i].transform.Find("col_skill4").GetComponent<UIButton>();
            skill4_p_btn[i] = findbtn2[i].transform.Find("col_skill4").GetComponent<UIButton>();
            skill4_obj[i] = findbtn1[i].transform.Find("col_skill4").gameObject;
            skill4_p_obj[i] = findbtn2[i].transform.Find("col_skill4").gameObject;
            skill4_ct[i] = findbtn1[i].transform.Find("col_skill4").transform.Find("skill_content").gameObject;
            skill4_p_ct[i] = findbtn2[i].transform.Find("col_skill4").transform.Find("skill_content").gameObject;

            skill[i] = findbtn1[i].transform.Find("skill_lv").gameObject;
            skill_p[i] = findbtn2[i].transform.Find("skill_lv").gameObject;
            skill_lb[i] = findbtn1[i].transform.Find("skill_lv").GetComponent<UILabel>();
            skill_p_lb[i] = findbtn2[i].transform.Find("skill_lv").GetComponent<UILabel>();
        }
        // These calls are made only after every array above is filled.
        HeroManager.instance.heroset();
        Party.instance.set();
    }

    public void GoolgeAchievementShow()
    {
        // Forwards the press to GoogleManager.Instance without any checks.
        GoogleManager.Instance.AchievementShow();
    }
    public void GoolgeLeaderboard()
    {
        // Passes the leaderboard id GPGSIds.leaderboard to LeaderboardStage.
        GoogleManager.Instance.LeaderboardStage(GPGSIds.leaderboard);
    }
}
