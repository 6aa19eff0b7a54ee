/*
 * Manages fifteen hireable party members. It loads their saved levels and slots, prices hires and
 * level-ups, computes each member's dps and the party total, places spawned prefabs into scene
 * slots, and resets everything on rebirth. set() must run once to wire UI references from BtnFind,
 * read saved data from MainManager, derive costs and dps, count unlocked skills and spawn the
 * saved party, in that order. Update then runs every frame: it caches MainStone's stone,
 * recomputes the rebirth threshold, switches hire and upgrade buttons by affordability, pushes
 * seated members' dps to Hero, Offine_Stone and HeroManager, and clears the extra slots when item9
 * is off. The button handlers change lv and partychack, then save both arrays through
 * colldateSave.
 */
using UnityEngine;//유니티 엔진 사용 
using System.Collections;

public class Party :MonoBehaviour {
    //----------------------------------------------------
    public AudioSource audioSource;
    /// <summary>
    /// Clips are played by index: ac[0] on a successful level-up, ac[1] when a member leaves the
    /// party, ac[2] when a member joins.
    /// </summary>
    public AudioClip[] ac = new AudioClip[3];//InfinityClip

    public UIButton Rebirthbtn;//환생 버튼
    /// <summary>
    /// Party dps needed to enable Rebirthbtn. RebirthDPS recomputes it from revivenum every frame.
    /// </summary>
    public double reviedps;//환생에 필요한 dps
    /// <summary>
    /// Copy of MainStone.instance.Stone taken at the start of each Update. Every affordability
    /// check reads this copy, so a spend made by a handler shows here only after the next Update.
    /// </summary>
    private double stone;//코스트 비교
    private int st_point;
    private int s_point;
    /// <summary>
    /// Parsed from the saved rebornNum in set(), raised by one in Rebirth_End and written back
    /// through SetRebornNum.
    /// </summary>
    public int revivenum;//환생 횟수
    public int b_stage;
    private int DungeonStage;
    private int col_index;
    /// <summary>
    /// Mirrors Sumdps &gt;= reviedps as evaluated in Update.
    /// </summary>
    public bool rebirth_check;
    /// <summary>
    /// Set to true at the end of Rebirth_End; no method in this class sets it back to false.
    /// </summary>
    public bool rebirth_ok;
    /// <summary>
    /// Copied every frame from Skill_Item_Cool.instance.timecheck[8]. While true, poscheck may use
    /// nine slots instead of six, and item9_use_chack leaves slots 6 to 8 alone.
    /// </summary>
    public bool item9;//아이템 사용 여부

    /// <summary>
    /// CollSet fills this with prefabs loaded from Resources as colleague1 to colleague15 (index +
    /// 1). Spawned copies therefore get names like colleague3(Clone), which is how partyLeave,
    /// colleagueUp and Rebirth_End find them.
    /// </summary>
    public GameObject[] colleague = new GameObject[15];//파티원 프리팹
    /// <summary>
    /// Nine scene slots, filled in CollSet from children Pos1 to Pos9 of the object named
    /// colleague. Slots 0 to 2 hold a member directly; slots 3 to 8 hold it under a child named
    /// cloud1 to cloud6.
    /// </summary>
    public Transform[] pos = new Transform[9];//파티원 위치
    /// <summary>
    /// Indexed by slot (0 to 8), not by member. item9_use_chack reads slots 6 to 8 back from here
    /// to find which member to remove.
    /// </summary>
    private GameObject[] child = new GameObject[15];//자식으로 넣은 프리팹 관리

    /// <summary>
    /// Per-member button states. Before hiring, Update alternates btn0 and btn1 by affordability.
    /// After hiring, btn2 and btn3 alternate the same way. btn4 and btn5 show whether the member
    /// can join or leave the party.
    /// </summary>
    public GameObject[] btn0 = new GameObject[15];//고용
    public GameObject[] btn1 = new GameObject[15];//다시하기
    public GameObject[] btn2 = new GameObject[15];//업그레이드(비활성화)
    public GameObject[] btn3 = new GameObject[15];//업그레이드(활성화)
    public GameObject[] btn4 = new GameObject[15];//파티참여
    public GameObject[] btn5 = new GameObject[15];//파티제외

    public GameObject[] label1 = new GameObject[15];//해당 텍스트 Label표시

    public GameObject[] label2 = new GameObject[15];//해당 텍스트 Label표시
    //--dps label


    public GameObject[] cloud = new GameObject[6];//체온계용 obj
    //--Party

    //---------------스킬 이펙트 ---------------
    public GameObject[] skill = new GameObject[15];//하단 스킬 보여줄 부분
    public GameObject[] skill_p = new GameObject[15];//하단 스킬 보여줄 부분

    /// <summary>
    /// Holders for the second to fourth skills in the plain and _p panels. Skill_Set activates them
    /// as the member reaches levels 10, 20 and 30.
    /// </summary>
    public GameObject[] skill2_obj = new GameObject[15];
    public GameObject[] skill3_obj = new GameObject[15];
    public GameObject[] skill4_obj = new GameObject[15];
    public GameObject[] skill2_p_obj = new GameObject[15];
    public GameObject[] skill3_p_obj = new GameObject[15];
    public GameObject[] skill4_p_obj = new GameObject[15];
    //--skill sprite;
    public GameObject[] skill1_ct = new GameObject[15];
    public GameObject[] skill2_ct = new GameObject[15];
    public GameObject[] skill3_ct = new GameObject[15];
    public GameObject[] skill4_ct = new GameObject[15];
    public GameObject[] skill1_p_ct = new GameObject[15];
    public GameObject[] skill2_p_ct = new GameObject[15];
    public GameObject[] skill3_p_ct = new GameObject[15];
    public GameObject[] skill4_p_ct = new GameObject[15];

    //--skill cooltime
    public UISprite[] col_skill1 = new UISprite[15];
    public UISprite[] col_skill2 = new UISprite[15];
    public UISprite[] col_skill3 = new UISprite[15];
    public UISprite[] col_skill4 = new UISprite[15];
    public UISprite[] col_p_skill1 = new UISprite[15];
    public UISprite[] col_p_skill2 = new UISprite[15];
    public UISprite[] col_p_skill3 = new UISprite[15];
    public UISprite[] col_p_skill4 = new UISprite[15];

    //--skill sprite;
    public UIButton[] skill1_btn = new UIButton[15];
    public UIButton[] skill2_btn = new UIButton[15];
    public UIButton[] skill3_btn = new UIButton[15];
    public UIButton[] skill4_btn = new UIButton[15];
    public UIButton[] skill1_p_btn = new UIButton[15];
    public UIButton[] skill2_p_btn = new UIButton[15];
    public UIButton[] skill3_p_btn = new UIButton[15];
    public UIButton[] skill4_p_btn = new UIButton[15];
    
    //하단 스킬 버튼  

    public UILabel[] Lv1 = new UILabel[15];
    public UILabel[] LV2 = new UILabel[15];
    public UILabel[] Dps1 = new UILabel[15];
    public UILabel[] Dps2 = new UILabel[15];
    public UILabel[] Name1 = new UILabel[15];
    public UILabel[] Name2 = new UILabel[15];
    //---파티원별 LV, Dps, Name;       
    public UILabel[] upcost = new UILabel[15];
    public UILabel[] updps = new UILabel[15];
    public UILabel[] Firstcost = new UILabel[15];//상승코스트
    //---업그레이드 라벨 LVup
    public UILabel[] skill_lb = new UILabel[15];
    public UILabel[] skill_p_lb = new UILabel[15];
    //---업그레이드 라벨 LVup



