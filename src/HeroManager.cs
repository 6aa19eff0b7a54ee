/*
 * Keeps the hero's eleven upgrade levels (seven stats in lv[0..6], four skills in lv[7..10]),
 * derives combat values from them and drives the upgrade panel. heroset wires the panel's child
 * objects, loads levels and points from MainManager.instance.user, restores mana from PlayerPrefs
 * plus offline minutes, then starts a per-frame coroutine. That coroutine recomputes every stat,
 * refreshes labels, shows each upgrade button as available or not depending on whether the points
 * cover its cost, and regenerates mana. The Upgrade and Up methods raise one level, spend points
 * and save the new values through MainManager, while other scripts read public stats such as dps,
 * cp, cd, hr and aas.
 */
using UnityEngine;
using System.Collections;

public class HeroManager : MonoBehaviour {

	private static HeroManager m_Instance;
	/// <summary>
	/// Looks up the scene's HeroManager on first access and caches it; it returns null while none
	/// exists in the scene.
	/// </summary>
	public static HeroManager instance
	{
		get 
		{ 
			if (m_Instance == null) {
				m_Instance = FindObjectOfType (typeof(HeroManager)) as HeroManager;
			}
			return m_Instance;
		}
	}

	public AudioClip ac;
	public AudioSource audioSource;
	
	
	/// <summary>
	/// Slot i of these three arrays belongs to upgrade i: 0 to 6 are stats and 7 to 10 are skills,
	/// the same order as lv.
	/// </summary>
	public GameObject[] btn_on = new GameObject[11];
	public GameObject[] btn_off = new GameObject[11];
	public GameObject[] obj = new GameObject[11];
	
	
	/// <summary>
	/// Stat rows 0 to 6, each with its current value, its cost and its value after the next level.
	/// </summary>
	public UILabel[] LB = new UILabel[7];
	public UILabel[] SP = new UILabel[7];
	public UILabel[] UPLB = new UILabel[7];
	/// <summary>
	/// Skill rows, filled from obj[7] to obj[10].
	/// </summary>
	public UILabel[] S_LVlb = new UILabel[4];
	public UILabel[] S_lb = new UILabel[4];
	public UILabel[] S_P = new UILabel[4];

	public UILabel stpoint;
	public UILabel spoint;
	
	public UILabel sum_hero_point;
	public UILabel sum_s_point;
	public UILabel revive;
	public UILabel best_stage;
	public UILabel Mana;

	public UILabel howManyDayslb;

	public UISprite Mana_bar;

	public int i;
	/// <summary>
	/// Saved upgrade levels, in the index order used by loadData.
	/// </summary>
	public int[] lv = new int[11];
	/// <summary>
	/// Accumulated totals of stat and skill points; sumpoint shows them and only rebitrhpoint
	/// raises them.
	/// </summary>
	public int st_point_if;
	public int s_point_if;
	public int b_stage;
	
	/// <summary>
	/// Spendable points; point_st and point_s hold the cost of one upgrade, set to 1 in heroset.
	/// </summary>
	private int st_point;
	private int point_st;
	
	private int s_point;
	private int point_s;
	
	/// <summary>
	/// The sum of this array feeds the damage formula in Dpsjosnload; other scripts fill it.
	/// </summary>
	public double[] partydps = new double[15];

	public int revivenum;
	private int howManyDays; 

	/// <summary>
	/// Seconds left until the next mana point is regenerated.
	/// </summary>
	private float time;
	/// <summary>
	/// Offline minutes read from the user record; each is worth one mana at start.
	/// </summary>
	public int offtime;

	public double dps;
	public double hr;
	public double cp;
	public double cd;
	public double luck;
	public double aas;
	public int mana;
	/// <summary>
	/// usemana is the current mana, kept no higher than mana, the maximum.
	/// </summary>
	public int usemana;
	public int remana;
	
	public double skill1;
	public double skill2;
	public double skill3;
	public double skill4;
	
	/// <summary>
	/// The em_ values are extra bonuses added on top of the level-based stats; they are set from
	/// outside.
	/// </summary>
	public double em_dps;
	public double em_cd;
	public double em_cp;
	public double em_hr;
	public int em_mana;
	
	public double em_luck;


	/// <summary>
	/// Counts copied each frame from Party.instance.coll_skill_count and turned into bonuses for
	/// crit damage, crit chance and maximum mana.
	/// </summary>
	private int coll_index_1;
	private int coll_index_2;
	private int coll_index_3;
	private double coll_cp_up;
	private double coll_cd_up;
	private int coll_mana_up;


