/*
 * Runs the hero's four mana skills and six timed shop items, counting down cooldowns and durations
 * each frame and driving NGUI sliders and labels. Skillset must run before Update can work,
 * because it fills heroManager, the slider, label and um arrays and the skill objects that Update
 * reads. Skills start through skill1 to skill4 when mana suffices and their cooldown has dropped
 * below zero; items start through Item_1 to Item_5 and Item_9, with durations parsed from
 * MainManager.instance.goods. timecheck marks what is running and is read elsewhere, e.g.
 * DropStone doubles stones while timecheck[7] is set. Two skill objects are shared between a skill
 * and an item.
 */
using UnityEngine;

public class Skill_Item_Cool : MonoBehaviour
{

	private static Skill_Item_Cool m_Instance;

	/// <summary>
	/// Finds the first Skill_Item_Cool in the scene on first use and caches it; if none exists it
	/// returns null and searches again next time.
	/// </summary>
	public static Skill_Item_Cool instance
	{
		get
		{
			if(m_Instance == null)
			{
				m_Instance = FindObjectOfType(typeof(Skill_Item_Cool)) as Skill_Item_Cool;
			}

			return m_Instance;
		}
	}

	private GameObject heroManager;
	private GameObject gameManager;

	public AudioSource audioSource;
	/// <summary>
	/// ac[0] plays while skill1's object is active, ac[1] on skill3 and ac[2] on skill4.
	/// </summary>
	public AudioClip[] ac = new AudioClip[3];

	/// <summary>
	/// [0] is skill1's effect under UI Root, [1] is shared by skill2 and Item_1, [2] sits under
	/// hero and is shared by skill4 and Item_2; filled by skill_obj_set.
	/// </summary>
	public GameObject[] skillobj = new GameObject[3];
	/// <summary>
	/// Nine colleague slots and their skill3 effect children, toggled by poscheck while skill3
	/// runs.
	/// </summary>
	public GameObject[] skill3obj = new GameObject[9];

	public Transform[] s3_pos = new Transform[9];
	
	/// <summary>
	/// Mana costs: base plus HeroManager.lv[7..10] minus one, recomputed every Update, e.g. lv[8] =
	/// 4 makes use_mana2 33.
	/// </summary>
	public int use_mana1;
	public int use_mana2;
	public int use_mana3;
	public int use_mana4;
	/// <summary>
	/// Remaining effect time in seconds for skills 2, 3 and 4.
	/// </summary>
	public float useTime2;
	public float useTime3;
	public float useTime4;

	public int mana_max;
	public int skillmana;
	
	/// <summary>
	/// True while skill3's effect is running.
	/// </summary>
	public bool skill3use;

	//쿨타임 
	private float coolTimeMax1 = 2.0f;
	/// <summary>
	/// Cooldown lengths in seconds; skill2 waits 600 s, skills 3 and 4 wait 30 s.
	/// </summary>
	private float coolTimeMax2 = 600.0f;
	private float coolTimeMax3 = 30.0f;
	private float coolTimeMax4 = 30.0f;
	/// <summary>
	/// Remaining cooldown for skill i + 1; the skill is usable only once its value is below 0.
	/// </summary>
	private float[] coolTime = new float[6];
	
	//아이템사용 쿨타임 
	private float f_timemax = 5.0f;
	/// <summary>
	/// One-second cooldown given to every item in Skillset and by IsUseItem before callers replace
	/// it.
	/// </summary>
	private float i_timemax = 1.0f;

	/// <summary>
	/// Indices 0 to 5 stand for Item_1 to Item_5 and Item_9; activation sets the cooldown equal to
	/// the duration, so both run down together.
	/// </summary>
	public float[] Item_cool_time = new float[6];
	public float[] Item_Use_Time = new float[6];
	/// <summary>
	/// 0 is skill2, 1 skill3, 2 skill4, and 3 to 8 are Item_1, Item_2, Item_3, Item_4, Item_5 and
	/// Item_9.
	/// </summary>
	public bool[] timecheck = new bool[9];