    private float x = 1.082f;
    /// <summary>
    /// Per-member index from ColList. Every dps formula here uses it both inside the base term and
    /// as the exponent.
    /// </summary>
    public int[] idx = new int[15];
    /// <summary>
    /// Hire price parsed from ColList p_price. It is also the base of every level-up price and dps
    /// value.
    /// </summary>
    public double[] firstcost = new double[15];
    /// <summary>
    /// Member levels; 0 means not hired. Saved through colldateSave and restored by Coll_Lv_Set.
    /// </summary>
    public int[] lv = new int[15];
    /// <summary>
    /// Dps of one level without skill bonuses. Each hire and level-up adds this to Sumdps.
    /// </summary>
    public double[] firstdps = new double[15];

    // 인물들의 dps 리스트
    public double[] dps = new double[15];

    /// <summary>
    /// Party slot per member: 0 when not seated, otherwise the slot number 1 to 9 (pos index + 1)
    /// written by poscheck.
    /// </summary>
    public int[] partychack = new int[15];
    /// <summary>
    /// True once the member has a level. When no slot is free, poscheck and Coll_Pos_Set use it to
    /// decide whether to show the join button.
    /// </summary>
    public bool[] buycheck = new bool[15];
    /// <summary>
    /// Range type from ColList. DPS adds the Distance bonus for 0 and the Near bonus for any other
    /// value.
    /// </summary>
    public int[] type = new int[15];
    /// <summary>
    /// Skill ids read from ColList when the member reaches 10, 20, 30 and 40. Skill_index_set1 to 4
    /// count them into coll_skill_count.
    /// </summary>
    public int [] skill1 = new int[15];
    public int[] skill2 = new int[15];
    public int[] skill3 = new int[15];
    public int[] skill4 = new int[15];

    /// <summary>
    /// Running party total shown in sumdps and compared with reviedps. Hires and level-ups add
    /// firstdps, Skill_start_set sums dps at load, and Rebirth_End zeroes it.
    /// </summary>
    private double Sumdps;//이펙트 밎 전체dps
    public double partydps;//전체Dps계산 

    //기존 코드
    public double[] lvupcost = new double[15];
    /// <summary>
    /// Cached reference served by instance.
    /// </summary>
    private static Party m_Instance;

    /// <summary>
    /// Counters indexed by skill id minus one, filled by Skill_index_set1 to 4. DPS reads entries
    /// 6, 7 and 8 as bonus multipliers, and CallRebirth zeroes all ten.
    /// </summary>
    public int[] coll_skill_count = new int[10];//스킬 갯수 측정기
    //----------------------------------------------------
    public UILabel sumdps;//우측 상단 전체 dps 계산 보여줄 부분

    /// <summary>
    /// Finds the scene's Party with FindObjectOfType on first use and caches it. The ! test uses
    /// Unity's object check, so a destroyed instance is searched for again.
    /// </summary>
    public static Party instance
    {
        get
        {
            if (!m_Instance)
            {
                m_Instance = FindObjectOfType(typeof(Party)) as Party;
            }
            return m_Instance;
        }
    }

