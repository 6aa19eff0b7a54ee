/*
 * Runs an equipment shop panel of 48 items in six categories of eight, by index ranges 0–7, 8–15,
 * 16–23, 24–31, 32–39 and 40–47. Each item has a 300-point count gauge, a level, one stat and a
 * stone cost. set() finds every item's widgets under the Menu scroll view, seeds stats and base
 * prices from MainManager.instance.equip.EquipList, wires NGUI click handlers and starts checkbtn,
 * which every frame reads the stone balance and rewrites labels and button visibility. Clicking
 * selects (check), btn_change buys, Use_btn equips into the category's top slot and informs
 * HeroManager, and em_upgrade opens a popup whose confirm calls em_up.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// No Unity lifecycle method is defined, so nothing in this class runs until some other code calls
/// set(). Other scripts reach the scene copy through the static instance property. The index i is
/// shared by every 48-entry array, while the six stat arrays are indexed from the start of each
/// category.
/// </summary>
public class em_manager : MonoBehaviour
{
    //싱글톤 할 조건
    private static em_manager m_Instance;

    /// <summary>
    /// 장비 스크롤뷰
    /// </summary>
    GameObject bg4;
    /// <summary>
    /// 장비 칸
    /// </summary>
    GameObject eq_grid;
    /// <summary>
    /// 구입 또는 강화시 이미지 변환
    /// </summary>
    public GameObject up_img;

    /// <summary>
    /// 구입 또는 강화시 레벨 변화 ex) lv1에서 lv2
    /// </summary>
    public UILabel pop_lv1;
    /// <summary>
    /// em_upgrade writes the current level into pop_lv1 and the level plus one into this label.
    /// </summary>
    public UILabel pop_lv2;

    /// <summary>
    /// 구입 또는 강화시 능력치 변화
    /// </summary>
    public UILabel pop_up1;
    /// <summary>
    /// em_upgrade writes the stat value after the upgrade into this label. For swords that is
    /// double the attack; for every other category it is the current value plus one.
    /// </summary>
    public UILabel pop_up2;

    /// <summary>
    /// 구입 또는 강화 비용
    /// </summary>
    public UILabel pop_cost;

    /// <summary>
    /// 강화 버튼
    /// </summary>
    public UIButton up;
    /// <summary>
    /// Copy of MainStone.instance.Stone that checkbtn refreshes once per frame. em_upgrade compares
    /// it with cost[i], so it can trail the real balance by up to one frame. It stays 0 until the
    /// coroutine's first pass.
    /// </summary>
    public double stoen;

    /// <summary>
    /// 장비창 위에 이미지
    /// </summary>
    public GameObject[] em_top = new GameObject[6];
            
    /// <summary>
    /// 장비botton, lable, img
    /// </summary>
    public GameObject[] em = new GameObject[48];
    /// <summary>
    /// Each item's picture object. The name on its UISprite is compared with the em_top slot sprite
    /// names to decide whether the item is the equipped one.
    /// </summary>
    public GameObject[] em_sprite = new GameObject[48];

    /// <summary>
    /// 선택창
    /// </summary>
    public GameObject[] select_tool = new GameObject[48];

    /// <summary>
    /// 장착 되었을때 뜨는 창
    /// </summary>
    public GameObject[] use_tool = new GameObject[48];

    // 0 = 사용, 1 = 구입개수, 2 = 강화개수, 3 = 강화, 4 = 구입 5 = 구매
    public GameObject[] btn0 = new GameObject[48];
    /// <summary>
    /// set() maps btn1 to item_count_lower2. No click handler is attached to it in this class;
    /// checkbtn only hides it, once an unbought item's count reaches 300.
    /// </summary>
    public GameObject[] btn1 = new GameObject[48];
    /// <summary>
    /// set() maps btn2 to item_count_lower1 and wires it to btn_change. For unbought items it
    /// serves as the buy button. For owned items below 300 count it appears next to the num1 count
    /// label.
    /// </summary>
    public GameObject[] btn2 = new GameObject[48];
    /// <summary>
    /// btn3 (item_up_btn_lower) and btn5 both call em_upgrade. btn3 appears at full count for a
    /// selected item that is equipped, and for an owned item that is not selected.
    /// </summary>
    public GameObject[] btn3 = new GameObject[48];
    /// <summary>
    /// btn4 (item_count_top) has no click handler here. It appears with the num2 label when a
    /// selected owned item is not equipped and has under 300 count.
    /// </summary>
    public GameObject[] btn4 = new GameObject[48];
    /// <summary>
    /// btn5 (item_up_btn_top) appears together with btn0 when a selected owned item is not equipped
    /// and its count has reached 300.
    /// </summary>
    public GameObject[] btn5 = new GameObject[48];

    /// <summary>
    /// 레벨
    /// </summary>
    public UILabel[] lv_lb = new UILabel[48];
    /// <summary>
    /// 0 means not bought. btn_change sets the level to 1 on purchase and em_up adds 1 per upgrade.
    /// calciationcost reads it to choose between the base price and the multiplied price.
    /// </summary>
    public int[] lv = new int[48];

    /// <summary>
    /// 능력치
    /// </summary>
    public UILabel[] Ability = new UILabel[48];
    /// <summary>
    /// 구입 개수
    /// </summary>
    public UILabel[] num1 = new UILabel[48];
    /// <summary>
    /// 강화 개수
    /// </summary>
    public UILabel[] num2 = new UILabel[48];
    /// <summary>
    /// 강화/구입 비용 라벨
    /// </summary>
    public UILabel[] cost1 = new UILabel[48];
    /// <summary>
    /// cost1 is read from under btn5 and cost2 from under btn3. checkbtn writes the same cost[i]
    /// text into both of them every frame.
    /// </summary>
    public UILabel[] cost2 = new UILabel[48];
    /// <summary>
    /// 초기 구매 비용
    /// </summary>
    public double[] cost = new double[48];
    /// <summary>
    /// 구입 개수 계산 변수값
    /// </summary>
    public int[] num = new int[48];

    /// <summary>
    /// 장비 사용 체크
    /// </summary>
    public bool[] usecheck = new bool[48];
    /// <summary>
    /// 장비 선택
    /// </summary>
    public bool[] clickcheck = new bool[48];

    //구매했을때 체크하는 변수
    public bool[] buycheck = new bool[48];
    /// <summary>
    /// 강화 했을대 바뀌는 이미지 이름
    /// </summary>
    string[] spritename = new string[48];

    /// <summary>
    /// 각 능력치들 [i]
    /// </summary>
    public int[] mana = new int[8];
    /// <summary>
    /// Each stat array holds eight entries, one per item of its category. They are indexed by i
    /// minus the category start: dps by i, cd by i - 8, mana by i - 16, cp by i - 24, hr by i - 32
    /// and luck by i - 40. For example, item 10 uses cd[2].
    /// </summary>
    public double[] dps = new double[8];
    /// <summary>
    /// cd rises by exactly 1 per upgrade. It reaches HeroManager.instance.em_cd only through
    /// Use_btn or through em_up while the item is equipped.
    /// </summary>
    public double[] cd = new double[8];
    public double[] cp = new double[8];
    public double[] hr = new double[8];
    public double[] luck = new double[8];


    /// <summary>
    /// Builds an NGUI EventDelegate that calls the named method on target and appends it to
    /// btn.onClick. Only parameters[0] is filled, so the named method must take exactly one
    /// parameter. Every call in this class passes an int item index, which is how 48 sets of
    /// buttons share five handler methods.
    /// </summary>
    private void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, object value, System.Type type)
    {
        // The method is resolved from its string name. Renaming check, Use_btn, btn_change,
        // em_upgrade or em_up would stop these clicks from reaching them, and the compiler would
        // not report it.
        EventDelegate ev = new EventDelegate(target, method);
        EventDelegate.Parameter para = new EventDelegate.Parameter();
        // The value is boxed and stored when the handler is wired, so each button keeps passing
        // its own fixed index on every click.
        para.value = value;
        para.expectedType = type;
        ev.parameters[0] = para;
        // Appends rather than replaces, so the same button can collect several handlers.
        // em_upgrade clears the shared popup button before it adds one.
        EventDelegate.Add(btn.onClick, ev);
    }

    /// <summary>
    /// 각각 능력치들 세팅
    /// </summary>
    public void set()
    {
        //초기화
        bg4 = GameObject.Find("Menu").transform.Find("bg4").transform.Find("equipment_scroll_view").gameObject;
        // GameObject.Find on the line above only sees active objects, so Menu must be active when
        // set() runs. Transform.Find returns null for a missing child, so a renamed node anywhere
        // in this hierarchy throws NullReferenceException at the .gameObject access.
        eq_grid = bg4.transform.Find("Grid").gameObject;
        // Each pass wires one item. The if-chain splits the indices into six blocks of eight. The
        // blocks differ only in the child-name prefix, the picture child's name, the sprite-name
        // pattern and which stat array is seeded.
        for (int i = 0; i < em.Length; i++)
        {
            // Sword block. Child names are 1-based: i = 0 looks up weqon1 and i = 7 looks up
            // weqon8.
            if (i < 8)
            {
                //sd
                em[i] = (eq_grid.transform.Find("weqon" + (i + 1).ToString())).gameObject;//진열대 재사용

                // Every item shares the same child layout. Only the name of this picture child
                // changes per category.
                em_sprite[i] = em[i].transform.Find("sword").gameObject;//이미지
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;//선택도구

                use_tool[i] = em[i].transform.Find("use").gameObject;//장착시

                // The level label is the num child nested under Lv, so both levels of the path
                // must exist.
                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();//능력치

                // num1 and num2 always receive the same count text from checkbtn. Which of the two
                // is visible depends on whether the item is owned, selected and equipped.
                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();//구입 개수
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();//강화 개수

                // The names cross over: btn1 is item_count_lower2 while btn2 is item_count_lower1.
                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                // Each price label is the item_up_cost_lb child of its own button: btn5 for cost1
                // and btn3 for cost2.
                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();//강화 비용
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();//구입 비용

                // Use_btn writes this name into the top slot; i = 0 gives sword_01. The equipped
                // test compares that slot with em_sprite's sprite name, so the picture must carry
                // exactly this name for the item to be seen as equipped.
                spritename[i] = "sword_0" + (i + 1).ToString();
                // lv must be 0 before calciationcost runs, so that it loads the base price from
                // EquipList instead of multiplying an empty cost.
                lv[i] = 0;
                // EquipList is indexed with the global i. It must therefore hold at least 48
                // entries in this same category order.
                dps[i] = MainManager.instance.equip.EquipList[i].DPS;
                num[i] = 0;
                // Because lv is 0 here, this only loads the parsed base price into cost[i].
                calciationcost(i);

                //초기 선택 하지 않은 상태
                clickcheck[i] = false;
                //초기 선택 하지 않은 상태
                usecheck[i] = false;
                //초기 구입하지 않은 상태
                buycheck[i] = false;
            }
            else if (i < 16)
            {
                //ring
                em[i] = (eq_grid.transform.Find("ring" + (i - 7).ToString())).gameObject;

                // Ring block. Its child numbering restarts at 1: i = 8 finds ring1 and i = 15
                // finds ring8.
                em_sprite[i] = em[i].transform.Find("ring").gameObject;
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;

                use_tool[i] = em[i].transform.Find("use").gameObject;

                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();

                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();

                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();

                // i - 7 keeps the suffix 1-based: i = 8 gives ring_01.
                spritename[i] = "ring_0" + (i - 7).ToString();
                lv[i] = 0;
                // Written to the ring's local slot: i = 8 goes to cd[0] and i = 15 to cd[7].
                cd[i - 8] = MainManager.instance.equip.EquipList[i].CD;
                num[i] = 0;
                calciationcost(i);

                clickcheck[i] = false;
                usecheck[i] = false;
                buycheck[i] = false;
            }
            else if (i < 24)
            {
                //earrings
                em[i] = (eq_grid.transform.Find("earring" + (i - 15).ToString())).gameObject;

                // Earring block. i - 15 maps i = 16 to earring1 and i = 23 to earring8.
                em_sprite[i] = em[i].transform.Find("earring").gameObject;
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;

                use_tool[i] = em[i].transform.Find("use").gameObject;

                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();

                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();

                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();

                spritename[i] = "earring_0" + (i - 15).ToString();
                lv[i] = 0;
                // mana is an int array, so EquipList's mana value is stored as an int: i = 16 goes
                // to mana[0].
                mana[i - 16] = MainManager.instance.equip.EquipList[i].mana;
                num[i] = 0;
                calciationcost(i);

                clickcheck[i] = false;
                usecheck[i] = false;
                buycheck[i] = false;
            }
            else if (i < 32)
            {
                //necklace
                em[i] = (eq_grid.transform.Find("necklace" + (i - 23).ToString())).gameObject;

                // Necklace block. i - 23 maps i = 24 to necklace1 and i = 31 to necklace8.
                em_sprite[i] = em[i].transform.Find("necklace").gameObject;
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;

                use_tool[i] = em[i].transform.Find("use").gameObject;

                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();

                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();

                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();

                spritename[i] = "necklace_0" + (i - 23).ToString();
                lv[i] = 0;
                // Local index i - 24: i = 24 writes cp[0].
                cp[i - 24] = MainManager.instance.equip.EquipList[i].CP;
                num[i] = 0;
                calciationcost(i);

                clickcheck[i] = false;
                usecheck[i] = false;
                buycheck[i] = false;
            }
            else if (i < 40)
            {
                //bracelet
                em[i] = (eq_grid.transform.Find("bracelet" + (i - 31).ToString())).gameObject;

                // Bracelet block. i - 31 maps i = 32 to bracelet1 and i = 39 to bracelet8.
                em_sprite[i] = em[i].transform.Find("bracelet").gameObject;
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;

                use_tool[i] = em[i].transform.Find("use").gameObject;

                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();

                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();

                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();

                spritename[i] = "bracelet_0" + (i - 31).ToString();
                lv[i] = 0;
                // Local index i - 32: i = 39 writes hr[7].
                hr[i - 32] = MainManager.instance.equip.EquipList[i].HR;
                num[i] = 0;
                calciationcost(i);

                clickcheck[i] = false;
                usecheck[i] = false;
                buycheck[i] = false;
            }
            else if (i < 48)
            {
                //amulet
                em[i] = (eq_grid.transform.Find("amulet" + (i - 39).ToString())).gameObject;

                // Amulet block. i - 39 maps i = 40 to amulet1 and i = 47 to amulet8.
                em_sprite[i] = em[i].transform.Find("amulet").gameObject;
                select_tool[i] = em[i].transform.Find("select_tool").gameObject;

                use_tool[i] = em[i].transform.Find("use").gameObject;

                lv_lb[i] = em[i].transform.Find("Lv").transform.Find("num").GetComponent<UILabel>();
                Ability[i] = em[i].transform.Find("item_effect").GetComponent<UILabel>();

                num1[i] = em[i].transform.Find("item_up_countMax1").GetComponent<UILabel>();
                num2[i] = em[i].transform.Find("item_up_countMax2").GetComponent<UILabel>();

                btn0[i] = em[i].transform.Find("item_use_btn").gameObject;
                btn1[i] = em[i].transform.Find("item_count_lower2").gameObject;
                btn2[i] = em[i].transform.Find("item_count_lower1").gameObject;
                btn3[i] = em[i].transform.Find("item_up_btn_lower").gameObject;
                btn4[i] = em[i].transform.Find("item_count_top").gameObject;
                btn5[i] = em[i].transform.Find("item_up_btn_top").gameObject;

                cost1[i] = btn5[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();
                cost2[i] = btn3[i].transform.Find("item_up_cost_lb").GetComponent<UILabel>();

                spritename[i] = "amulet_0" + (i - 39).ToString();
                lv[i] = 0;
                // Local index i - 40: i = 40 writes luck[0].
                luck[i - 40] = MainManager.instance.equip.EquipList[i].luck;
                num[i] = 0;
                calciationcost(i);

                clickcheck[i] = false;
                usecheck[i] = false;
                buycheck[i] = false;
            }
        }

        // Handlers are wired only after all 48 items' widgets have been found, because each wiring
        // method reads the em and btn arrays.
        sword();
        ring();
        earrings();
        necklace();
        bracelet();
        amulet();
        // Started last, so its first frame sees every array already filled. It is started by name,
        // so StopCoroutine("checkbtn") can end it. Calling set() again starts a second copy of the
        // loop.
        StartCoroutine("checkbtn");
    }
    /// <summary>
    /// 장비 선택
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    public void check(int i)
    {
        // The flag is set before the test, so the clearing loop below runs on every call.
        clickcheck[i] = true;

        if (clickcheck[i])
        {
            // Selection is single across all 48 items, not per category. Every select_tool is
            // hidden and every clickcheck is cleared before the clicked item is marked.
            for (int a = 0; a < select_tool.Length; a++)
            {
                select_tool[a].SetActive(false);
                clickcheck[a] = false;
            }
        }
        // Set again because the loop just cleared it along with all the others.
        clickcheck[i] = true;
        select_tool[i].SetActive(true);
        // Lays out the clicked item's buttons at once. For owned items, checkbtn recomputes the
        // same widgets on every following frame.
        Use_check(i);
    }

    /// <summary>
    /// 장비 사용
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    void Use_check(int i)
    {
        // Unbought items are left alone here. Their buy button is revealed by checkbtn once the
        // count reaches 300.
        if (buycheck[i])
        {
            // Each category compares only with its own top slot, em_top[0] for swords through
            // em_top[5] for amulets. The four layouts are identical in all six blocks.
            if (i < 8)
            {
                //장비 장착 여부
                if (em_top[0].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        // Equipped with a full gauge: everything is hidden except the upgrade
                        // button btn3.
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        // Equipped with the gauge below 300: only btn2 and the num1 count label
                        // remain.
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        // Not equipped with a full gauge: the use button btn0 and upgrade button
                        // btn5 are shown, and the stat label is hidden.
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        // Not equipped with the gauge below 300: btn0, btn4 and the num2 count
                        // label are shown, and the stat label is hidden.
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
            else if (i < 16)
            {
                // Ring block: the same four layouts, checked against em_top[1].
                if (em_top[1].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    if (num[i] >= 300)
                    {
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
            else if (i < 24)
            {
                // Earring block: the same four layouts, checked against em_top[2].
                if (em_top[2].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    if (num[i] >= 300)
                    {
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
            else if (i < 32)
            {
                // Necklace block: the same four layouts, checked against em_top[3].
                if (em_top[3].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    if (num[i] >= 300)
                    {
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
            else if (i < 40)
            {
                // Bracelet block: the same four layouts, checked against em_top[4].
                if (em_top[4].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    if (num[i] >= 300)
                    {
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
            else if (i < 48)
            {
                // Amulet block: the same four layouts, checked against em_top[5].
                if (em_top[5].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                {
                    if (num[i] >= 300)
                    {
                        btn0[i].SetActive(false);
                        btn2[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        btn3[i].SetActive(true);
                    }
                    else
                    {
                        btn0[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num2[i].gameObject.SetActive(false);
                        num1[i].gameObject.SetActive(true);
                        btn2[i].SetActive(true);
                    }
                }
                else
                {
                    //진화여부
                    if (num[i] >= 300)
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn4[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        btn0[i].SetActive(true);
                        btn5[i].SetActive(true);
                    }
                    else
                    {
                        btn2[i].SetActive(false);
                        btn3[i].SetActive(false);
                        btn5[i].SetActive(false);

                        num1[i].gameObject.SetActive(false);
                        Ability[i].gameObject.SetActive(false);
                        num2[i].gameObject.SetActive(true);
                        btn0[i].SetActive(true);
                        btn4[i].SetActive(true);
                    }
                }
            }
        }
    }
    /// <summary>
    /// 구입 버튼 누를시 바뀌는 버튼
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    public void btn_change(int i)
    {
        // Does nothing unless btn2 is active at the moment of the call.
        if (btn2[i].activeSelf)
        {
            // Level 0 is the purchase path: 300 count is spent, the level becomes 1 and buycheck
            // turns on. cost[i] is not recalculated, so the first upgrade still costs the base
            // price.
            if (lv[i] == 0)
            {
                if (num[i] >= 300)
                {
                    // Any excess carries over: a count of 450 leaves 150 after buying.
                    num[i] = num[i] - 300;
                    btn2[i].SetActive(false);
                    num1[i].gameObject.SetActive(false);
                    btn0[i].SetActive(true);
                    // lv is raised without calling calciationcost, which keeps level 1 at the base
                    // price.
                    lv[i]++;
                    buycheck[i] = true;
                }
            }
            else
            {
                // For an item already owned nothing is spent here. The swap only reveals btn3, and
                // em_up takes the 300 later.
                if (num[i] >= 300)
                {
                    btn2[i].SetActive(false);
                    num1[i].gameObject.SetActive(false);
                    btn3[i].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// 사용 버튼 클릭 시 이미지 변환 및 다른 값들 변환
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    public void Use_btn(int i)
    {

        // Equipping writes the item's sprite name into its category's top slot. Use_check and
        // checkbtn later compare against that slot to find the equipped item.
        if (i < 8)
        {
            em_top[0].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // HeroManager receives the stat's current value. em_up pushes later increases only
            // while usecheck[i] stays set.
            HeroManager.instance.em_dps = dps[i];
            // Only this category's eight use markers are cleared, so each category keeps one
            // equipped item independently of the others.
            for (int a = 0; a < 8; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
        else if (i < 16)
        {
            em_top[1].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // Local index again: i = 10 sends cd[2] to the hero.
            HeroManager.instance.em_cd = cd[i - 8];
            for (int a = 8; a < 16; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
        else if (i < 24)
        {
            em_top[2].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // i = 16 sends mana[0].
            HeroManager.instance.em_mana = mana[i - 16];
            for (int a = 16; a < 24; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
        else if (i < 32)
        {
            em_top[3].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // i = 24 sends cp[0].
            HeroManager.instance.em_cp = cp[i - 24];
            for (int a = 24; a < 32; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
        else if (i < 40)
        {
            em_top[4].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // i = 32 sends hr[0].
            HeroManager.instance.em_hr = hr[i - 32];
            for (int a = 32; a < 40; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
        else if (i < 48)
        {
            em_top[5].GetComponent<UISprite>().spriteName = spritename[i];
            btn0[i].SetActive(false);
            btn2[i].SetActive(true);
            // i = 40 sends luck[0].
            HeroManager.instance.em_luck = luck[i - 40];
            for (int a = 40; a < 48; a++)
            {
                usecheck[a] = false;
                use_tool[a].SetActive(false);
            }
            usecheck[i] = true;
            use_tool[i].SetActive(true);
        }
    }
    /// <summary>
    /// 강화 버튼 눌렀을 시 팝업창 생성
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    public void em_upgrade(int i)
    {
        // The popup opens only for the currently selected item, and only if the last per-frame
        // stone snapshot covers cost[i]. Otherwise the click has no effect.
        if (clickcheck[i] && stoen >= cost[i])
        {
            // Cleared before the category branch is chosen, so the shared confirm button never
            // holds more than the single handler added below.
            up.GetComponent<UIButton>().onClick.Clear();
            if (i < 8)
            {
                Popup.instance.emup_pop();
                // The popup picture reuses the item's own sprite name.
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                // The raw price stays in cost[i]; MainStone.instance.Change supplies the label
                // string.
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                // Sword preview: a dps of 10 at level 1 shows levels 1 → 2 and attack 10 → 20,
                // matching the doubling in em_up.
                pop_up1.text = dps[i].ToString();
                pop_up2.text = (dps[i] * 2).ToString();
                // Each opening replaces the shared upgrade button's click handler, so one confirm
                // upgrades exactly the item shown; em_up clears it after running.
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
            else if (i < 16)
            {
                Popup.instance.emup_pop();
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                // Other categories preview +1: a cd of 3 at level 2 shows 3 → 4 and levels 2 → 3.
                pop_up1.text = cd[i - 8].ToString();
                pop_up2.text = (cd[i - 8] + 1).ToString();
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
            else if (i < 24)
            {
                Popup.instance.emup_pop();
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                pop_up1.text = mana[i - 16].ToString();
                pop_up2.text = (mana[i - 16] + 1).ToString();
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
            else if (i < 32)
            {
                Popup.instance.emup_pop();
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                pop_up1.text = cp[i - 24].ToString();
                pop_up2.text = (cp[i - 24] + 1).ToString();
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
            else if (i < 40)
            {
                Popup.instance.emup_pop();
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                pop_up1.text = hr[i - 32].ToString();
                pop_up2.text = (hr[i - 32] + 1).ToString();
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
            else if (i < 48)
            {
                Popup.instance.emup_pop();
                this.up_img.GetComponent<UISprite>().spriteName = em_sprite[i].GetComponent<UISprite>().spriteName;
                pop_cost.text = MainStone.instance.Change(cost[i]);
                pop_lv1.text = lv[i].ToString();
                pop_lv2.text = (lv[i] + 1).ToString();
                pop_up1.text = luck[i - 40].ToString();
                pop_up2.text = (luck[i - 40] + 1).ToString();
                AddOnClickEvent(this, up.GetComponent<UIButton>(), "em_up", i, typeof(int));
            }
        }
    }
    /// <summary>
    /// 강화 버튼 클릭시 스톤빼고 능력치 증가
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    public void em_up(int i)
    {
        // Reached from the popup's confirm button. It checks neither num[i], the stone balance nor
        // clickcheck itself. Those were gated by em_upgrade and by btn3 and btn5 appearing only at
        // 300 count.
        if (i < 8)
        {
            num[i] = num[i] - 300;
            // Order matters: stones are charged at the current cost[i] before lv rises and
            // calciationcost raises the price. With a base of 100, the first upgrade charges 100
            // and cost becomes 200; the second charges 200 and cost becomes 600; the third charges
            // 600 and cost becomes 2400.
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            // Attack doubles each level: 10, 20, 40, 80. The hero takes the new value only while
            // this item is the one equipped.
            dps[i] = dps[i] * 2;
            // Only the equipped item updates the hero. An unequipped item's new value waits until
            // Use_btn.
            if (usecheck[i]) HeroManager.instance.em_dps = dps[i];
            // Must run exactly once per level gain, after lv++, because it multiplies by the new
            // level.
            calciationcost(i);
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
        else if (i < 16)
        {
            // Same sequence as the sword block; only the stat step differs.
            num[i] = num[i] - 300;
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            // Each level adds exactly 1.
            cd[i - 8] += 1;
            // Pushed to the hero only while this ring is the equipped one.
            if (usecheck[i]) HeroManager.instance.em_cd = cd[i - 8];
            calciationcost(i);
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
        else if (i < 24)
        {
            // Earring block: same count, stone and level steps.
            num[i] = num[i] - 300;
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            // mana is an int, so each step adds exactly 1.
            mana[i - 16] += 1;
            calciationcost(i);
            // In these blocks calciationcost runs before the hero update. The two steps touch
            // different values, so their order does not matter.
            if (usecheck[i]) HeroManager.instance.em_mana = mana[i - 16];
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
        else if (i < 32)
        {
            // Necklace block: same sequence, with cp raised by 1.
            num[i] = num[i] - 300;
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            cp[i - 24] += 1;
            calciationcost(i);
            if (usecheck[i]) HeroManager.instance.em_cp = cp[i - 24];
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
        else if (i < 40)
        {
            // Bracelet block: same sequence, with hr raised by 1.
            num[i] = num[i] - 300;
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            hr[i - 32] += 1;
            calciationcost(i);
            if (usecheck[i]) HeroManager.instance.em_hr = hr[i - 32];
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
        else if (i < 48)
        {
            // Amulet block: same sequence, with luck raised by 1.
            num[i] = num[i] - 300;
            MainStone.instance.SudSton(cost[i]);
            lv[i]++;
            luck[i - 40] += 1;
            calciationcost(i);
            if (usecheck[i]) HeroManager.instance.em_luck = luck[i - 40];
            Popup.instance.close();
            up.GetComponent<UIButton>().onClick.Clear();//강화 버튼에 붙어있는 클릭 이벤트 초기화
        }
    }

    /// <summary>
    /// 구매, 강화 비용 계산
    /// </summary>
    /// <param name="i">선택시 반환 값</param>
    void calciationcost(int i)
    {
        // At level 0 the base price is the string from EquipList. double.Parse throws
        // FormatException on text it cannot read as a number.
        if (lv[i] == 0)
        {
            cost[i] = double.Parse(MainManager.instance.equip.EquipList[i].cost);
        }
        else
        {
            // Otherwise the price compounds: each call multiplies the current cost by the new
            // level. Level n therefore costs base × 2 × 3 × … × n, and level 1 keeps the base. For
            // example, level 10 is base × 3,628,800. A second call at the same level would
            // multiply again.
            cost[i] = cost[i] * lv[i];
        }
    }

    /// <summary>
    /// Wires one category's eight items. The item body goes to check, btn0 to Use_btn, btn2 to
    /// btn_change, and btn3 and btn5 to em_upgrade, each bound to its own index.
    /// </summary>
    void sword()
    {
        for (int i = 0; i < 8; i++)
        {
            // The item object itself must carry a UIButton. Otherwise GetComponent yields null and
            // AddOnClickEvent fails at btn.onClick.
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }

    /// <summary>
    /// The same wiring for rings, indices 8 to 15.
    /// </summary>
    void ring()
    {
        for (int i = 8; i < 16; i++)
        {
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }

    /// <summary>
    /// The same wiring for earrings, indices 16 to 23.
    /// </summary>
    void earrings()
    {
        for (int i = 16; i < 24; i++)
        {
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }

    /// <summary>
    /// The same wiring for necklaces, indices 24 to 31.
    /// </summary>
    void necklace()
    {
        for (int i = 24; i < 32; i++)
        {
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }

    /// <summary>
    /// The same wiring for bracelets, indices 32 to 39.
    /// </summary>
    void bracelet()
    {
        for (int i = 32; i < 40; i++)
        {
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }

    /// <summary>
    /// The same wiring for amulets, indices 40 to 47.
    /// </summary>
    void amulet()
    {
        for (int i = 40; i < 48; i++)
        {
            AddOnClickEvent(this, em[i].GetComponent<UIButton>(), "check", i, typeof(int));
            AddOnClickEvent(this, btn0[i].GetComponent<UIButton>(), "Use_btn", i, typeof(int));
            AddOnClickEvent(this, btn2[i].GetComponent<UIButton>(), "btn_change", i, typeof(int));
            AddOnClickEvent(this, btn3[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
            AddOnClickEvent(this, btn5[i].GetComponent<UIButton>(), "em_upgrade", i, typeof(int));
        }
    }


    /// <summary>
    /// Adds 300 to every item's count, enough for one purchase or one upgrade each. Counts have no
    /// upper limit, so repeated calls keep stacking.
    /// </summary>
    public void test()
    {
        for (int i = 0; i < num.Length; i++)
        {
            num[i] += 300;
        }
    }

    /// <summary>
    /// 라벨 텍스트 값들 계속 바꿔주기
    /// </summary>
    /// <returns></returns>
    IEnumerator checkbtn()
    {
        // Runs once per frame for the life of the object. Every label and button state is rebuilt
        // from the arrays on each pass, which overrides what Use_check or btn_change set on the
        // previous frame.
        while (true)
        {
            // This snapshot is what em_upgrade tests against cost[i].
            stoen = MainStone.instance.Stone;

            for (int i = 0; i < num.Length; i++)
            {
                // Both count labels get the same text: a count of 120 shows 120 / 300, and 450
                // shows 450 / 300.
                num1[i].text = num[i].ToString() + " / 300";
                num2[i].text = num[i].ToString() + " / 300";
                lv_lb[i].text = lv[i].ToString();
                em[i].GetComponent<UIButton>().tweenTarget = null;// 버튼들의 tweenTarget 초기화

                // Owned items get the btn_toolbox background, set both as the current sprite and
                // as the button's normal sprite.
                if (buycheck[i])
                {
                    em[i].GetComponent<UISprite>().spriteName = "btn_toolbox";
                    em[i].GetComponent<UIButton>().normalSprite = "btn_toolbox";//btnNormal
                    // For the selected item the equipped test tries all six top slots in order,
                    // em_top[0] to em_top[5], unlike Use_check, which checks only the item's own
                    // category slot.
                    if (clickcheck[i])
                    {
                        // Equipped layouts match Use_check's, except that the stat label is also
                        // forced visible.
                        if (em_top[0].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else if (em_top[1].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else if (em_top[2].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else if (em_top[3].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else if (em_top[4].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else if (em_top[5].GetComponent<UISprite>().spriteName.Equals(em_sprite[i].GetComponent<UISprite>().spriteName))
                        {
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(false);
                                btn3[i].SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                            else
                            {
                                btn4[i].SetActive(false);
                                btn5[i].SetActive(false);
                                btn0[i].SetActive(false);
                                btn3[i].SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                btn2[i].SetActive(true);
                                num1[i].gameObject.SetActive(true);
                                Ability[i].gameObject.SetActive(true);
                            }
                        }
                        else
                        {
                            // Selected but not equipped in any slot: btn0 appears, with btn5 at
                            // full count or btn4 and num2 below it, and the stat label is hidden.
                            if (num[i] >= 300)
                            {
                                btn4[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                num2[i].gameObject.SetActive(false);
                                Ability[i].gameObject.SetActive(false);
                                btn5[i].SetActive(true);
                                btn0[i].SetActive(true);
                            }
                            else
                            {
                                btn5[i].SetActive(false);
                                num1[i].gameObject.SetActive(false);
                                Ability[i].gameObject.SetActive(false);
                                btn4[i].SetActive(true);
                                num2[i].gameObject.SetActive(true);
                                btn0[i].SetActive(true);
                            }
                        }
                    }
                    else
                    {
                        // Owned but not selected: laid out like the equipped case whether or not
                        // it is equipped, so the stat label stays visible.
                        if (num[i] >= 300)
                        {
                            btn0[i].SetActive(false);
                            btn2[i].SetActive(false);
                            btn4[i].SetActive(false);
                            btn5[i].SetActive(false);
                            num1[i].gameObject.SetActive(false);
                            num2[i].gameObject.SetActive(false);
                            btn3[i].SetActive(true);
                            Ability[i].gameObject.SetActive(true);
                        }
                        else
                        {
                            btn0[i].SetActive(false);
                            btn3[i].SetActive(false);
                            btn4[i].SetActive(false);
                            btn5[i].SetActive(false);
                            num2[i].gameObject.SetActive(false);
                            btn2[i].SetActive(true);
                            num1[i].gameObject.SetActive(true);
                            Ability[i].gameObject.SetActive(true);
                        }
                    }
                }
                else
                {
                    // Unbought items are only ever switched on here. At 300 count btn1 hides and
                    // btn2 appears; below 300 nothing changes, so their starting visibility comes
                    // from the scene.
                    if (num[i] >= 300)
                    {
                        btn1[i].SetActive(false);
                        btn2[i].SetActive(true);
                    }
                }
            }

            // A second pass writes the stat and price text. Both price labels of an item show the
            // same cost[i].
            for (int i = 0; i < Ability.Length; i++)
            {
                if (i < 8)
                {
                    // Only attack text goes through MainStone.instance.Change like the prices; the
                    // other stats are appended as raw numbers.
                    Ability[i].text = "공격력+" + MainStone.instance.Change(dps[i]);
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
                else if (i < 16)
                {
                    Ability[i].text = "크리티컬 데미지 + " + cd[i - 8];
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
                else if (i < 24)
                {
                    Ability[i].text = "마나량 + " + mana[i - 16];
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
                else if (i < 32)
                {
                    Ability[i].text = "크리티컬 확률 + " + cp[i - 24];
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
                else if (i < 40)
                {
                    Ability[i].text = "적중률 + " + hr[i - 32];
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
                else if (i < 48)
                {
                    Ability[i].text = "행운 + " + luck[i - 40];
                    cost1[i].text = MainStone.instance.Change(cost[i]);
                    cost2[i].text = MainStone.instance.Change(cost[i]);
                }
            }
            // Yielding null resumes on the next frame. Without it the while (true) loop would
            // never return control to Unity.
            yield return null;
        }
    }

    /// <summary>
    /// Lazy accessor: the first access scans the scene with FindObjectOfType and caches the result.
    /// </summary>
    public static em_manager instance
    {
        get
        {
            // If no em_manager exists, the lookup returns null and nothing is cached, so the next
            // access searches again.
            if (m_Instance == null)//m_Instance변수에 값이 안 들어가있다면,
            {
                m_Instance = FindObjectOfType(typeof(em_manager)) as em_manager;//Hierarchy에서 em_manager있는지 찾기
            }
            return m_Instance;
        }
    }
}