	/// <summary>
	/// Copied from HeroManager.skill4 each frame in skill_use4 and handed to Hero.skill4dps by
	/// skill4.
	/// </summary>
	double herodpsup;

	public Sprite sprite;
	
	// 버튼
	public GameObject[] slider = new GameObject[6];
	private UILabel[] label = new UILabel[6];

	/// <summary>
	/// One-time setup. All six skill cooldowns start at f_timemax (5 s) and all items at 1 s. Every
	/// flag is cleared, and ItemTime loads saved durations without activating anything.
	/// </summary>
	public void Skillset()
	{
		gameManager = GameObject.Find("GameManager");
		audioSource = GetComponent<AudioSource>();
		audioSource.volume = 1.0f;
		heroManager = GameObject.Find("HeroManager");

		for(int i = 0; i < slider.Length; i++)
		{
			// Each pass looks up "skill1" to "skill6" by name, so all six children must exist or
			// the lookup throws a NullReferenceException.
			slider[i] = GameObject.Find("skill").transform.Find("skill"+(i+1)).gameObject;
			coolTime[i] = f_timemax;
			label[i] = gameObject.transform.Find("skill"+(i+1).ToString()).transform.Find("Foreground").transform.Find("skillcoltem"+(i+1).ToString()).
				GetComponent<UILabel>();
			um[i] = gameObject.transform.Find("skill"+(i+1).ToString()).transform.Find("um").
				GetComponent<UILabel>();
		}
			
		for(int i = 0; i < Item_cool_time.Length; i++)
		{
			Item_cool_time[i] = i_timemax;
			Item_Use_Time[i] = 0;
		}
		
		mana_max = heroManager.GetComponent<HeroManager>().mana;
		
		//스킬사용
		for(int i = 0; i < timecheck.Length; i++)
		{
			timecheck[i] = false;
		}
		
		// The skill objects must be found before anything toggles them.
		skill_obj_set();
        use_mana1 = 15 + (heroManager.GetComponent<HeroManager>().lv[7] - 1);
        use_mana2 = 30 + (heroManager.GetComponent<HeroManager>().lv[8] - 1);
        use_mana3 = 20 + (heroManager.GetComponent<HeroManager>().lv[9] - 1);
        use_mana4 = 10 + (heroManager.GetComponent<HeroManager>().lv[10] - 1);
        
		ItemTime();
	}
	
	/// <summary>
	/// Slots 0 to 2 are Pos1 to Pos3 directly; later slots are cloud children of Pos4 to Pos9.
	/// </summary>
	void skill_obj_set()
	{
		skillobj[0] = GameObject.Find("UI Root").transform.Find("skill01").gameObject;
		skillobj[1] = GameObject.Find("UI Root").transform.Find("skill02").gameObject;
		skillobj[2] = GameObject.Find("hero").transform.Find("skill04").gameObject;
		for(int i = 0; i < s3_pos.Length; i++)
		{
			if(i < 3)
			{
				s3_pos[i] = GameObject.Find("colleague").transform.Find("Pos"+(i+1));
				skill3obj[i] = s3_pos[i].transform.Find("skill3").gameObject;
			}
			else
			{
				// i - 2 maps i = 3 to Pos4/cloud1 and i = 8 to Pos9/cloud6.
				s3_pos[i] = GameObject.Find("colleague").transform.Find("Pos"+(i+1)).transform.Find("cloud"+(i-2));
				skill3obj[i] = s3_pos[i].transform.Find("skill3").gameObject;
			}
		}
	}
	
	/// <summary>
	/// Loads the six remaining durations; float.Parse throws on non-numeric text.
	/// </summary>
	public void ItemTime()
	{
		Item_Use_Time[0] = float.Parse(MainManager.instance.goods.heroAutoAttackTime);
		Item_Use_Time[1] = float.Parse(MainManager.instance.goods.heroAttackPowerUpTime);
		Item_Use_Time[2] = float.Parse(MainManager.instance.goods.heroDoubleAttackTime);
		Item_Use_Time[3] = float.Parse(MainManager.instance.goods.coAttackPUpTime);
		Item_Use_Time[4] = float.Parse(MainManager.instance.goods.earnSoulMoreTime);
		Item_Use_Time[5] = float.Parse(MainManager.instance.goods.coPartySlotTime);
	}