	public double dpsup;
	public double hrup;
	public double cpup;
	public double cdup;
	public double luckup;
	public double aasup;
	public int manaup;
	public double skill1up;
	public double skill2up;
	public double skill3up;
	public double skill4up;


	public bool manaem;

	
	/// <summary>
	/// Must run before the update coroutine: it fills btn_on, btn_off, LB, SP, UPLB and the skill
	/// labels by child name under obj, so each obj entry needs children with the names used below.
	/// </summary>
	public void heroset(){

		audioSource = GetComponent<AudioSource>();
		audioSource.volume = 1;


		for (int i = 0; i < btn_on.Length; i++) {
			btn_on[i]=obj[i].transform.Find("btn_on").gameObject;
		}
		for (int i = 0; i < btn_on.Length; i++) {			
			btn_off[i]=obj[i].transform.Find("btn_off").gameObject;
		}
		for (int i = 0; i < LB.Length; i++) {			
			LB[i]=obj[i].transform.Find("lb").GetComponent<UILabel>();
			SP[i]=obj[i].transform.Find("stp").GetComponent<UILabel>();
			UPLB[i]=obj[i].transform.Find("up").GetComponent<UILabel>();
		}
		for (int a = 0; a < S_LVlb.Length; a++) {			
			S_LVlb[a]=obj[a+7].transform.Find("lv").GetComponent<UILabel>();
			S_lb[a]=obj[a+7].transform.Find("contents").GetComponent<UILabel>();
			S_P[a]=obj[a+7].transform.Find("up").GetComponent<UILabel>();
		}
		// loadData computes mana, which the offline-mana cap below relies on; at this point the
		// collection bonuses are still zero.
		loadData ();
		
		point_st = 1;
		point_s = 1;
		Mana_bar.fillAmount = 1;

		time = 60;

		// int.Parse throws if offlineMinute is not an integer string, as it does for every other
		// field read from the user record.
		offtime = int.Parse (MainManager.instance.user.offlineMinute);

		// With no saved value, mana starts at the default of 150 and offline time is ignored.
		// Otherwise each offline minute adds one mana up to the maximum: saved 100, max 160 and 80
		// minutes give 180, capped to 160. A saved value already at or above max is kept
		// unchanged.
		if(PlayerPrefs.HasKey("usemana").Equals(false)){
			usemana=PlayerPrefs.GetInt("usemana",150);
		}else{
			usemana = PlayerPrefs.GetInt("usemana");
			if(usemana<mana){
				usemana = offtime+usemana;
				if(usemana>=mana){
					usemana=mana;
				}
			}
		}

		// These calls come after mana and the stats are ready, since the other scripts read them
		// from this instance.
		Skill_Item_Cool.instance.Skillset();
		Hero.instance.Start_Hero();
		Skill_Item_Cool.instance.Item_Use();
		StartCoroutine ("HeroManger_Update");
	}
	
	/// <summary>
	/// Runs once per frame for the object's lifetime. Collection bonuses are refreshed first so the
	/// stat methods below use this frame's counts.
	/// </summary>
	IEnumerator HeroManger_Update(){
		while (true) {
			coll_index_1 = Party.instance.coll_skill_count[0];
			coll_index_2 = Party.instance.coll_skill_count[1];
			coll_index_3 = Party.instance.coll_skill_count[2];

			b_stage = int.Parse(MainManager.instance.user.maxStage);

			// The crit damage bonus grows with both the crit damage level and the first collection
			// count: lv[3] 10 and count 2 give 10*2*0.2 = 4.
			coll_cd_up = lv [3]*2*(0.1*coll_index_1);
			coll_cp_up = coll_index_2 * 1;
			coll_mana_up = 2 * coll_index_3;

			Lb ();
			stpoint.text = st_point.ToString ();
			spoint.text = s_point.ToString();
			Dpsjosnload ();
			Hrjsonload ();
			Cpjsonload ();
			Cdjsonload ();
			Luckjsonload ();
			Aasjsonload ();
			Manajsonload ();
			skill1jsonload ();
			skill2jsonload ();
			skill3jsonload ();
			skill4jsonload ();

			sumpoint();
			// Regeneration only runs below the maximum: one mana for every 60 seconds of
			// accumulated frame time.
			if(usemana<mana){
				time-=Time.deltaTime;
				if(time<=0){
					usemana += 1;
					time = 60;
				}
			}
			// The 0.01 factors cancel, so the fill is usemana/mana; mana is at least 150 plus
			// bonuses.
			Mana_bar.fillAmount = ((float)(usemana*0.01))/((float)(mana*0.01));
			yield return null;
		}
	}

