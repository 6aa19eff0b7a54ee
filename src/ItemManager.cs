/*
 * Drives the item shop screen. Start finds the shop buttons and labels under Menu/bg5 by path,
 * wires the gem and bundle buttons to JemBuy, and restores the two ad cooldowns from PlayerPrefs
 * minus the time spent offline. Each Update pulls the gem balance and item stock from MainManager,
 * copies item timers from Skill_Item_Cool, refreshes the Item_Use flags from its timecheck array,
 * advances the ad countdowns and repaints every label in LB. Handlers N_Item_1 to N_Item_9 ask
 * MainManager to buy or use an item, and N_Item1/N_Item2 apply an item's effect by name.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemManager : MonoBehaviour {
	/// <summary>
	/// Cached singleton reference, filled lazily by the instance getter.
	/// </summary>
	private static ItemManager m_Instance= null;
	
	public UILabel Jemnum;

	

	public GameObject bg5;

	public GameObject shop1;
	public GameObject shop2;
	public GameObject shop3;

	/// <summary>
	/// Shop button roots found in Start as shopN/btn under each grid; the array sizes set how many
	/// children are looked up, so each of those children has to exist.
	/// </summary>
	public GameObject[] N_Item_btn = new GameObject[9];
	public GameObject[] J_Item_btn = new GameObject[8];
	public GameObject[] B_Itme_btn = new GameObject[7];
	
	/// <summary>
	/// Per normal item: the price jewel icon, the count or price label (Item_lb1) and the status
	/// label (Item_lb2), all indexed like Item_Count.
	/// </summary>
	public GameObject[] jem_obj = new GameObject[9];

	public UILabel[] Item_lb1 = new UILabel[9];
	public UILabel[] Item_lb2 = new UILabel[9];
	public UILabel[] ads_lb2 = new UILabel[2];

	public int Jem;

	/// <summary>
	/// Six item timers in whole seconds, copied from Skill_Item_Cool each frame and split into
	/// hours, minute and second for display by Time_Chage.
	/// </summary>
	public int[] Item_Time = new int[6];
	public int[] hours = new int[6];
	public int[] minute = new int[6];
	public int[] second = new int[6];

	/// <summary>
	/// Two ad cooldowns: index 0 is the free item ad (PlayerPrefs key ads_item) and index 1 the
	/// free gem ad (key ads_gem); ads_timef holds the remaining seconds and the int arrays hold its
	/// display split.
	/// </summary>
	public int[] ads_Time = new int[2];
	public int[] ads_hours = new int[2];
	public int[] ads_minute = new int[2];
	public int[] ads_second = new int[2];

	/// <summary>
	/// Stock of each normal item, in the slot order filled by Itmecount_check; zero makes the
	/// button offer a purchase instead of a use.
	/// </summary>
	public int[] Item_Count = new int[9];

	/// <summary>
	/// Whether each item's effect is running; rewritten every frame by the Item_UseN methods, so
	/// values set elsewhere last only until the next Update.
	/// </summary>
	public bool[] Item_Use = new bool[9];

	public bool[] Use_ads = new bool[2];

	public int[] ads_time = new int[2];
	public float[] ads_timef = new float[2];

	/// <summary>
	/// Offline duration in seconds, subtracted once from each saved ad cooldown in Start.
	/// </summary>
	float offtime;

	private string itme_name;

	private static Dictionary<string,int> jx;

	/// <summary>
	/// Looks up the scene's ItemManager on first access and caches it; it stays null, and searches
	/// again on each access, while none exists.
	/// </summary>
	public static ItemManager instance
	{
		get
		{
			if( m_Instance == null )
			{
				m_Instance = FindObjectOfType( typeof( ItemManager ) ) as ItemManager;
			}
			return m_Instance;
		}
	}
	
	/// <summary>
	/// Builds an NGUI delegate to target.method and binds value as its argument, so a click calls
	/// method(value); writing parameters[0] relies on that method taking exactly one parameter of
	/// the given type.
	/// </summary>
	void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, object value, System.Type type)
	{
		EventDelegate evenDelegate = new EventDelegate(target, method);
		EventDelegate.Parameter param = new EventDelegate.Parameter();
		param.value = value;
		param.expectedType = type;
		evenDelegate.parameters[0] = param;		
		EventDelegate.Add(btn.onClick, evenDelegate);
	}

	// Use this for initialization
	void Start () {
		// Every lookup below goes by hierarchy path, so Start expects Menu/bg5 with the three
		// scroll-view grids and the jem/num label; a missing node throws here.
		bg5 = GameObject.Find ("Menu").transform.Find ("bg5").gameObject;
		shop1 = bg5.transform.Find ("normal_scroll_view").transform.Find ("Grid").gameObject;
		shop2 = bg5.transform.Find("jam_scroll_view").transform.Find("Grid").gameObject;
		shop3 = bg5.transform.Find ("bundle_scroll_view").transform.Find ("Grid").gameObject;
		Jemnum = bg5.transform.Find ("jem").transform.Find ("num").GetComponent<
			UILabel> ();
		// The loop bound is Item_Count.Length (9), the same size as N_Item_btn.
		for (int a = 0; a < Item_Count.Length; a++) {
				N_Item_btn[a] = shop1.transform.Find("shop"+(a+1).ToString()).transform.Find("btn").gameObject;
			}//n Item 할당
		
		for (int b = 0; b < J_Item_btn.Length; b++) {
			J_Item_btn[b] = shop2.transform.Find("shop"+(b+1).ToString()).transform.Find("btn").gameObject;
		}//j Item 할당
		
		for (int c = 0; c < B_Itme_btn.Length; c++) {
			B_Itme_btn[c] = shop3.transform.Find("shop"+(c+1).ToString()).transform.Find("btn").gameObject;
		}//b Item 할당

		// Has to run after the J and B button arrays are filled, since it reads them to attach the
		// click handlers.
		BuyBtn ();
		

		// jem_obj has 9 entries, so only the first branch runs, collecting the jewel icon and both
		// labels from each normal item button.
		for (int d = 0; d < jem_obj.Length; d++) {
			if(d<9){
				jem_obj[d] = N_Item_btn[d].transform.Find("jewel").gameObject;
				Item_lb1[d] = N_Item_btn[d].transform.Find("buy_num").GetComponent<UILabel>();
				Item_lb2[d] = N_Item_btn[d].transform.Find("buy_lb").GetComponent<UILabel>();
			}
			else if(d<18){
				Item_lb1[d] = J_Item_btn[d-9].transform.Find("buy_num").GetComponent<UILabel>();
				Item_lb2[d] = J_Item_btn[d-9].transform.Find("buy_lb").GetComponent<UILabel>();
			}
			else{
				Item_lb1[d] = B_Itme_btn[d-18].transform.Find("buy_num").GetComponent<UILabel>();
				Item_lb2[d] = B_Itme_btn[d-18].transform.Find("buy_lb").GetComponent<UILabel>();
			}

		}

		// offlineMinute is a numeric string in minutes; multiplying by 60 gives seconds, the unit
		// of ads_timef. float.Parse throws on non-numeric text.
		offtime = float.Parse (MainManager.instance.user.offlineMinute) * 60;

		// Restores the item ad cooldown less the offline time, clamped at zero: a saved 600 s with
		// offlineMinute "4" gives 600 - 240 = 360 s, and with "15" it becomes 0. A missing key
		// reads as 0, meaning no cooldown.
		if (PlayerPrefs.HasKey ("ads_item")) {
			ads_timef[0] = PlayerPrefs.GetFloat("ads_item");

			if(ads_timef[0] - offtime > 0)
				ads_timef[0] = ads_timef[0] - offtime;
			else
				ads_timef[0] = 0f;
			
		}else{
			ads_timef[0] = PlayerPrefs.GetFloat("ads_item", 0);
		}
		
		if (PlayerPrefs.HasKey ("ads_gem")) {
			ads_timef[1] = PlayerPrefs.GetFloat("ads_gem");

			if(ads_timef[1] - offtime > 0)
				ads_timef[1] = ads_timef[1] - offtime;
			else
				ads_timef[1] = 0f;
			
		}else{
			ads_timef[1] = PlayerPrefs.GetFloat("ads_gem", 0);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Gems and stock arrive as strings and are parsed every frame; a non-numeric value throws
		// and skips the rest of Update for that frame.
		Jem = int.Parse (MainManager.instance.goods.gem);
		Jemnum.text = Jem.ToString ();

		// Counts, timers and Item_Use flags are all refreshed before LB, so the labels drawn this
		// frame use current values.
		Itmecount_check ();

		for(int i = 0;i<Item_Time.Length;i++){

			// Truncated to whole seconds for the hh:mm:ss display.
			Item_Time[i] = (int)Skill_Item_Cool.instance.Item_Use_Time[i];
			Time_Chage (i);
		}

		View_ads_check1 ();
		View_ads_check2 ();

		Item_Use1 ();
		Item_Use2 ();
		Item_Use3 ();
		Item_Use4 ();
		Item_Use5 ();
		Item_Use9 ();
		LB ();
	}

	/// <summary>
	/// Copies each item's stock from MainManager.goods into a fixed slot 0..8; these slots are the
	/// indices shared by the buttons, labels and N_Item_N handlers.
	/// </summary>
	public void Itmecount_check(){
		
		Item_Count [0] = int.Parse (MainManager.instance.goods.heroAutoAttackI);
		Item_Count [1] = int.Parse (MainManager.instance.goods.heroAttackPowerUpI);
		Item_Count [2] = int.Parse (MainManager.instance.goods.heroDoubleAttackI);
		Item_Count [3] = int.Parse (MainManager.instance.goods.coAttackPUpI);
		Item_Count [4] = int.Parse (MainManager.instance.goods.earnSoulMoreI);
		Item_Count [5] = int.Parse (MainManager.instance.goods.fullManaI);
		Item_Count [6] = int.Parse (MainManager.instance.goods.buySoulI);
		Item_Count [7] = int.Parse (MainManager.instance.goods.neglectingSetI);
		Item_Count [8] = int.Parse (MainManager.instance.goods.coPartySlotI);

	}//추가 5번  = 5 "fullMana" , 6 = "buySoul", 7 = "neglectingSet", 8 = "coPartySlot", 

	#region Time cool
	void Time_Chage(int i){
		// Example: 3725 s gives 1 hour, 125 / 60 = 2 minutes and 5 seconds; the extra % 3600
		// before % 60 does not change the seconds.
		hours [i] = Item_Time [i] / 3600;
		minute [i] = Item_Time [i] % 3600 / 60;
		second [i] = Item_Time [i] % 3600 % 60;
	}

	void Ads_Time_chage(int i){
		// Truncates the float countdown so fractional seconds drop out of the label.
		ads_time[i] = (int)ads_timef[i];
		ads_hours [i] = ads_time [i] / 3600;
		ads_minute [i] = ads_time [i] % 3600 / 60;
		ads_second [i] = ads_time [i] % 3600 %60;
	}
	#endregion

	public void jem_buy_pop(){
		// Switches the menu to the gem tab through the menu component on GameManager, then closes
		// the current popup.
		GameObject gameManager = GameObject.Find("GameManager");

		gameManager.GetComponent<menu> ().jam_tap ();

		Popup.instance.close ();
	}

	#region normal Item
	/// <summary>
	/// Applies an item's effect by name. Only heroAutoAttack checks timecheck[0] before starting;
	/// the others start unconditionally. When the stock is zero, the count label goes back to
	/// showing the item's gem price.
	/// </summary>
	public void N_Item1(string i){//버튼 다르면 아이템 이름만 바꿔주기
		switch (i) {
		case "heroAutoAttack":
			if(Skill_Item_Cool.instance.timecheck[0].Equals(false))
			{
				Skill_Item_Cool.instance.Item_1();
				Item_Use[0] = true;
				if(Item_Count[0].Equals(0))
					Item_lb1[0].text = "500";
			}

			break;
		case "heroAttackPowerUp":
			Skill_Item_Cool.instance.Item_2();
			Item_Use[1] = true;
			if(Item_Count[1].Equals(0))
				Item_lb1[1].text = "500";
			
			break;
		case "heroDoubleAttack":
			Skill_Item_Cool.instance.Item_3();
			Item_Use[2] = true;
			if(Item_Count[2].Equals(0))
			{
				jem_obj[2].SetActive(true);
				Item_lb1[2].text = "500";
			}
			break;
		case "coAttackPUp":
			Skill_Item_Cool.instance.Item_4();
			Item_Use[3] = true;
			if(Item_Count[3].Equals(0))
				Item_lb1[3].text = "500";
			break;
		case "earnSoulMore":
			Skill_Item_Cool.instance.Item_5();
			Item_Use[4] = true;
			if(Item_Count[4].Equals(0))
				Item_lb1[4].text = "500";
			break;
		// This branch starts the timer through ItemTime and sets no Item_Use flag or label.
		case "neglectingSet":
			Skill_Item_Cool.instance.NeglectingSet();
			Skill_Item_Cool.instance.ItemTime();
			
			break;
		case "coPartySlot":
			Skill_Item_Cool.instance.Item_9();
			Item_Use[8] = true;
			
			if(Item_Count[8].Equals(0))
				Item_lb1[8].text = "200";
			break;
		default:
			break;
		}


	}

	/// <summary>
	/// fullMana refills by copying the hero's mana into both the skill mana and the current mana;
	/// buySoul hands off to DropStone. Neither sets an Item_Use flag.
	/// </summary>
	public void N_Item2 (string s){
		switch(s){
		case "fullMana":
			Skill_Item_Cool.instance.skillmana = HeroManager.instance.mana;
			HeroManager.instance.usemana = HeroManager.instance.mana;
			if(Item_Count[5].Equals(0))
				Item_lb1[5].text = "30";
			break;
		case "buySoul":
			DropStone.instance.Itme7();
			if(Item_Count[6].Equals(0))
				Item_lb1[6].text = "200";
			break;
			
		default:
			break;
		}
	}

	/// <summary>
	/// Pattern shared by N_Item_1..9: clicks are ignored while the item is active; with stock left,
	/// MainManager is asked to use it, otherwise to buy it if the cached Jem covers the price (500
	/// here), else the gem popup opens. Both requests show the loading popup.
	/// </summary>
	public void N_Item_1(){
		if (Item_Use[0].Equals(false)) {

			if(Item_Count[0].Equals(0)){
				if(Jem >= 500 ) {
					MainManager.instance.GetItem ("heroAutoAttack");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("heroAutoAttack");
				Popup.instance.Loding_pop();
			}
		}
	}
	public void N_Item_2(){
		if (Item_Use[1].Equals(false)) {
			if(Item_Count[1].Equals(0)){
				if(Jem >= 500) {
					MainManager.instance.GetItem ("heroAttackPowerUp");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("heroAttackPowerUp");
				Popup.instance.Loding_pop();
			}
			
			
			
		}
	}
	public void N_Item_3(){
		if (Item_Use[2].Equals(false)) {
			if(Item_Count[2].Equals(0)){
				if(Jem >= 500) {
					MainManager.instance.GetItem ("heroDoubleAttack");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("heroDoubleAttack");
				Popup.instance.Loding_pop();
			}
			
			
			
		}
	}
	public void N_Item_4(){
		if (Item_Use[3].Equals(false)) {
			if(Item_Count[3].Equals(0)){
				if(Jem >= 500) {
					MainManager.instance.GetItem ("coAttackPUp");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("coAttackPUp");
				Popup.instance.Loding_pop();
			}
			
			
			
		}
	}
	public void N_Item_5(){
		if (Item_Use[4].Equals(false)) {
			if(Item_Count[4].Equals(0)){
				if(Jem >= 500) {
					MainManager.instance.GetItem ("earnSoulMore");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("earnSoulMore");
				Popup.instance.Loding_pop();
			}
			
			
			
		}
	}
	/// <summary>
	/// The price check is 30 gems, matching the label LB shows for slot 5.
	/// </summary>
	public void N_Item_6(){
		if (Item_Use[5].Equals(false)) {
			if(Item_Count[5].Equals(0)){
				if(Jem >= 30) {
					MainManager.instance.GetItem ("fullMana");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("fullMana");
				Popup.instance.Loding_pop();
			}
			
			
		}
	}
	/// <summary>
	/// 200 gems, as LB shows for slot 6.
	/// </summary>
	public void N_Item_7(){
		if (Item_Use[6].Equals(false)) {
			if(Item_Count[6].Equals(0)){
				if(Jem >= 200) {
					MainManager.instance.GetItem ("buySoul");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("buySoul");
				Popup.instance.Loding_pop();
			}
			
			
		}
	}
	/// <summary>
	/// 1800 gems, as LB shows for slot 7 while active.
	/// </summary>
	public void N_Item_8(){
		if (Item_Use[7].Equals(false)) {
			if(Item_Count[7].Equals(0)){
				if(Jem >= 1800) {
					MainManager.instance.GetItem ("neglectingSet");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("neglectingSet");
				Popup.instance.Loding_pop();
			}
			
			
		}
	}
	/// <summary>
	/// 200 gems, as LB shows for slot 8 while active.
	/// </summary>
	public void N_Item_9(){
		if (Item_Use[8].Equals(false)) {
			if(Item_Count[8].Equals(0)){
				if(Jem >= 200) {
					MainManager.instance.GetItem ("coPartySlot");
					Popup.instance.Loding_pop();
				}
				else{
					Popup.instance.jem_pop();
				}
			}
			else{
				MainManager.instance.UseItem ("coPartySlot");
				Popup.instance.Loding_pop();
			}
			
			
		}
	}

	public void TapJoy(){
		MainManager.instance.ShowTapjoyOfferwall ();
	}
#endregion
	/// <summary>
	/// Item_Use[0..4] follow timecheck[3..7] and Item_Use[8] follows timecheck[8] in Item_Use9; the
	/// flags carry no state of their own between frames.
	/// </summary>
	void Item_Use1(){
		if (Skill_Item_Cool.instance.timecheck [3].Equals (false)) {
						Item_Use [0] = false;
				} else
						Item_Use [0] = true;
	}

	void Item_Use2(){
		if (Skill_Item_Cool.instance.timecheck [4].Equals (false)) {
						Item_Use [1] = false;
				} else
						Item_Use [1] = true;
	}

	void Item_Use3(){
		if (Skill_Item_Cool.instance.timecheck [5].Equals (false)) {
						Item_Use [2] = false;
				} else
						Item_Use [2] = true;
	}

	void Item_Use4(){
		if (Skill_Item_Cool.instance.timecheck [6].Equals (false)) {
						Item_Use [3] = false;
				} else
						Item_Use [3] = true;
	}

	void Item_Use5(){
		if (Skill_Item_Cool.instance.timecheck [7].Equals (false)) {
						Item_Use [4] = false;
				} else
						Item_Use [4] = true;
	}

	void Item_Use8(){
		if (Skill_Item_Cool.instance.timecheck [9].Equals (false)) {
			Item_Use [7] = false;
		} else
			Item_Use [7] = true;
	}

	void Item_Use9(){
		if (Skill_Item_Cool.instance.timecheck [8].Equals (false)) {
						Item_Use [8] = false;
				} else
						Item_Use [8] = true;
	}

/// <summary>
/// Paints each slot's two labels. Active slots 0..4 show their own timer and slot 8 shows timer 5,
/// since the timer arrays hold six entries; stock above zero then overrides with the remaining
/// count and the use text. Active slots without stock show the price: 500 for 0..6, 1800 for 7, 200
/// for 8. Inactive slots show the count if stocked, else the buy text, with prices 30 and 200 set
/// for slots 5 and 6.
/// </summary>
void LB(){
	for (int i = 0; i < Item_lb1.Length; i++) {
			if(Item_Use[i]){
				if(i<5){
					Item_lb2[i].text = "활성화 \n"+hours[i].ToString()+":"+minute[i].ToString()+":"+second[i].ToString();
				}
					else if(i.Equals(8)) {
						Item_lb2[i].text = "활성화 \n"+hours[i-3].ToString()+":"+minute[i-3].ToString()+":"+second[i-3].ToString();
					}
				if(Item_Count[i] > 0){
					jem_obj[i].SetActive(false);
					Item_lb1[i].text = Item_Count[i].ToString() +"남음";
					Item_lb2[i].text = "사 용";
				}
				else if(i < 7){
					jem_obj[i].SetActive(true);
					Item_lb1[i].text ="500";
				}
				else if(i.Equals(7)){
					jem_obj[i].SetActive(true);
					Item_lb1[i].text ="1800";
				}
				else if(i.Equals(8)){
					jem_obj[i].SetActive(true);
					Item_lb1[i].text ="200";
				}
			}
			else if(Item_Count[i] > 0){
				jem_obj[i].SetActive(false);
				Item_lb1[i].text = Item_Count[i].ToString() +"남음";
				Item_lb2[i].text = "사 용";
			}
		else if(i.Equals(5)){
			jem_obj[i].SetActive(true);
			Item_lb1[5].text ="30";
			Item_lb2[i].text = "구 매";
		}
			else if(i.Equals(6)){
				jem_obj[i].SetActive(true);
				Item_lb1[6].text ="200";
				Item_lb2[i].text = "구 매";
			}
			else
				Item_lb2[i].text = "구 매";
	}
}





	/// <summary>
	/// Forwards a store index to MainManager.buyItem; reached through the click delegates wired in
	/// BuyBtn.
	/// </summary>
	void JemBuy(int i){
		MainManager.instance.buyItem (i);
	}

	/// <summary>
	/// Gem buttons get indices 0..7 and bundle buttons i + 8, so bundles map to 8..14; the i &lt; 7
	/// test stops at the seven bundle buttons while the eighth gem button is still wired.
	/// </summary>
	void BuyBtn(){
		for (int i = 0; i < J_Item_btn.Length; i++) {
			if(i < 7){
				AddOnClickEvent(this,J_Item_btn[i].GetComponent<UIButton>(),"JemBuy",i,typeof(int));
				AddOnClickEvent(this,B_Itme_btn[i].GetComponent<UIButton>(),"JemBuy",i+8,typeof(int));
			}
			else
				AddOnClickEvent(this,J_Item_btn[i].GetComponent<UIButton>(),"JemBuy",i,typeof(int));
		}
	}//iets 버튼 할당 

#region  View_ads
	/// <summary>
	/// Counts down the free-item ad cooldown (28800 s, 8 h, from the ad's start) in real time while
	/// active, then clears it and re-enables the button.
	/// </summary>
	void View_ads_check1(){
		// Three states: counting down, idle at zero, or holding time with the flag off, as after
		// Start restores a saved cooldown; in that case the flag is raised and the countdown
		// begins on the next frame.
		if (Use_ads [0].Equals (true)) {
			
			ads_timef[0] -= Time.deltaTime;

			Ads_Time_chage(0);
			ads_lb2[0].text = "활성화 \n"+ads_hours[0].ToString()+":"+ads_minute[0].ToString()+":"+ads_second[0].ToString();
			
			if(ads_timef[0] <= 0){
				Use_ads[0] = false;
				ads_timef[0] = 0;
				ads_lb2[0].text = "보 기";
				// The free item button is found by path under shop1; its UIButton is re-enabled
				// here when the countdown ends.
				shop1.transform.Find("shop_free_item").transform.Find("btn").GetComponent<UIButton>().enabled = true;
			}
		}
		else if(ads_timef[0] <= 0)
			ads_lb2[0].text = "보 기";
		else
			Use_ads[0] = true;
	}

	/// <summary>
	/// Same flow for the free-gem ad, whose cooldown is 7200 s (2 h).
	/// </summary>
	void View_ads_check2(){
		// Mirrors View_ads_check1 with index 1 and the shop_free_gem button under shop2.
		if (Use_ads [1].Equals (true)) {
			
			ads_timef[1] -= Time.deltaTime;
			
			Ads_Time_chage(1);
			ads_lb2[1].text = "활성화 \n"+ads_hours[1].ToString()+":"+ads_minute[1].ToString()+":"+ads_second[1].ToString();
			
			if(ads_timef[1] <= 0){
				Use_ads[1] = false;
				ads_timef[1] = 0;
				ads_lb2[1].text = "보 기";
				shop2.transform.Find("shop_free_gem").transform.Find("btn").GetComponent<UIButton>().enabled = true;
			}
		}
		else if(ads_timef[1] <= 0)
			ads_lb2[1].text = "보 기";
		else
			Use_ads[1] = true;
	}
#endregion
}