	/// <summary>
	/// Loads the same durations, then starts each item with time left; each Item_ method still
	/// applies its own gating.
	/// </summary>
	public void Item_time()
	{
		Item_Use_Time[0] = float.Parse(MainManager.instance.goods.heroAutoAttackTime);
		Item_Use_Time[1] = float.Parse(MainManager.instance.goods.heroAttackPowerUpTime);
		Item_Use_Time[2] = float.Parse(MainManager.instance.goods.heroDoubleAttackTime);
		Item_Use_Time[3] = float.Parse(MainManager.instance.goods.coAttackPUpTime);
		Item_Use_Time[4] = float.Parse(MainManager.instance.goods.earnSoulMoreTime);
		Item_Use_Time[5] = float.Parse(MainManager.instance.goods.coPartySlotTime);
		
		if(Item_Use_Time[0] > 0)
		{
			Item_1();
		}
		if(Item_Use_Time[1] > 0)
		{
			Item_2();
		}
		if(Item_Use_Time[2] > 0)
		{
			Item_3();
		}
		if(Item_Use_Time[3] > 0)
		{
			Item_4();
		}
		if(Item_Use_Time[4] > 0)
		{
			Item_5();
		}
		if(Item_Use_Time[5] > 0)
		{
			Item_9();
		}
	}

	public void Item_Use()
	{
		// Calls every item; each starts only if its cooldown expired or it still holds nonzero
		// time, and items 1 and 2 also need their shared object inactive.
		Item_1();
		Item_2();
		Item_3();
		Item_4();
		Item_5();
		Item_9();
	}

	public void NeglectingSet()
	{
		// Only items 1, 2, 4 and 5 are started here.
		Item_1();
		Item_2();
		Item_4();
		Item_5();
	}
	
	void Update()
	{// 스킬사용시간
		// Local copy of the hero's mana; successful skills deduct from it and write it back.
		skillmana =  HeroManager.instance.usemana;
		skill_use1();
		skill_use2();
		skill_use3();
		skill_use4();

		Item_use1();
		Item_use2();
		Item_use3();
		Item_use4();
		Item_use5();
		Item_use9();

        use_mana1 = 15 + (heroManager.GetComponent<HeroManager>().lv[7] - 1);
        use_mana2 = 30 + (heroManager.GetComponent<HeroManager>().lv[8] - 1);
        use_mana3 = 20 + (heroManager.GetComponent<HeroManager>().lv[9] - 1);
        use_mana4 = 10 + (heroManager.GetComponent<HeroManager>().lv[10] - 1);
        um[0].text = use_mana1.ToString();
        um[1].text = use_mana2.ToString();
        um[2].text = use_mana3.ToString();
        um[3].text = use_mana4.ToString();

    }

	/// <summary>
	/// On success the cooldown is reset to f_timemax, which the calling skill then overwrites with
	/// its own maximum; IsUseSkill2 follows the same rule.
	/// </summary>
	public bool IsUseSkill(int i)
	{
		if(coolTime[i] < 0)
		{
			coolTime[i] = f_timemax;
			
			return true;
		}
		
		return false;
	}
	
	bool IsUseSkill2(int i)
	{
		if(coolTime[i] < 0)
		{
			coolTime[i] = f_timemax;
			
			return true;
		}
		
		return false;
	}
	
	public void skill1()
	{
		// && checks mana first, so the cooldown is not consumed when mana is short; e.g. 20 mana
		// and cost 19 leaves 1.
		if(skillmana >= use_mana1 && IsUseSkill(0))
		{
			skillmana = skillmana - use_mana1;
			heroManager.GetComponent<HeroManager>().usemana = skillmana;
			
			coolTime[0] = coolTimeMax1;
			skillobj[0].SetActive(true);
			Hero.instance.heroskill1();

            // Every successful skill increments Achievements_num[6].
            Achievements.instance.Achievements_num[6]++;            
        }
    }
	