	/// <summary>
	/// Reads every level and point count from the user record and derives the stats once. The stat
	/// methods also toggle buttons, so heroset must have filled btn_on and btn_off first.
	/// </summary>
	private void loadData()
	{
		lv[0] = int.Parse(MainManager.instance.user.heroTapDmg);
		lv[1] = int.Parse(MainManager.instance.user.heroAccur);
		lv[2] = int.Parse(MainManager.instance.user.heroCriper);
		lv[3] = int.Parse(MainManager.instance.user.heroCritDmg);
		lv[4] = int.Parse(MainManager.instance.user.heroLuck);
		lv[5] = int.Parse(MainManager.instance.user.heroAutoAttSpeed);
		lv[6] = int.Parse(MainManager.instance.user.heroMana);
		lv[7] = int.Parse(MainManager.instance.user.heroSkill1);
		lv[8] = int.Parse(MainManager.instance.user.heroSkill2);
		lv[9] = int.Parse(MainManager.instance.user.heroSkill3);
		lv[10] = int.Parse(MainManager.instance.user.heroSkill4);

		st_point_if = int.Parse(MainManager.instance.user.accumStatPoint);
		s_point_if = int.Parse(MainManager.instance.user.accumSkillPoint);
		st_point = int.Parse (MainManager.instance.user.statPoint);
		s_point = int.Parse (MainManager.instance.user.skillPoint);

		b_stage = int.Parse(MainManager.instance.user.maxStage);
		revivenum = int.Parse(MainManager.instance.user.rebornNum);
		howManyDays = int.Parse(MainManager.instance.chal.howManyDays);

		Dpsjosnload ();
		Hrjsonload ();
		Cpjsonload ();
		Cdjsonload ();
		Luckjsonload ();
		Aasjsonload ();
		Manajsonload ();
		skill1jsonload ();
		skill2jsonload ();
		skill3jsonload ();
		skill4jsonload ();
	}
	
	/// <summary>
	/// Tap damage scales with the party's total damage. With a party total of 1000 and lv[0] 5, dps
	/// is 50 + 50 + 10 = 110 plus em_dps, and dpsup for level 6 is 60 + 60 + 10 = 130. The upgrade
	/// preview leaves out em_dps.
	/// </summary>
	void Dpsjosnload(){
		double partydps_tot = 0;
		dps = 0;
		for (int i = 0; i < partydps.Length; i++) {
			partydps_tot += partydps[i];
		}
		dps = (partydps_tot*lv[0])*0.01 + lv[0]*10 +10 + em_dps;
		dpsup = (partydps_tot*(lv[0]+1))*0.01 + (lv[0]+1)*10 +10;
		// Each stat method shows btn_on when the available stat points cover the cost point_st,
		// and btn_off otherwise. The skill methods do the same with point_s and s_point.
		if (point_st <= st_point) {
			btn_off[0].SetActive(false);	
			btn_on[0].SetActive(true);	
		} else {
			btn_on[0].SetActive(false);	
			btn_off[0].SetActive(true);	
		}
	}
	
	void Hrjsonload(){
		hr = 1 * lv [1] + em_hr;
		hrup = 1 * (lv [1] + 1);
		if (point_st <= st_point) {
			btn_off[1].SetActive(false);	
			btn_on[1].SetActive(true);	
		} else {
			btn_on[1].SetActive(false);	
			btn_off[1].SetActive(true);	
		}
	}
	
	void Cpjsonload(){
		cp = 1 * lv [2] + em_cp + coll_cp_up;
		cpup = 1 * (lv [2] + 1);
		if (point_st <= st_point) {
			btn_off[2].SetActive(false);	
			btn_on[2].SetActive(true);	
		} else {
			btn_on[2].SetActive(false);	
			btn_off[2].SetActive(true);	
		}
	}
	
	void Cdjsonload(){
		// Base multiplier of 1 plus 0.02 per level: level 25 gives 1.5 before bonuses.
		cd = 1 + 0.02 * lv [3] + em_cd + coll_cd_up;
		cdup = 1 + 0.02 * (lv [3] + 1);
		if (point_st <= st_point) {
			btn_off[3].SetActive(false);	
			btn_on[3].SetActive(true);	
		} else {
			btn_on[3].SetActive(false);	
			btn_off[3].SetActive(true);	
		}
	}
	