    /// <summary>
    /// Builds an NGUI EventDelegate that calls the named method on target, binds value to its first
    /// parameter with the given expected type, and appends it to btn's onClick list. Btn_Setting
    /// uses this so each skill button passes its member index as an int to Skill_Ct1 to Skill_Ct4.
    /// </summary>
    private void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, object value, System.Type type)
    {
        EventDelegate yes = new EventDelegate(target, method);
        EventDelegate.Parameter temp = new EventDelegate.Parameter();
        temp.value = value;
        temp.expectedType = type;
        yes.parameters[0] = temp;
        EventDelegate.Add(btn.onClick, yes);
    }
    /// <summary>
    /// The call order matters because each step reads what earlier ones filled. Btnfind must supply
    /// the UI arrays before any label is written, and Coll_Lv_Set restores lv before CollSet prices
    /// from it. CollSet must supply firstcost, idx, type and pos before Skill_start_set sums dps
    /// and before Coll_Pos_Set spawns members.
    /// </summary>
    public void set()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1.0f;

        // int.Parse throws if the saved string is not an integer, which stops the rest of set().
        revivenum = int.Parse(MainManager.instance.user.rebornNum);

        // Read before Coll_Pos_Set, so loading uses the current nine-slot or six-slot rule.
        item9 = Skill_Item_Cool.instance.timecheck[8];

        Btnfind();                // 버튼 찾기 
        Coll_Lv_Set();            // 파티원 레벨 설정 
        CollSet();                // 파티원 갯수별로 값 초기화 
        RebirthDPS();             // 재생성시 이전 기록 체크
        Skill_Set();              // 스킬 계산기
        Skill_start_set();        // 스킬 계산기
        Coll_Pos_Set();           // 파티원 위치 설정 
        
        Btn_Setting();
    }
    // 파티원 배치 도우미 
    private void poscheck(GameObject Prefabs, int i)
    {
        // Spawns Prefabs in the first free slot in order. It stores the slot number in
        // partychack[i], swaps member i's join button for the leave button, and passes i to the
        // new ParticleMake. Slots 0 to 2 are free with exactly two children; slots 3 to 8 when
        // their cloudN child has exactly one. With item9 all nine slots are tried, otherwise only
        // 0 to 5. If none is free, partychack[i] keeps its old value and only the join button
        // appears, for bought members.
        if (item9)
        {
            if (pos[0].transform.childCount == 2)
            {
                // Example: pos[0] holds only its two fixed children, so member 4 (i = 3) spawns
                // here and partychack[3] becomes 1.
                child[0] = Instantiate(Prefabs, pos[0].position, Quaternion.identity);//generate pos[0]
                child[0].transform.parent = pos[0].transform;
                partychack[i] = 1;//make pos[0]

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting

                //partcle index number Deliver
                child[0].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[1].transform.childCount == 2)
            {
                child[1] = Instantiate(Prefabs, pos[1].position, Quaternion.identity);
                child[1].transform.parent = pos[1].transform;
                partychack[i] = 2;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[1].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[2].transform.childCount == 2)
            {
                child[2] = Instantiate(Prefabs, pos[2].position, Quaternion.identity);
                child[2].transform.parent = pos[2].transform;
                partychack[i] = 3;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[2].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }

            else if (pos[3].transform.Find("cloud1").childCount == 1)
            {
                // From slot 3 on, the member is nested under the cloud child. That child's own
                // count (1 when empty) is the occupancy test, and filling it also turns on the
                // matching cloud.
                cloud[0].SetActive(true);
                child[3] = Instantiate(Prefabs, pos[3].position, Quaternion.identity);
                child[3].transform.parent = pos[3].transform.Find("cloud1").transform;
                partychack[i] = 4;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[3].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[4].transform.Find("cloud2").childCount == 1)
            {
                cloud[1].SetActive(true);
                child[4] = Instantiate(Prefabs, pos[4].position, Quaternion.identity);
                child[4].transform.parent = pos[4].transform.Find("cloud2").transform;
                partychack[i] = 5;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[4].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[5].transform.Find("cloud3").childCount == 1)
            {
                cloud[2].SetActive(true);
                child[5] = Instantiate(Prefabs, pos[5].position, Quaternion.identity);
                child[5].transform.parent = pos[5].transform.Find("cloud3").transform;
                partychack[i] = 6;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[5].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[6].transform.Find("cloud4").childCount == 1)
            {
                cloud[3].SetActive(true);
                child[6] = Instantiate(Prefabs, pos[6].position, Quaternion.identity);
                child[6].transform.parent = pos[6].transform.Find("cloud4").transform;
                partychack[i] = 7;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[6].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[7].transform.Find("cloud5").childCount == 1)
            {
                cloud[4].SetActive(true);
                child[7] = Instantiate(Prefabs, pos[7].position, Quaternion.identity);
                child[7].transform.parent = pos[7].transform.Find("cloud5").transform;
                partychack[i] = 8;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[7].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[8].transform.Find("cloud6").childCount == 1)
            {
                cloud[5].SetActive(true);
                child[8] = Instantiate(Prefabs, pos[8].position, Quaternion.identity);
                child[8].transform.parent = pos[8].transform.Find("cloud6").transform;
                partychack[i] = 9;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[8].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }

            else if (buycheck[i])
            {
                //btn setting
                btn4[i].SetActive(true);
                //btn setting
            }
        }
        else
        {
            // Same search order as above but stopping at slot 5, so cloud4 to cloud6 are never
            // filled without item9.
            if (pos[0].transform.childCount == 2)
            {
                child[0] = Instantiate(Prefabs, pos[0].position, Quaternion.identity);//generate pos[0]
                child[0].transform.parent = pos[0].transform;
                partychack[i] = 1;//make pos[0]

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting

                //partcle index number Deliver
                child[0].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[1].transform.childCount == 2)
            {
                child[1] = Instantiate(Prefabs, pos[1].position, Quaternion.identity);
                child[1].transform.parent = pos[1].transform;
                partychack[i] = 2;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[1].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[2].transform.childCount == 2)
            {
                child[2] = Instantiate(Prefabs, pos[2].position, Quaternion.identity);
                child[2].transform.parent = pos[2].transform;
                partychack[i] = 3;
                //--
                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[2].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[3].transform.Find("cloud1").childCount == 1)
            {
                cloud[0].SetActive(true);
                child[3] = Instantiate(Prefabs, pos[3].position, Quaternion.identity);
                child[3].transform.parent = pos[3].transform.Find("cloud1").transform;
                partychack[i] = 4;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[3].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[4].transform.Find("cloud2").childCount == 1)
            {
                cloud[1].SetActive(true);
                child[4] = Instantiate(Prefabs, pos[4].position, Quaternion.identity);
                child[4].transform.parent = pos[4].transform.Find("cloud2").transform;
                partychack[i] = 5;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[4].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (pos[5].transform.Find("cloud3").childCount == 1)
            {
                cloud[2].SetActive(true);
                child[5] = Instantiate(Prefabs, pos[5].position, Quaternion.identity);
                child[5].transform.parent = pos[5].transform.Find("cloud3").transform;
                partychack[i] = 6;
                //--

                //btn setting
                btn4[i].SetActive(false);
                btn5[i].SetActive(true);
                //btn setting
                //partcle index number Deliver
                child[5].GetComponent<ParticleMake>().sprite = i;
                //partcle index number Deliver
            }
            else if (buycheck[i])
            {
                //btn setting
                btn4[i].SetActive(true);
                //btn setting
            }
        }
    }

    // 스킬 6번 사용시 자리 찾기
    private void item9_use_chack()
    {
        // Runs every frame from Update. When item9 is off, it removes the member in the first
        // occupied slot among 6 to 8, one per call, so three filled slots empty over three frames.
        // A slot is occupied when its cloud child holds two children. The member comes from the
        // spawned ParticleMake.index; its join button returns, partychack is cleared and the
        // change is saved.
        if (item9.Equals(false))
        {

            if (pos[6].transform.Find("cloud4").childCount == 2)
            {
                col_index = child[6].GetComponent<ParticleMake>().index;

                btn4[col_index].SetActive(true);
                btn5[col_index].SetActive(false);
                // Destroy completes at the end of the frame, so this slot still counts as occupied
                // until the next Update.
                Destroy(child[6]);
                partychack[col_index] = 0;
                colldateSave();
            }
            else if (pos[7].transform.Find("cloud5").childCount == 2)
            {
                col_index = child[7].GetComponent<ParticleMake>().index;

                btn4[col_index].SetActive(true);
                btn5[col_index].SetActive(false);
                Destroy(child[7]);
                partychack[col_index] = 0;
                colldateSave();
            }
            else if (pos[8].transform.Find("cloud6").childCount == 2)
            {
                col_index = child[8].GetComponent<ParticleMake>().index;

                btn4[col_index].SetActive(true);
                btn5[col_index].SetActive(false);
                Destroy(child[8]);
                partychack[col_index] = 0;
                colldateSave();
            }
        }
    }

    // 파티원 채용 함수
    public void colleagueMaking(int num)
    {
        // Hires member num when the cached stone covers firstcost. It raises lv to 1, lets buylv
        // price the next level and compute dps, adds one level of dps to Sumdps, spawns the member
        // via poscheck, then deducts the hire price. The upgrade button shown afterwards compares
        // the same pre-deduction stone with the new lvupcost.
        if (stone >= firstcost[num])
        {
            btn0[num].SetActive(false);
            btn1[num].SetActive(true);

            // Must come before buylv, which prices and scores the new level. For a first hire with
            // firstcost 100, the next price is round(100 * 1.082 * (1.082^2 - 1) / 0.82) =
            // round(22.53) = 23.
            lv[num]++;
            buylv(num, lv[num]);             //상승가격 설정함수실행

            Sumdps += firstdps[num];            //거대한 dps 더해주기
            // Set before poscheck so that, if every slot is full, poscheck still shows the join
            // button for this member.
            buycheck[num] = true;              //채용완료를 체크해둔다.
            poscheck(colleague[num], num);           //파티원 배치함수 실행
            MainStone.instance.SudSton(firstcost[num]);
            btn1[num].SetActive(false);               //채용취소 btn비활성화
            if (stone >= lvupcost[num])
            {
                btn3[num].SetActive(true);    //업그레이드btn활성화
                if (btn2[num].activeSelf)
                {
                    btn2[num].SetActive(false); // 업그레이드btn비활성화
                }
            }
            else
            {
                btn2[num].SetActive(true);    //업그레이드btn활성화
                if (btn3[num].activeSelf)
                {
                    btn3[num].SetActive(false); // 업그레이드btn비활성화
                }
            }
        }
        // Runs whether or not the hire happened.
        colldateSave();
    }

    // 파티원 레벨업 함수
    public void colleagueUp(int i)
    {
        // Buys one level for member i when the cached stone covers lvupcost[i]. Reaching exactly
        // 10, 20, 30 or 40 reads the matching skill id from ColList and counts it once. Upgradelv
        // then charges the old price and reprices for the new level, and Sumdps gains one level of
        // base dps. If stone is short, the button switches to its unaffordable state.
        if (stone >= lvupcost[i])
        {
            audioSource.clip = ac[0];
            audioSource.Play();
            btn3[i].SetActive(true); //해당 업글 버튼
            lv[i]++;                       //레벨 +1
            Lv1[i].text = lv[i].ToString();
            LV2[i].text = lv[i].ToString();  //lv text표시


            // Exact equality counts each unlock once, on the level-up that reaches it. Levels
            // restored at startup are counted by Skill_start_set instead.
            if (lv[i].Equals(10))
            {
                skill1[i] = MainManager.instance.col.ColList[i].index1;
                Skill_index_set1(i);
            }
            else if (lv[i].Equals(20))
            {
                skill2[i] = MainManager.instance.col.ColList[i].index2;
                Skill_index_set2(i);
            }
            else if (lv[i].Equals(30))
            {
                skill3[i] = MainManager.instance.col.ColList[i].index3;
                Skill_index_set3(i);
            }
            else if (lv[i].Equals(40))
            {
                skill4[i] = MainManager.instance.col.ColList[i].index4;
                Skill_index_set4(i);
            }


            // Must follow the lv increment. Upgradelv deducts lvupcost as it stands, the price
            // shown for this purchase, before overwriting it with the next level's price.
            Upgradelv(i, lv[i]);           //계산함수 실행
            // Adds firstdps, the bare per-level value, so the skill bonuses that DPS puts into
            // dps[i] do not enter Sumdps here.
            Sumdps += firstdps[i];            //거대한 dps 더해주기
            if (btn2[i].activeSelf)
            {
                btn2[i].SetActive(false); // 업그레이드btn비활성화
            }
            // Only a seated member has a spawned copy to update. The prefab in colleague[i] is
            // notified in every case on the next line.
            if (null != GameObject.Find("colleague" + (i + 1) + "(Clone)"))
            {
                GameObject.Find("colleague" + (i + 1) + "(Clone)").GetComponent<ParticleMake>().Sumdps(i);
            }
            colleague[i].GetComponent<ParticleMake>().SumdpsP(i);

        }
        else if (stone < lvupcost[i])
        {
            btn3[i].SetActive(false); //해당 업글 버튼
            btn2[i].SetActive(true);
        }

        colldateSave();
    }

    //파티원 보드 업
    public void partyLeave(int num)      //파티원 제외
    {
          //디비 저장
        audioSource.clip = ac[1];
        audioSource.Play();
        // Finds the spawned copy by the name Instantiate gave it. Once it is destroyed, its slot
        // passes poscheck's free test again.
        Destroy(GameObject.Find("colleague" + (num + 1) + "(Clone)"));
        btn5[num].SetActive(false);
        btn4[num].SetActive(true);
        partychack[num] = 0;

        colldateSave();
    }
    public void partyAttend(int num)     //파티원 참여
    {
        //디비 저장 
        audioSource.clip = ac[2];
        audioSource.Play();
        // poscheck takes the first free slot, which may differ from the member's earlier slot. If
        // none is free, the member stays out and only the join button shows.
        poscheck(colleague[num], num);
        // This call goes to the prefab in colleague[num], not to the copy poscheck spawned.
        colleague[num].GetComponent<ParticleMake>().getdps(num);

        colldateSave();
    }

    // 환생 시작
    public void Rebirth()
    {
        // Closes the popup and hands control to Hero_Rebirth. Rebirth_End is the completion step
        // that resets this class.
        Popup.instance.close();
        Hero_Rebirth.instance.startrebirth();
    }

    // 환생 완료 후 초기화
    public void Rebirth_End()
    {
        // Other managers reset their own state first. CallRebirth then zeroes levels, prices
        // everyone at level 0, and clears dps and skill counters, and Sumdps is cleared after it.
        // The raised revivenum is given to HeroManager and saved before the per-member reset loop.
        revivenum = revivenum + 1;
        MainStone.instance.RebirthStone();
        MonManager.instance.RebirthStagemon();
        DropStone.instance.RebirthDropStone();
        CallRebirth();
        Sumdps = 0;
        HeroManager.instance.revivenum = revivenum;
        HeroManager.instance.rebitrhpoint();
        MainManager.instance.SetMaxDungeonStage(DungeonStage);
        MainManager.instance.SetRebornNum(revivenum);
        HeroManager.instance.sumpoint();
        GameObject.Find("SoundManager").GetComponent<AudioSource>().Play();
        Popup.instance.close();

        // For each member, destroy any spawned copy, zero its saved state and labels, and return
        // the buttons to the hire state. The branch depends on which button was active; join and
        // leave are hidden only in the two upgrade branches.
        for (int i = 0; i < colleague.Length; i++)
        {
            Destroy(GameObject.Find("colleague" + (i + 1) + "(Clone)"));
            lv[i] = 0;
            buycheck[i] = false;
            partychack[i] = 0;
            Lv1[i].text = 0.ToString();
            LV2[i].text = 0.ToString();
            Dps1[i].text = 0.ToString();
            Dps2[i].text = 0.ToString();
            // Written on every pass with the same values. reviedps still holds the old revivenum's
            // threshold until the next Update recomputes it.
            sumdps.text = Sumdps.ToString() + " /  " + MainStone.instance.Change(reviedps);

            if (btn1[i].activeSelf)
            {
                btn1[i].SetActive(false);
                btn0[i].SetActive(true);
                label2[i].SetActive(false);
                label1[i].SetActive(true);
            }
            else if (btn2[i].activeSelf)
            {
                btn2[i].SetActive(false);
                btn0[i].SetActive(true);
                btn4[i].SetActive(false);
                btn5[i].SetActive(false);
                label2[i].SetActive(false);
                label1[i].SetActive(true);
            }
            else if (btn3[i].activeSelf)
            {
                btn3[i].SetActive(false);
                btn0[i].SetActive(true);
                btn4[i].SetActive(false);
                btn5[i].SetActive(false);
                label2[i].SetActive(false);
                label1[i].SetActive(true);
            }
            else
            {
                btn0[i].SetActive(true);
                label2[i].SetActive(false);
                label1[i].SetActive(true);
            }
        }
        // The final save stores zero levels and empty slots for every member.
        rebirth_ok = true;
        colldateSave();
    }

    // 환생에 필요한 dps 계산
    private void RebirthDPS()
    {
        // Threshold for revivenum r: 17.5 * 1.39^min(max(15, 30r), 115) * 1.13^max(30r - 115, 0) *
        // 0.1^max(r, 1). For r = 0 that is 17.5 * 1.39^15 * 0.1, about 244. From r = 4 on (30r =
        // 120), the first exponent is capped at 115 and the 1.13 factor grows instead, starting at
        // 1.13^5.
        reviedps = 17.5 * Mathf.Pow(1.39f, Mathf.Min(Mathf.Max(15, revivenum * 30), 115)) * Mathf.Pow(1.13f, Mathf.Max(revivenum * 30 - 115, 0)) * Mathf.Pow(0.1f, Mathf.Max(revivenum, 1));
        // Rounded to a whole number through a float cast.
        reviedps = Mathf.Round((float)reviedps);
    }

    private void Update()
    {
        // Cached once per frame; all affordability checks read it until the next frame.
        stone = MainStone.instance.Stone;

        item9 = Skill_Item_Cool.instance.timecheck[8];


        // Recomputed every frame so the threshold follows revivenum after a rebirth.
        RebirthDPS();
        sumdps.text = MainStone.instance.Change(Sumdps) + " / " + MainStone.instance.Change(reviedps);   //dps값을 표시해줌 
        // Rebirthbtn is enabled only while the party total has reached the threshold.
        if (Sumdps >= reviedps)
        {
            rebirth_check = true;
            Rebirthbtn.enabled = true;
        }
        else
        {
            rebirth_check = false;
            Rebirthbtn.enabled = false;
        }




        // Per-member button state machine. Before hiring, btn0 turns into btn1 once firstcost is
        // affordable and turns back when it is not. When neither is active, the member counts as
        // hired: the level and dps labels show, and btn3 or btn2 is chosen by whether lvupcost is
        // affordable.
        for (int i = 0; i < lv.Length; i++)
        {

            upcost[i].text = MainStone.instance.Change(lvupcost[i]);
            updps[i].text = "+" + MainStone.instance.Change(firstdps[i]);





            if (btn0[i].activeSelf)
            {
                if (stone >= firstcost[i])
                {
                    btn0[i].SetActive(false);
                    btn1[i].SetActive(true);
                }
            }
            else if (btn1[i].activeSelf)
            {
                if (stone < firstcost[i])
                {
                    btn1[i].SetActive(false);
                    btn0[i].SetActive(true);
                }

            }
            else if (!btn1[i].activeSelf)
            {
                label1[i].SetActive(false);
                label2[i].SetActive(true);

                Lv1[i].text = lv[i].ToString();
                LV2[i].text = lv[i].ToString();  //lv text표시
                Dps1[i].text = MainStone.instance.Change(dps[i]);
                Dps2[i].text = MainStone.instance.Change(dps[i]);

                if (stone >= lvupcost[i])
                {
                    btn2[i].SetActive(false);
                    btn3[i].SetActive(true);
                }
                else if (stone < lvupcost[i])
                {
                    btn3[i].SetActive(false);
                    btn2[i].SetActive(true);
                }
            }
        }
        // A cloud with no children is hidden; poscheck turns it back on when it places a member
        // there.
        for (int i = 0; i < cloud.Length; i++)          //체온계 비우기
        {
            if (cloud[i].transform.childCount == 0)
            {
                cloud[i].SetActive(false);
            }
        }

        // Slots 3 to 8 map to cloud1 to cloud6 through i - 2. A cloud child holding only its own
        // child is deactivated. Transform.Find still locates inactive children, so poscheck can
        // reuse the slot.
        for (int i = 3; i < pos.Length; i++)        //각자리 비우기
        {
            if (pos[i].transform.Find("cloud" + (i - 2).ToString()).childCount == 1)
            {
                pos[i].transform.Find("cloud" + (i - 2).ToString()).gameObject.SetActive(false);
            }
        }
        // Only seated members (slot 1 to 9) pass their dps to the three consumers; all others get
        // 0, so a member who leaves stops contributing on the next frame.
        for (int i = 0; i < partychack.Length; i++)
        { 
            if (
               partychack[i].Equals(1) ||
               partychack[i].Equals(2) ||
               partychack[i].Equals(3) ||
               partychack[i].Equals(4) ||
               partychack[i].Equals(5) ||
               partychack[i].Equals(6) ||
               partychack[i].Equals(7) ||
               partychack[i].Equals(8) ||
               partychack[i].Equals(9)
               )
            {
                Hero.instance.partydps[i] = dps[i];
                Offine_Stone.instance.partydps[i] = dps[i];
                HeroManager.instance.partydps[i] = dps[i];
            }
            else
            {
                Hero.instance.partydps[i] = 0;
                Offine_Stone.instance.partydps[i] = 0;
                HeroManager.instance.partydps[i] = 0;
            }

        }

        // Skill_Set keeps the icons in step with lv every frame. item9_use_chack then clears the
        // extra slots if the item is off.
        Skill_Set();
        item9_use_chack();


    }

   


    /// <summary>
    /// Saves level and slot for each of the fifteen members. Every handler that changes lv or
    /// partychack calls this.
    /// </summary>
    void colldateSave()
    {
        MainManager.instance.SetCol1(lv[0], partychack[0]);
        MainManager.instance.SetCol2(lv[1], partychack[1]);
        MainManager.instance.SetCol3(lv[2], partychack[2]);
        MainManager.instance.SetCol4(lv[3], partychack[3]);
        MainManager.instance.SetCol5(lv[4], partychack[4]);
        MainManager.instance.SetCol6(lv[5], partychack[5]);
        MainManager.instance.SetCol7(lv[6], partychack[6]);
        MainManager.instance.SetCol8(lv[7], partychack[7]);
        MainManager.instance.SetCol9(lv[8], partychack[8]);
        MainManager.instance.SetCol10(lv[9], partychack[9]);
        MainManager.instance.SetCol11(lv[10], partychack[10]);
        MainManager.instance.SetCol12(lv[11], partychack[11]);
        MainManager.instance.SetCol13(lv[12], partychack[12]);
        MainManager.instance.SetCol14(lv[13], partychack[13]);
        MainManager.instance.SetCol15(lv[14], partychack[14]);
    }
    private void Coll_Lv_Set()
    {
        // Restores levels from saved strings; int.Parse throws on a value that is not an integer.
        // Any member with lv above 0 is marked bought, its hire buttons are hidden, and one of its
        // upgrade buttons is shown.
        lv[0] = int.Parse(MainManager.instance.user.col1Level);
        lv[1] = int.Parse(MainManager.instance.user.col2Level);
        lv[2] = int.Parse(MainManager.instance.user.col3Level);
        lv[3] = int.Parse(MainManager.instance.user.col4Level);
        lv[4] = int.Parse(MainManager.instance.user.col5Level);
        lv[5] = int.Parse(MainManager.instance.user.col6Level);
        lv[6] = int.Parse(MainManager.instance.user.col7Level);
        lv[7] = int.Parse(MainManager.instance.user.col8Level);
        lv[8] = int.Parse(MainManager.instance.user.col9Level);
        lv[9] = int.Parse(MainManager.instance.user.col10Level);
        lv[10] = int.Parse(MainManager.instance.user.col11Level);
        lv[11] = int.Parse(MainManager.instance.user.col12Level);
        lv[12] = int.Parse(MainManager.instance.user.col13Level);
        lv[13] = int.Parse(MainManager.instance.user.col14Level);
        lv[14] = int.Parse(MainManager.instance.user.col15Level);

        for (int i = 0; i < lv.Length; i++)
        {

            if (lv[i] > 0)
            {
                buycheck[i] = true;
            }
            else
            {
                buycheck[i] = false;
            }

            if (buycheck[i].Equals(true))
            {
                btn0[i].SetActive(false);
                btn1[i].SetActive(false);
                if (stone >= lvupcost[i])
                {
                    btn3[i].SetActive(true); //해당 업글 버튼
                }
                else
                {
                    btn2[i].SetActive(true); //해당 업글 버튼
                }
            }
        }
    }

    private void Coll_Pos_Set()
    {
        // Restores saved slot numbers, then spawns seated members in index order. The saved number
        // only decides whether to spawn; poscheck takes the first free slot and overwrites
        // partychack[i], so a member can land in a different slot. With item9, values 1 to 9
        // spawn; without it only 1 to 6 do. Values 7 to 9 then fall to the default branch, which
        // only shows the join button for a bought member.
        partychack[0] = int.Parse(MainManager.instance.user.col1Party);
        partychack[1] = int.Parse(MainManager.instance.user.col2Party);
        partychack[2] = int.Parse(MainManager.instance.user.col3Party);
        partychack[3] = int.Parse(MainManager.instance.user.col4Party);
        partychack[4] = int.Parse(MainManager.instance.user.col5Party);
        partychack[5] = int.Parse(MainManager.instance.user.col6Party);
        partychack[6] = int.Parse(MainManager.instance.user.col7Party);
        partychack[7] = int.Parse(MainManager.instance.user.col8Party);
        partychack[8] = int.Parse(MainManager.instance.user.col9Party);
        partychack[9] = int.Parse(MainManager.instance.user.col10Party);
        partychack[10] = int.Parse(MainManager.instance.user.col11Party);
        partychack[11] = int.Parse(MainManager.instance.user.col12Party);
        partychack[12] = int.Parse(MainManager.instance.user.col13Party);
        partychack[13] = int.Parse(MainManager.instance.user.col14Party);
        partychack[14] = int.Parse(MainManager.instance.user.col15Party);


        for (int i = 0; i < partychack.Length; i++)
        {
            if (item9)
            {

                switch (partychack[i])
                {
                    case 1:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 2:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 3:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 4:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 5:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 6:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 7:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 8:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 9:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    default:
                        if (buycheck[i].Equals(true))
                        {
                            btn4[i].SetActive(true);
                        }
                        break;
                }
            }
            else
            {
                switch (partychack[i])
                {
                    case 1:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 2:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 3:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 4:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 5:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;
                    case 6:
                        poscheck(colleague[i], i);//Parce참여하기에 , 보내줌
                        break;

                    default:
                        if (buycheck[i].Equals(true))
                        {
                            btn4[i].SetActive(true);
                        }
                        break;
                }
            }
        }
    }
    private void CollSet()
    {
        // Loads each member's hire price, type, price label and prefab from ColList and Resources.
        // double.Parse throws on a malformed p_price.
        for (int i = 0; i < firstcost.Length; i++)//파티원 스토리지에서 첫 값 설정
        {
            firstcost[i] = double.Parse(MainManager.instance.col.ColList[i].p_price);
            type[i] = MainManager.instance.col.ColList[i].type;
            Firstcost[i].text = MainStone.instance.Change(firstcost[i]);

            colleague[i] = Resources.Load("Prefabs/colleague/colleague" + (i + 1).ToString()) as GameObject;//최초 파티원 컴포넌트 가져오기


        }
        for (int i = 0; i < lvupcost.Length; i++)//lvupcost 가격 계산
        {
            // Next-level price for current level L is round(firstcost * x^L * (x^(L+1) - 1) /
            // 0.82). At L = 0 that is firstcost * 0.082 / 0.82 = firstcost / 10, so firstcost 100
            // gives 10.
            lvupcost[i] = firstcost[i] * Mathf.Pow(x, lv[i]) * ((Mathf.Pow(x, lv[i] + 1)) - 1) / (0.82);
            lvupcost[i] = System.Math.Round(lvupcost[i], 0);
        }
        for (int i = 0; i < firstdps.Length; i++)//firstdps 최초Dps 가격 DB값 참조 계산
        {
            idx[i] = MainManager.instance.col.ColList[i].index;
            // Single-level dps is firstcost / 10 * (1 - 23 / (1000 * idx))^idx. With firstcost 100
            // and idx 1, that is 10 * 0.977 = 9.77; idx 2 gives 10 * 0.9885^2, also about 9.77,
            // because the factor stays near 0.977.
            firstdps[i] = firstcost[i] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[i]))), idx[i]) * 1 * (1);
        }
        for (int i = 0; i < pos.Length; i++)
        {
            // GameObject.Find returns only active objects, so the object named colleague must be
            // active when set() runs.
            pos[i] = GameObject.Find("colleague").transform.Find("Pos" + (i + 1).ToString());       //파티 위치
        }
    }

    /// <summary>
    /// Resets member progress for a rebirth. Levels go to zero and every member is priced at level
    /// 0 (round(firstcost / 10)). firstdps is restored, dps becomes zero because lv is 0, and all
    /// skill counters are cleared so DPS adds no bonus.
    /// </summary>
    public void CallRebirth()
    {

        for (int i = 0; i < lv.Length; i++)
        {
            lv[i] = 0;
        }
        for (int i = 0; i < upcost.Length; i++)//lvupcost 가격 계산
        {
            lvupcost[i] = firstcost[i] * Mathf.Pow(x, lv[i]) * ((Mathf.Pow(x, lv[i] + 1)) - 1) / (0.82);
            lvupcost[i] = System.Math.Round(lvupcost[i], 0);
        }
        for (int i = 0; i < firstdps.Length; i++)//firstdps 최초Dps 가격 DB값 참조 계산
        {
            idx[i] = MainManager.instance.col.ColList[i].index;
            firstdps[i] = firstcost[i] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[i]))), idx[i]) * 1 * (1);
            dps[i] = firstcost[i] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[i]))), idx[i]) * lv[i] * (1);
        }

        for (int e = 0; e < coll_skill_count.Length; e++)
        {
            coll_skill_count[e] = 0;
        }
    }

    /// <summary>
    /// Used on hiring: reprices for level lvs and refreshes dps[num]. It charges no stone, because
    /// colleagueMaking deducts firstcost itself.
    /// </summary>
    private void buylv(int num, int lvs)
    {
        lvupcost[num] = firstcost[num] * Mathf.Pow(x, lvs) * ((Mathf.Pow(x, lvs + 1)) - 1) / (0.82);
        lvupcost[num] = System.Math.Round(lvupcost[num], 0);
        DPS(num);
    }
    /// <summary>
    /// Charges the current lvupcost before replacing it, so callers must not reprice first.
    /// </summary>
    public void Upgradelv(int num, int lvs)
    {
        MainStone.instance.SudSton(lvupcost[num]);
        lvupcost[num] = firstcost[num] * Mathf.Pow(x, lvs) * ((Mathf.Pow(x, lvs + 1)) - 1) / (0.82);
        lvupcost[num] = System.Math.Round(lvupcost[num], 0);
        DPS(num);
    }
    /// <summary>
    /// Bonuses from the most recent DPS call, whichever member it was for.
    /// </summary>
    public double Distance;
    public double Near;
    public double Full;
    //dps 값 계산
    public void DPS(int num)//원거리
    {
        // Each bonus scales the member's base dps (firstcost / 10 * idx factor * lv). Distance
        // adds 10% per count in coll_skill_count[6], Near 10% per count in [7], and Full 7% per
        // count in [8]. Type 0 gets Distance and Full, any other type Near and Full. Example: base
        // 100, two counts in [6], one in [8], type 0 gives 100 + 20 + 7 = 127.
        Distance = firstcost[num] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[num]))), idx[num]) * lv[num] * ((1.0 / 10) * coll_skill_count[6]);
        Near = firstcost[num] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[num]))), idx[num]) * lv[num] * ((1.0 / 10) * coll_skill_count[7]);
        Full = firstcost[num] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[num]))), idx[num]) * lv[num] * ((7.0 / 100) * coll_skill_count[8]);

        //원거리 근거리의 타입 여부 확인 후, 대입 +
        if (type[num].Equals(0))//원거리 일때
        {
            dps[num] = firstcost[num] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[num]))), idx[num]) * lv[num] + Distance + Full;
        }
        else
        {
            dps[num] = firstcost[num] * (1.0 / 10.0) * Mathf.Pow((1 - (23f / (1000 * idx[num]))), idx[num]) * lv[num] + Near + Full;
        }
    }

    private void Skill_Set()
    {
        // Rebuilds each member's skill icons from lv every frame. The threshold blocks are
        // cumulative, so a member at level 25 runs the 10 and 20 blocks and ends with the marker
        // at x = -174 and the label showing the next unlock, 30. Levels 1 to 9 change nothing
        // here. Level 0 resets every icon, hides slots two to four, and returns the marker to -374
        // with label 10.
        for (int i = 0; i < Lv1.Length; i++) //파티원 추가 인덱스기준 DB값 참조
        {
            if (lv[i] >= 10)
            {
                // The first icon number is i + 1 padded to three digits: i = 0 gives
                // skill_icon_001, and i = 9 gives skill_icon_010.
                if (i < 9)
                {
                    col_skill1[i].spriteName = "skill_icon_00" + (i + 1).ToString();
                    col_p_skill1[i].spriteName = "skill_icon_00" + (i + 1).ToString();
                }
                else
                {
                    col_skill1[i].spriteName = "skill_icon_0" + (i + 1).ToString();
                    col_p_skill1[i].spriteName = "skill_icon_0" + (i + 1).ToString();
                }


                skill1[i] = MainManager.instance.col.ColList[i].index1;
                skill2_obj[i].SetActive(true);
                skill2_p_obj[i].SetActive(true);
                skill[i].transform.localPosition = new Vector3(-274, -35, 0);
                skill_p[i].transform.localPosition = new Vector3(-274, -35, 0);
                skill_lb[i].text = "LV \t" + "20";
                skill_p_lb[i].text = "LV \t" + "20";
            }
            if (lv[i] >= 20)
            {
                // Later icons are offset from i: for i = 0, this gives skill_icon_016, the third
                // skill skill_icon_032 and the fourth skill_icon_047.
                col_skill2[i].spriteName = "skill_icon_0" + (i + 16).ToString();
                col_p_skill2[i].spriteName = "skill_icon_0" + (i + 16).ToString();

                skill2[i] = MainManager.instance.col.ColList[i].index2;
                skill3_obj[i].SetActive(true);
                skill3_p_obj[i].SetActive(true);
                skill[i].transform.localPosition = new Vector3(-174, -35, 0);
                skill_p[i].transform.localPosition = new Vector3(-174, -35, 0);
                skill_lb[i].text = "LV \t" + "30";
                skill_p_lb[i].text = "LV \t" + "30";
            }
            if (lv[i] >= 30)
            {
                col_skill3[i].spriteName = "skill_icon_0" + (i + 32).ToString();
                col_p_skill3[i].spriteName = "skill_icon_0" + (i + 32).ToString();

                skill3[i] = MainManager.instance.col.ColList[i].index3;

                skill4_obj[i].SetActive(true);
                skill4_p_obj[i].SetActive(true);
                skill[i].transform.localPosition = new Vector3(-74, -35, 0);
                skill_p[i].transform.localPosition = new Vector3(-74, -35, 0);
                skill_lb[i].text = "LV \t" + "40";
                skill_p_lb[i].text = "LV \t" + "40";
            }
            if (lv[i] >= 40)
            {
                col_skill4[i].spriteName = "skill_icon_0" + (i + 47).ToString();
                col_p_skill4[i].spriteName = "skill_icon_0" + (i + 47).ToString();

                skill4[i] = MainManager.instance.col.ColList[i].index4;

                // At 40 all four skills are unlocked, so the next-unlock marker is hidden.
                skill[i].SetActive(false);
                skill_p[i].SetActive(false);
            }

            if (lv[i].Equals(0))
            {
                col_skill1[i].spriteName = "skill_icon_000";
                col_p_skill1[i].spriteName = "skill_icon_000";
                col_skill2[i].spriteName = "skill_icon_000";
                col_p_skill2[i].spriteName = "skill_icon_000";
                col_skill3[i].spriteName = "skill_icon_000";
                col_p_skill3[i].spriteName = "skill_icon_000";
                col_skill4[i].spriteName = "skill_icon_000";
                col_p_skill4[i].spriteName = "skill_icon_000";

                skill2_obj[i].SetActive(false);
                skill2_p_obj[i].SetActive(false);
                skill3_obj[i].SetActive(false);
                skill3_p_obj[i].SetActive(false);
                skill4_obj[i].SetActive(false);
                skill4_p_obj[i].SetActive(false);
                skill[i].SetActive(true);
                skill_p[i].SetActive(true);

                skill[i].transform.localPosition = new Vector3(-374, -35, 0);
                skill_p[i].transform.localPosition = new Vector3(-374, -35, 0);
                skill_lb[i].text = "LV \t" + "10";
                skill_p_lb[i].text = "LV \t" + "10";
            }
        }
    }

    /// <summary>
    /// Adds one to coll_skill_count[id - 1] for skill id 1 to 10 in skill1[i]; any other id is
    /// ignored.
    /// </summary>
    void Skill_index_set1(int i)
    {
        if (skill1[i] == 1)//치 노 데 아 잠 신 드 하 블 어
        {
            coll_skill_count[0]++;
        }
        else if (skill1[i] == 2)
        {
            coll_skill_count[1]++;
        }
        else if (skill1[i] == 3)
        {
            coll_skill_count[2]++;
        }
        else if (skill1[i] == 4)
        {
            coll_skill_count[3]++;
        }
        else if (skill1[i] == 5)
        {
            coll_skill_count[4]++;
        }
        else if (skill1[i] == 6)
        {
            coll_skill_count[5]++;
        }
        else if (skill1[i] == 7)
        {
            coll_skill_count[6]++;
        }
        else if (skill1[i] == 8)
        {
            coll_skill_count[7]++;
        }
        else if (skill1[i] == 9)
        {
            coll_skill_count[8]++;
        }
        else if (skill1[i] == 10)
        {
            coll_skill_count[9]++;
        }
    }
    /// <summary>
    /// Same mapping as Skill_index_set1, applied to skill2[i].
    /// </summary>
    void Skill_index_set2(int i)
    {
        if (skill2[i] == 1)//치 노 데 아 잠 신 드 하 블 어
        {
            coll_skill_count[0]++;
        }
        else if (skill2[i] == 2)
        {
            coll_skill_count[1]++;
        }
        else if (skill2[i] == 3)
        {
            coll_skill_count[2]++;
        }
        else if (skill2[i] == 4)
        {
            coll_skill_count[3]++;
        }
        else if (skill2[i] == 5)
        {
            coll_skill_count[4]++;
        }
        else if (skill2[i] == 6)
        {
            coll_skill_count[5]++;
        }
        else if (skill2[i] == 7)
        {
            coll_skill_count[6]++;
        }
        else if (skill2[i] == 8)
        {
            coll_skill_count[7]++;
        }
        else if (skill2[i] == 9)
        {
            coll_skill_count[8]++;
        }
        else if (skill2[i] == 10)
        {
            coll_skill_count[9]++;
        }
    }
    /// <summary>
    /// Same mapping as Skill_index_set1, applied to skill3[i].
    /// </summary>
    void Skill_index_set3(int i)
    {
        if (skill3[i] == 1)//치 노 데 아 잠 신 드 하 블 어
        {
            coll_skill_count[0]++;
        }
        else if (skill3[i] == 2)
        {
            coll_skill_count[1]++;
        }
        else if (skill3[i] == 3)
        {
            coll_skill_count[2]++;
        }
        else if (skill3[i] == 4)
        {
            coll_skill_count[3]++;
        }
        else if (skill3[i] == 5)
        {
            coll_skill_count[4]++;
        }
        else if (skill3[i] == 6)
        {
            coll_skill_count[5]++;
        }
        else if (skill3[i] == 7)
        {
            coll_skill_count[6]++;
        }
        else if (skill3[i] == 8)
        {
            coll_skill_count[7]++;
        }
        else if (skill3[i] == 9)
        {
            coll_skill_count[8]++;
        }
        else if (skill3[i] == 10)
        {
            coll_skill_count[9]++;
        }

    }
    /// <summary>
    /// Same mapping as Skill_index_set1, applied to skill4[i].
    /// </summary>
    void Skill_index_set4(int i)
    {
        if (skill4[i] == 1)//치 노 데 아 잠 신 드 하 블 어
        {
            coll_skill_count[0]++;
        }
        else if (skill4[i] == 2)
        {
            coll_skill_count[1]++;
        }
        else if (skill4[i] == 3)
        {
            coll_skill_count[2]++;
        }
        else if (skill4[i] == 4)
        {
            coll_skill_count[3]++;
        }
        else if (skill4[i] == 5)
        {
            coll_skill_count[4]++;
        }
        else if (skill4[i] == 6)
        {
            coll_skill_count[5]++;
        }
        else if (skill4[i] == 7)
        {
            coll_skill_count[6]++;
        }
        else if (skill4[i] == 8)
        {
            coll_skill_count[7]++;
        }
        else if (skill4[i] == 9)
        {
            coll_skill_count[8]++;
        }
        else if (skill4[i] == 10)
        {
            coll_skill_count[9]++;
        }
    }


    /// <summary>
    /// Startup counterpart of the unlock counting in colleagueUp. It counts every skill each saved
    /// level has passed, then computes dps per member and sums it into Sumdps. All counts must be
    /// complete before the DPS loop, because each member's bonus reads counts gathered from every
    /// member.
    /// </summary>
    void Skill_start_set()
    {
        for (int i = 0; i < lv.Length; i++)
        {
            if (lv[i] >= 10)
            {
                Skill_index_set1(i);
            }
            if (lv[i] >= 20)
            {
                Skill_index_set2(i);
            }
            if (lv[i] >= 30)
            {
                Skill_index_set3(i);
            }
            if (lv[i] >= 40)
            {
                Skill_index_set4(i);
            }
        }


        for (int e = 0; e < dps.Length; e++)
        {
            DPS(e);

            Sumdps += dps[e];
        }
    }

    //버튼 검색용 함수
    void Btnfind()
    {
        // Copies every per-member UI reference from the BtnFind singleton, replacing what the
        // inspector held. It runs first in set() because later steps write to these labels and
        // buttons.
        for (int i = 0; i < btn0.Length; i++)
        {
            Lv1[i] = BtnFind.instance.Lv1[i];
            LV2[i] = BtnFind.instance.LV2[i];
            Dps1[i] = BtnFind.instance.Dps1[i];
            Dps2[i] = BtnFind.instance.Dps2[i];
            Name1[i] = BtnFind.instance.Name1[i];
            Name2[i] = BtnFind.instance.Name2[i];
            upcost[i] = BtnFind.instance.upcost[i];
            updps[i] = BtnFind.instance.updps[i];
            Firstcost[i] = BtnFind.instance.cost[i];
            btn0[i] = BtnFind.instance.btn0[i];
            btn1[i] = BtnFind.instance.btn1[i];
            btn2[i] = BtnFind.instance.btn2[i];
            btn3[i] = BtnFind.instance.btn3[i];
            btn4[i] = BtnFind.instance.btn4[i];
            btn5[i] = BtnFind.instance.btn5[i];
            label1[i] = BtnFind.instance.label1[i];
            label2[i] = BtnFind.instance.label2[i];
            //---
            //skill부분
            col_skill1[i] = BtnFind.instance.col_skill1[i];
            col_skill2[i] = BtnFind.instance.col_skill2[i];
            col_skill3[i] = BtnFind.instance.col_skill3[i];
            col_skill4[i] = BtnFind.instance.col_skill4[i];


            col_p_skill1[i] = BtnFind.instance.col_p_skill1[i];
            col_p_skill2[i] = BtnFind.instance.col_p_skill2[i];
            col_p_skill3[i] = BtnFind.instance.col_p_skill3[i];
            col_p_skill4[i] = BtnFind.instance.col_p_skill4[i];

            skill1_ct[i] = BtnFind.instance.skill1_ct[i];
            skill2_ct[i] = BtnFind.instance.skill2_ct[i];
            skill3_ct[i] = BtnFind.instance.skill3_ct[i];
            skill4_ct[i] = BtnFind.instance.skill4_ct[i];

            skill1_p_ct[i] = BtnFind.instance.skill1_p_ct[i];
            skill2_p_ct[i] = BtnFind.instance.skill2_p_ct[i];
            skill3_p_ct[i] = BtnFind.instance.skill3_p_ct[i];
            skill4_p_ct[i] = BtnFind.instance.skill4_p_ct[i];

            skill1_btn[i] = BtnFind.instance.skill1_btn[i];
            skill2_btn[i] = BtnFind.instance.skill2_btn[i];
            skill3_btn[i] = BtnFind.instance.skill3_btn[i];
            skill4_btn[i] = BtnFind.instance.skill4_btn[i];

            skill1_p_btn[i] = BtnFind.instance.skill1_p_btn[i];
            skill2_p_btn[i] = BtnFind.instance.skill2_p_btn[i];
            skill3_p_btn[i] = BtnFind.instance.skill3_p_btn[i];
            skill4_p_btn[i] = BtnFind.instance.skill4_p_btn[i];

            skill2_obj[i] = BtnFind.instance.skill2_obj[i];
            skill3_obj[i] = BtnFind.instance.skill3_obj[i];
            skill4_obj[i] = BtnFind.instance.skill4_obj[i];

            skill2_p_obj[i] = BtnFind.instance.skill2_p_obj[i];
            skill3_p_obj[i] = BtnFind.instance.skill3_p_obj[i];
            skill4_p_obj[i] = BtnFind.instance.skill4_p_obj[i];

            skill[i] = BtnFind.instance.skill[i];
            skill_p[i] = BtnFind.instance.skill_p[i];

            skill_lb[i] = BtnFind.instance.skill_lb[i];
            skill_p_lb[i] = BtnFind.instance.skill_p_lb[i];
        }
    }

    /// <summary>
    /// Shows skill slot one's overlay in both panels for member i and starts Hide_ct. Skill_Ct2 to
    /// 4 do the same for their slots.
    /// </summary>
    private void Skill_Ct1(int i)
    {
        skill1_ct[i].SetActive(true);
        skill1_p_ct[i].SetActive(true);
        // The string form of StartCoroutine passes i as Hide_ct's single argument.
        StartCoroutine("Hide_ct", i);
    }
    private void Skill_Ct2(int i)
    {
        skill2_ct[i].SetActive(true);
        skill2_p_ct[i].SetActive(true);
        StartCoroutine("Hide_ct", i);
    }
    private void Skill_Ct3(int i)
    {
        skill3_ct[i].SetActive(true);
        skill3_p_ct[i].SetActive(true);
        StartCoroutine("Hide_ct", i);
    }
    private void Skill_Ct4(int i)
    {
        skill4_ct[i].SetActive(true);
        skill4_p_ct[i].SetActive(true);
        StartCoroutine("Hide_ct", i);
    }

    /// <summary>
    /// Wires all eight skill buttons of each member, plain and _p panels, to the matching Skill_Ct
    /// method with the member index as argument.
    /// </summary>
    void Btn_Setting()
    {
        for (int i = 0; i < skill1_btn.Length; i++)
        {

            AddOnClickEvent(this, skill1_btn[i], "Skill_Ct1", i, typeof(int));
            AddOnClickEvent(this, skill2_btn[i], "Skill_Ct2", i, typeof(int));
            AddOnClickEvent(this, skill3_btn[i], "Skill_Ct3", i, typeof(int));
            AddOnClickEvent(this, skill4_btn[i], "Skill_Ct4", i, typeof(int));

            AddOnClickEvent(this, skill1_p_btn[i], "Skill_Ct1", i, typeof(int));
            AddOnClickEvent(this, skill2_p_btn[i], "Skill_Ct2", i, typeof(int));
            AddOnClickEvent(this, skill3_p_btn[i], "Skill_Ct3", i, typeof(int));
            AddOnClickEvent(this, skill4_p_btn[i], "Skill_Ct4", i, typeof(int));
        }
    }
    /// <summary>
    /// After half a second, hides all eight overlays for member i, not only the one shown. With
    /// overlapping presses on the same member, the first coroutine to finish clears them all.
    /// </summary>
    IEnumerator Hide_ct(int i)
    {
        yield return new WaitForSeconds(0.5f);
        skill1_ct[i].SetActive(false);
        skill2_ct[i].SetActive(false);
        skill3_ct[i].SetActive(false);
        skill4_ct[i].SetActive(false);

        skill1_p_ct[i].SetActive(false);
        skill2_p_ct[i].SetActive(false);
        skill3_p_ct[i].SetActive(false);
        skill4_p_ct[i].SetActive(false);
    }
}