	public void skill2()
	{
		// Blocked while skillobj[1] is active, which Item_1 also uses.
		if(skillobj[1].activeSelf.Equals(false) && skillmana >= use_mana2 && IsUseSkill(1))
		{
			useTime2 = (float)HeroManager.instance.skill2;
			
			skillmana = skillmana - use_mana2;
			heroManager.GetComponent<HeroManager>().usemana = skillmana;
			
			coolTime[1] = coolTimeMax2;
			skillobj[1].SetActive(true);
			Hero.instance.heroskill2();
			
			timecheck[0] = true;

            Achievements.instance.Achievements_num[6]++;            
        }
    }
	
	// 아군 전체공격력증가 30초스킬
	public void skill3()
	{
		if(skillmana >= use_mana3 && IsUseSkill2(2))
		{
			//사운드플레이 
			audioSource.clip = ac[1];
			audioSource.Play();
			
			useTime3 = 8.0f;
			
			skillmana = skillmana - use_mana3;
			heroManager.GetComponent<HeroManager>().usemana = skillmana;

			coolTime[2] = coolTimeMax3;
			
			timecheck[1] = true;
            
            Achievements.instance.Achievements_num[6]++;            
        }
    }

	// 전체공격속도증가_지게차 
	public void skill4()
	{
		if(skillmana >= use_mana4 && IsUseSkill2(3))
		{
			//사운드플레이 
			audioSource.clip = ac[2];
			audioSource.Play();
			
			useTime4 = 15.0f;
			
			skillmana = skillmana - use_mana4;
			heroManager.GetComponent<HeroManager>().usemana = skillmana;

			coolTime[3] = coolTimeMax4;
			// Passes the herodpsup read last frame; skill_use4 resets skill4dps to 1 when the
			// effect ends.
			Hero.instance.skill4dps = herodpsup;
            
            Achievements.instance.Achievements_num[6]++;            

            timecheck[2] = true;
		}
	}
	