	void Luckjsonload(){
		
		luck = 1 * lv [4] + em_luck;
		luckup = 1 * (lv [4] + 1);
		if (point_st <= st_point) {
			btn_off[4].SetActive(false);	
			btn_on[4].SetActive(true);	
		} else {
			btn_on[4].SetActive(false);	
			btn_off[4].SetActive(true);	
		}
	}
	
	void Aasjsonload(){
		// 1 plus 0.01 per level; Hero_skill2 turns this into an attack interval of 2 - aas
		// seconds.
		aas = 1 + 0.01 * lv [5];
		aasup = 1 + 0.01 * (lv [5] + 1);
		if (point_st <= st_point) {
			btn_off[5].SetActive(false);	
			btn_on[5].SetActive(true);	
		} else {
			btn_on[5].SetActive(false);	
			btn_off[5].SetActive(true);	
		}
	}
	
	
	
	void Manajsonload(){
		// Base of 150 plus 5 per level plus bonuses; manaup previews one more level as five more
		// mana.
		mana = 5 * lv [6] + 150  + em_mana + coll_mana_up;
		manaup = mana + 5;
		if (point_st <= st_point) {
			btn_off[6].SetActive(false);	
			btn_on[6].SetActive(true);	
		} else {
			btn_on[6].SetActive(false);	
			btn_off[6].SetActive(true);	
		}
	}
	
	void skill1jsonload(){
		skill1 = 1 * lv [7] + 2;
		skill1up = skill1 + 1;
		if (point_s <= s_point) {
			btn_off[7].SetActive(false);	
			btn_on[7].SetActive(true);	
		} else {
			btn_on[7].SetActive(false);	
			btn_off[7].SetActive(true);	
		}
	}
	
	void skill2jsonload(){
		// Reduces to 10 * lv[8] + 50, so level 0 gives 50 and level 1 gives 60; skill2up is the
		// next level's value.
		skill2 = 60 * lv [8] - 50 * (lv [8] - 1);
		skill2up = 60 * (lv [8] + 1) - 50 * lv [8];
		if (point_s <= s_point) {
			btn_off[8].SetActive(false);	
			btn_on[8].SetActive(true);	
		} else {
			btn_on[8].SetActive(false);	
			btn_off[8].SetActive(true);	
		}
	}	
	
	void skill3jsonload(){
		// skill3 and skill4 are the level plus 1; their up values are the level plus 2.
		skill3 = 1 * lv [9] + 1;
		skill3up = 1 * (lv [9] + 2);
		if (point_s <= s_point) {
			btn_off[9].SetActive(false);	
			btn_on[9].SetActive(true);	
		} else {
			btn_on[9].SetActive(false);	
			btn_off[9].SetActive(true);	
		}
	}
	
	void skill4jsonload(){
		skill4 = 1 * lv [10] + 1;
		skill4up = 1 * (lv [10] + 2);
		if (point_s <= s_point) {
			btn_off[10].SetActive(false);	
			btn_on[10].SetActive(true);	
		} else {
			btn_on[10].SetActive(false);	
			btn_off[10].SetActive(true);	
		}
	}
	