	void skill_use1()
	{
		// 슬라이드 게이지
		if(coolTime[0] > 0)
		{
			coolTime[0] -= Time.deltaTime;
			
			// E.g. coolTime 1.2 of 2 gives slider 0.4 and label "1S".
			float sliderValue = 1.0f - coolTime[0]/coolTimeMax1;
			
			slider[0].
				GetComponent<UISlider>().value = sliderValue;
			
			label[0].text = Mathf.Round(coolTime[0]).ToString() + "S";

			// The label is hidden at depth 4 once the gauge reads full and shown at depth 5
			// otherwise.
			if(slider[0].GetComponent<UISlider>().value == 1)
			{
				label[0].depth = 4;
				label[0].enabled = false;
			}
			else
			{
				label[0].depth = 5;
				label[0].enabled = true;
			}
		}
		
		if(skillobj[0].activeSelf)
		{
			// While the effect plays, the hero's Animator is off so the fixed sprite stays
			// visible.
			GameObject.Find("hero").GetComponent<Animator>().enabled = false;
			
			GameObject.Find("hero").
				GetComponent<SpriteRenderer>().sprite = sprite;
			

			//사운드플레이 
			if(audioSource.clip != ac[0] || !audioSource.isPlaying)
			{
				// The clip is restarted only if it changed or stopped, not on every frame.
				audioSource.clip = ac[0];
				audioSource.Play();
			}
			
			// normalizedTime reaching 1 means the first loop of layer 0's current state has
			// finished.
			if(skillobj[0].GetComponent<Animator>().
			   GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
			{
				GameObject.Find("Main Camera").
					GetComponent<CameraShaking>().DoShake();
				skillobj[0].SetActive(false);
				GameObject.Find("hero").GetComponent<Animator>().enabled = true;
			}
		}
	}
	
	void skill_use2()
	{
		// 슬라이드 게이지
		if(coolTime[1] > 0)
		{
			coolTime[1] -= Time.deltaTime;
			
			float sliderValue = 1.0f - coolTime[1]/coolTimeMax2;
			
			slider[1].
				GetComponent<UISlider>().value = sliderValue;
			
			label[1].text = Mathf.Round(coolTime[1]).ToString() + "S";

			if(slider[1].GetComponent<UISlider>().value == 1)
			{
				label[1].depth = 4;
				label[1].enabled = false;
			}
			else
			{
				label[1].depth = 5;
				label[1].enabled = true;
			}
		}
		
		if(timecheck[0])
		{
			// On expiry the shared object is hidden and useTime2 is reloaded for the next cast.
			useTime2 -= Time.deltaTime;
			if(useTime2 <= 0)
			{
				skillobj[1].SetActive(false);
				timecheck[0] = false;

				useTime2 = (float)HeroManager.instance.skill2;
			}
		}
		
	}
	
	void skill_use3()
	{
		// 슬라이드 게이지
		if(coolTime[2] > 0)
		{
			coolTime[2] -= Time.deltaTime;
			
			float sliderValue = 1.0f - coolTime[2]/coolTimeMax3;
			
			slider[2].
				GetComponent<UISlider>().value = sliderValue;
			
			label[2].text = Mathf.Round(coolTime[2]).ToString() + "S";

			// 쿨타임이 끝나면 슬라이드 바 false
			if(slider[2].GetComponent<UISlider>().value == 1)
			{
				label[2].depth = 4;
				label[2].enabled = false;
			}
			else
			{
				label[2].depth = 5;
				label[2].enabled = true;
			}
		}
		
		if(timecheck[1])
		{
			skill3use = true;
			// Called every frame so slots filled mid-skill also show the effect.
			poscheck(true);
				
			useTime3 -= Time.deltaTime;
			if(useTime3 <= 0)
			{
				poscheck(false);
				timecheck[1] = false;
				skill3use = false;
				useTime3 = 8.0f;
			}
		}
		
	}
	
	// 특수스킬 아군전체 공격속도 증가
	void skill_use4()
	{
		// Refreshed before skill4 can read it.
		herodpsup = heroManager.GetComponent<HeroManager>().skill4;
		// 슬라이드 게이지
		if(coolTime[3] > 0)
		{
			coolTime[3] -= Time.deltaTime;
			
			float sliderValue = 1.0f - coolTime[3]/coolTimeMax4;
			
			slider[3].
				GetComponent<UISlider>().value = sliderValue;
			
			label[3].text = Mathf.Round(coolTime[3]).ToString() + "S";
			
			// 쿨타임이 끝나면 슬라이드 바 false
			if(slider[3].GetComponent<UISlider>().value == 1)
			{
				label[3].depth = 4;
				label[3].enabled = false;
			}
			else
			{
				label[3].depth = 5;
				label[3].enabled = true;
			}
		}
		
		if(timecheck[2])
		{
			// Both branches count down; if Item_use2 hid the shared object when its time ended, it
			// is shown again here.
			if(skillobj[2].activeSelf.Equals(false))
			{
				skillobj[2].SetActive(true);
				
				useTime4 -= Time.deltaTime;
				
				if(useTime4 <= 0)
				{
					Hero.instance.skill4dps = 1;
					skillobj[2].SetActive(false);
					timecheck[2] = false;
					useTime4 = 15.0f;
				}
			}
			else
			{
				useTime4 -= Time.deltaTime;
				
				if(useTime4 <= 0)
				{
					Hero.instance.skill4dps = 1;
					skillobj[2].SetActive(false);
					timecheck[2] = false;
					useTime4 = 15.0f;
				}
			}
		}
	}
	
	void poscheck(bool use)
	{
		for(int i = 0; i < s3_pos.Length; i++)
		{
			if(i < 3)
			{
				// Slots 0 to 2 show the effect only with exactly 3 children; cloud slots need
				// exactly 2.
				if(s3_pos[i].transform.childCount == 3)
				{
					skill3obj[i].SetActive(use);
				}
				else
				{
					skill3obj[i].SetActive(false);
				}
			}
			else
			{
				if(s3_pos[i].childCount == 2)
				{
					skill3obj[i].SetActive(use);
				}
				else
				{
					skill3obj[i].SetActive(false);
				}
			}
		}
	}
	
	//아이템 구매사용---------------------------
	bool IsUseItem(int i)
	{
		// Ready once the cooldown drops below 0; the one-second reset is replaced by the caller.
		if(Item_cool_time[i] < 0)
		{
			Item_cool_time[i] = i_timemax;
			return true;
		}
		return false;
	}
	
	// SP : 1 자동 공격
	public void Item_1()
	{
		// Skipped entirely while skillobj[1] is active, since skill2 shares it.
		if(skillobj[1].activeSelf.Equals(false))
		{
			// Starts when the cooldown expired or when Item_Use_Time still holds time, e.g. loaded
			// by ItemTime, which bypasses the cooldown; "60" sets both timers to 60.
			if(IsUseItem(0))
			{
				Item_Use_Time[0] = float.Parse(MainManager.instance.goods.heroAutoAttackTime);
				Item_cool_time[0] = Item_Use_Time[0];
				
				skillobj[1].SetActive(true);
				Hero.instance.Item_1();
				
				timecheck[3] = true;
			}
			else if(Item_Use_Time[0] != 0)
			{
				Item_Use_Time[0] = float.Parse(MainManager.instance.goods.heroAutoAttackTime);
				Item_cool_time[0] = Item_Use_Time[0];
				
				skillobj[1].SetActive(true);
				Hero.instance.Item_1();
				
				timecheck[3] = true;
			}
		}
	}

	// SP : 2 용사 공격력증가
	public void Item_2()
	{
		// Skipped while skillobj[2] is active, since skill4 shares it.
		if(skillobj[2].activeSelf.Equals(false))
		{
			if(IsUseItem(1))
			{
				Item_Use_Time[1] = float.Parse(MainManager.instance.goods.heroAttackPowerUpTime);
				Item_cool_time[1] = Item_Use_Time[1];
				
				// Doubles the hero's item2 factor; Item_use2 sets it back to 1.
				Hero.instance.item2 = 2;
				
				timecheck[4] = true;
			}
			else if(Item_Use_Time[1] != 0)
			{
				Item_Use_Time[1] = float.Parse(MainManager.instance.goods.heroAttackPowerUpTime);
				Item_cool_time[1] = Item_Use_Time[1];
				
				Hero.instance.item2 = 2;
				
				timecheck[4] = true;
			}
		}
	}

	// SP : 3 용사 냅다치기
	public void Item_3()
	{
		// Unlike items 1 and 2, this one has no shared object to wait for.
		if(IsUseItem(2))
		{
			Item_Use_Time[2] = float.Parse(MainManager.instance.goods.heroDoubleAttackTime);
			Item_cool_time[2] = Item_Use_Time[2];
			
			timecheck[5] = true;
		}
		else if(Item_Use_Time[2] != 0)
		{
			Item_Use_Time[2] = float.Parse(MainManager.instance.goods.heroDoubleAttackTime);
			Item_cool_time[2] = Item_Use_Time[2];
			
			timecheck[5] = true;
		}
	}
	
	// SP : 4 협력자 공격력증가
	public void Item_4()
	{
		if(IsUseItem(3))
		{
			Item_Use_Time[3] = float.Parse(MainManager.instance.goods.coAttackPUpTime);
			Item_cool_time[3] = Item_Use_Time[3];
			
			timecheck[6] = true;
		}
		else if(Item_Use_Time[3] != 0)
		{
			Item_Use_Time[3] = float.Parse(MainManager.instance.goods.coAttackPUpTime);
			Item_cool_time[3] = Item_Use_Time[3];
			
			timecheck[6] = true;
		}
	}
	
	// SP : 5 영혼획득량증가
	public void Item_5()
	{
		if(IsUseItem(4))
		{
			Item_Use_Time[4] = float.Parse(MainManager.instance.goods.earnSoulMoreTime);
			Item_cool_time[4] = Item_Use_Time[4];
			
			// DropStone reads this flag to double stone rewards.
			timecheck[7] = true;
		}
		else if(Item_Use_Time[4] != 0)
		{
			Item_Use_Time[4] = float.Parse(MainManager.instance.goods.earnSoulMoreTime);
			Item_cool_time[4] = Item_Use_Time[4];
			
			timecheck[7] = true;
		}
	}

	public void Item_8()
	{
		
	}
	
	public void Item_9()
	{
		if(IsUseItem(5))
		{
			Item_Use_Time[5] = float.Parse(MainManager.instance.goods.coPartySlotTime);
			Item_cool_time[5] = Item_Use_Time[5];
			
			timecheck[8] = true;
		}
		else if(Item_Use_Time[5] != 0)
		{
			Item_Use_Time[5] = float.Parse(MainManager.instance.goods.coPartySlotTime);
			Item_cool_time[5] = Item_Use_Time[5];
			
			timecheck[8] = true;
		}
	}

	void Item_use1()
	{
		if(Item_cool_time[0] > 0)
		{
			Item_cool_time[0] -= Time.deltaTime;

			if(timecheck[3])
			{
				// Duration counts only while the cooldown is above 0; on expiry it is zeroed so
				// Item_1's second path does not fire again.
				Item_Use_Time[0] -= Time.deltaTime;
				if(Item_Use_Time[0] <= 0)
				{
					skillobj[1].SetActive(false);
					timecheck[3] = false;
					Item_Use_Time[0] = 0;
				}
			}
		}
	}
	
	void Item_use2()
	{
		if(Item_cool_time[1] > 0)
		{
			Item_cool_time[1] -= Time.deltaTime;
			
			if(timecheck[4])
			{
				// 스킬과 경합하지 않게하기 위해 
				if(skillobj[2].activeSelf.Equals(false))
				{
					// Restores the shared object if skill4 ended and hid it during the item.
					skillobj[2].SetActive(true);
					
					Item_Use_Time[1] -= Time.deltaTime;
				
					if(Item_Use_Time[1] <= 0)
					{
						skillobj[2].SetActive(false);
					
						Hero.instance.item2 = 1;
					
						timecheck[4] = false;
						
						Item_Use_Time[1] = 0;
					}
				}
				else
				{
					Item_Use_Time[1] -= Time.deltaTime;
				
					if(Item_Use_Time[1] <= 0)
					{
						skillobj[2].SetActive(false);
					
						Hero.instance.item2 = 1;
					
						timecheck[4] = false;
						
						Item_Use_Time[1] = 0;
					}
				}
			}
		}
	}
	
	void Item_use3()
	{
		if(Item_cool_time[2] > 0)
		{
			Item_cool_time[2] -= Time.deltaTime;
		
			if(timecheck[5])
			{
				Item_Use_Time[2] -= Time.deltaTime;
				if(Item_Use_Time[2] <= 0)
				{
					timecheck[5] = false;
					Item_Use_Time[2] = 0;
				}
			}
		}
	}
	
	void Item_use4()
	{
		if(Item_cool_time[3] > 0)
		{
			Item_cool_time[3] -= Time.deltaTime;
		
			if(timecheck[6])
			{
				Item_Use_Time[3] -= Time.deltaTime;
				if(Item_Use_Time[3] <= 0)
				{
					timecheck[6] = false;
					Item_Use_Time[3] = 0;
				}
			}
		}
	}
	
	void Item_use5()
	{
		if(Item_cool_time[4] > 0)
		{
			Item_cool_time[4] -= Time.deltaTime;
		
			if(timecheck[7])
			{
				Item_Use_Time[4] -= Time.deltaTime;
				if(Item_Use_Time[4] <= 0)
				{
					timecheck[7] = false;
					Item_Use_Time[4] = 0;
				}
			}
		}
	}
    /// <summary>
    /// Mana cost labels beside the skill buttons; Update writes the first four.
    /// </summary>
    UILabel[] um = new UILabel[6];

    void Item_use9()
	{
		if(Item_cool_time[5] > 0)
		{
			Item_cool_time[5] -= Time.deltaTime;
		
			if(timecheck[8])
			{
				// Clears timecheck[8] once the party slot time runs out.
				Item_Use_Time[5] -= Time.deltaTime;
				if(Item_Use_Time[5] <= 0)
				{
					timecheck[8] = false;
					Item_Use_Time[5] = 0;
				}
			}
		}
	}
}