	/// <summary>
	/// Writes current values, costs and next-level values into the panel rows. dps and dpsup are
	/// rounded and passed through MainStone.instance.Change; the other stats use their plain string
	/// form.
	/// </summary>
	void Lb() {
		LB [0].text = MainStone.instance.Change (Mathf.Round ((float)dps));
		SP [0].text = point_st.ToString ();
		UPLB [0].text = MainStone.instance.Change (Mathf.Round ((float)dpsup));
		LB [1].text = hr.ToString ();
		SP [1].text = point_st.ToString ();
		UPLB [1].text = hrup.ToString ();
		LB [2].text = cp.ToString ();
		SP [2].text = point_st.ToString ();
		UPLB [2].text = cpup.ToString ();
		LB [3].text = cd.ToString ();
		SP [3].text = point_st.ToString ();
		UPLB [3].text = cdup.ToString ();
		LB [4].text = luck.ToString ();
		SP [4].text = point_st.ToString ();
		UPLB [4].text = luckup.ToString ();
		LB [5].text = aas.ToString ();
		SP [5].text = point_st.ToString ();
		UPLB [5].text = aasup.ToString ();
		LB [6].text = mana.ToString ();
		SP [6].text = point_st.ToString ();
		UPLB [6].text = manaup.ToString ();
		Mana.text = usemana.ToString() + " / " + mana.ToString();
		// Skill level label i shows lv[i + 7].
		for (int i = 0; i < S_LVlb.Length; i++) {
			S_LVlb[i].text = "LV " + lv[i+7];
		}
		S_P[0].text = point_s.ToString();
		// Each skill description shows the current value, an arrow to the next-level value, and a
		// fixed cooldown text.
		S_lb [0].text = "강력한 파티 \t" + skill1.ToString() + "배 공격 한방! -> " + skill1up.ToString () + "배 \n재사용시간 2초";
		S_P[1].text = point_s.ToString();
		S_lb [1].text = "자동공격 \t" + skill2.ToString() + "초 -> " + skill2up.ToString () + "초 \n재사용시간 10분";
		S_P[2].text = point_s.ToString();
		S_lb [2].text = "동료 공격력 \t" + skill3.ToString() + "배 증가 -> " + skill3up.ToString () + "배 증가 \n재사용시간 30초";
		S_P[3].text = point_s.ToString();
		S_lb [3].text = "용사 공격력 \t" + skill4.ToString() + "배 증가 -> " + skill4up.ToString () + "배 증가 \n재사용시간 30초";
	}
	
	/// <summary>
	/// Called by an upgrade button: plays the click sound, raises the level, counts
	/// Achievements_num[3], deducts the cost, and saves the level and remaining points through
	/// MainManager. The new values appear on the next frame of the update coroutine.
	/// </summary>
	public void DpsUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [0] = lv [0] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_s;
		MainManager.instance.SetTapdmg(lv[0]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void HrUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [1] = lv [1] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetAccur(lv[1]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void CpUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [2] = lv [2] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetCriper(lv[2]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void CdUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [3] = lv [3] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetCritDmg(lv[3]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void LuckUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [4] = lv [4] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetLuck(lv[4]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void AasUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [5] = lv [5] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetAutoAttSpeed(lv[5]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	public void ManaUpgrade() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [6] = lv [6] + 1;
		Achievements.instance.Achievements_num [3]++;
		st_point = st_point - point_st;
		MainManager.instance.SetMana(lv[6]);
		MainManager.instance.SetStatPoint(st_point);
	}
	
	/// <summary>
	/// Skill upgrades deduct skill points and leave Achievements_num unchanged.
	/// </summary>
	public void Skill1Up() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [7] = lv [7] + 1;
		
		s_point = s_point - point_s;
		MainManager.instance.SetSkill1(lv[7]);
		MainManager.instance.SetSkillPoint(s_point);
	}
	
	public void Skill2Up() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [8] = lv [8] + 1;
		s_point = s_point - point_s;
		MainManager.instance.SetSkill2(lv[8]);
		MainManager.instance.SetSkillPoint(s_point);
	}
	
	public void Skill3Up() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [9] = lv [9] + 1;
		s_point = s_point - point_s;
		MainManager.instance.SetSkill3(lv[9]);
		MainManager.instance.SetSkillPoint(s_point);
	}
	
	public void Skill4Up() {
		audioSource.clip = ac;
		audioSource.Play ();
		lv [10] = lv [10] + 1;
		s_point = s_point - point_s;
		MainManager.instance.SetSkill4(lv[10]);
		MainManager.instance.SetSkillPoint(s_point);
	}

	/// <summary>
	/// Copies the point totals, rebirth count, best stage and challenge day count into their labels
	/// every frame.
	/// </summary>
	public void sumpoint(){
		sum_hero_point.text = st_point_if.ToString ();
		sum_s_point.text = s_point_if.ToString ();
		revive.text = revivenum.ToString ();
		best_stage.text = b_stage.ToString ();
		howManyDayslb.text = howManyDays.ToString ();
	}

	/// <summary>
	/// Grants four stat points and four skill points, adding them to both the spendable and
	/// accumulated totals, then saves all four values.
	/// </summary>
	public void rebitrhpoint(){
		st_point = st_point + 4;
		s_point = s_point + 4;
		st_point_if = st_point_if + 4;
		s_point_if = s_point_if + 4;
		MainManager.instance.SetStatPoint(st_point);
		MainManager.instance.SetSkillPoint(s_point);
		MainManager.instance.SetAccumStatPoint(st_point_if);
		MainManager.instance.SetAccumSkillPoint(s_point_if);
	}
}
