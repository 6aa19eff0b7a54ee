/*
 * Runs the hero's automatic attacks while the skill2 object is active. skill_start starts two
 * coroutines. Hero_Update recomputes dps every frame from HeroManager's stats, the item and skill
 * multipliers, and the party during fever. The skill coroutine plays an attack animation, calls
 * heroattack and reschedules itself after attack_time seconds. heroattack raycasts for a monster,
 * rolls for a crit or a miss, and spawns damage labels.
 */
using UnityEngine;
using System.Collections;

public class Hero_skill2 : MonoBehaviour {

	private static Hero_skill2 m_Instance;
	public static Hero_skill2 instance
	{
		get {
			if (m_Instance == null) {
				m_Instance = FindObjectOfType (typeof(Hero_skill2)) as Hero_skill2;
			}
			return m_Instance;
		}
	}

	private Animator anim;

	public AudioSource audioSource;
	
	public Transform point;
	
	public GameObject hero_skill2;
	
	public GameObject skill2;
	public GameObject skill4;
	public GameObject kinghit;

	private RaycastHit hit;
	
	private bool firstHit;
	
	
	public GameObject [] lboj = new GameObject[7];
	
	public Transform[] pos = new Transform[7];
	
	public UILabel[] lb = new UILabel[7];
	
	public double dps= 1;
	private int i;
	private int miss;
	
	
	private int Cr;
	private int Cr_R;
	private int Cp;

	private float attack_time;
	
	
	public double skill1;
	
	public double skill4dps;

	public double item2;
	public bool item3;
	
	public double[] partydps = new double[15];

	/// <summary>
	/// skill4dps and item2 are reset to 1 before the loops start, so outside code can scale dps
	/// afterwards.
	/// </summary>
	public void skill_start(){
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		audioSource.volume = 1;
		skill4dps = 1;
		item2 = 1;
		item3 = false;
		StartCoroutine ("Hero_Update");
		// attack_time is still 0 here, so the first attack waits only one frame and later intervals
		// come from Hero_Update.
		StartCoroutine ("skill",attack_time);
	}

	IEnumerator Hero_Update(){
		while (true) {
			
			// aas is 1 + 0.01 * level, so level 50 gives 0.5 seconds between attacks.
			attack_time = 2f - ((float)HeroManager.instance.aas);
			
			// dps is rebuilt from scratch each frame, so the fever additions below never pile up
			// across frames.
			dps = (HeroManager.instance.dps) * item2 * skill4dps;
			skill1 = dps * HeroManager.instance.skill1;
			item3 = Skill_Item_Cool.instance.timecheck[5]; 

			if (GameObject.Find("ClickManager").GetComponent<Touchevent>().fever.Equals(true)){
				for(i=0; i<partydps.Length;i++){
					dps += partydps[i];
				}
				dps += 10d;
			}else{
				// Outside fever the party contributions are cleared; adding the zeroed entries
				// leaves dps unchanged.
				for(i=0; i<partydps.Length;i++){
					partydps[i]=0;
					dps +=partydps [i];

				}
			}
			yield return null;
		}
	}
	
	public void heroattack(){
		// Only a collider within 1 unit along point's right axis is hit; the sound plays for any
		// hit, tagged or not.
		if (Physics.Raycast(point.position, point.transform.right, out hit,1f)) {
			audioSource.Play ();
			if (hit.collider.gameObject.CompareTag ("mon")) {
				// cp acts as a percent chance: a roll of 0 to 99 below cp crits. The multiplier is
				// cd cast to int, so cd 1.5 multiplies by 1 and cd 2.1 by 2.
				Cr_R = Random.Range(0,100);
				Cp = (int)HeroManager.instance.cp;
				Cr = (int)HeroManager.instance.cd;
				if(Cp>Cr_R){
					hit.collider.gameObject.GetComponent<mon_hp>().Damage(dps*Cr);
					GameObject dam = Instantiate(lboj[5],pos[0]);
					dam.transform.Find("mondamage").GetComponent<UILabel>().text = MainStone.instance.Change (System.Math.Round(dps * Cr));
	
				}else{
					hit.collider.gameObject.GetComponent<mon_hp>().Damage(dps);
					GameObject dam = Instantiate(lboj[0],pos[0]);
					dam.transform.Find("mondamage").GetComponent<UILabel>().text = MainStone.instance.Change (System.Math.Round(dps));
				}
				
			}else if (hit.collider.gameObject.CompareTag ("monking")) {
				i = Random.Range(0,100);
				// The integer miss threshold grows with the stage up to 900 and shrinks with hr.
				// Stage 300 and hr 4 give 10 + 1 - 4 = 7, so rolls 0 to 7 miss; an hr at or above
				// the stage term leaves no misses.
				miss = Mathf.Min(DropStone.instance.stage,900)/30 +1 - (int)HeroManager.instance.hr;
				
				Cr_R = Random.Range(0,100);
				Cp = (int)HeroManager.instance.cp;
				Cr = (int)HeroManager.instance.cd;
				
				if(i>miss){
					if(Cp>Cr_R){
						hit.collider.gameObject.GetComponent<monking_hp>().Damage(dps*Cr);
						GameObject dam = Instantiate(lboj[6],pos[5]);
						Instantiate(kinghit,pos[6]);
						dam.transform.Find("kingdamage").GetComponent<UILabel>().text = MainStone.instance.Change (System.Math.Round(dps * Cr));
						
					}else{
						hit.collider.gameObject.GetComponent<monking_hp>().Damage(dps);
						GameObject dam = Instantiate(lboj[1],pos[5]);
						Instantiate(kinghit,pos[6]);
						dam.transform.Find("kingdamage").GetComponent<UILabel>().text = MainStone.instance.Change (System.Math.Round(dps));
						
					}
				}else{
					Instantiate(lboj[4],pos[5]);
					
				}
			}
		} 
		
	}
	
	public void AnimationFinishCallback (int result) {
		anim.SetBool("End",true);
	}
	
	/// <summary>
	/// When play is true, plays the named state and sets firstHit so the next attack uses the other
	/// clip. It then polls each frame until normalizedTime is within one frame of ratio, and
	/// invokes callback.
	/// </summary>
	private IEnumerator WaitForAnimation (string name, float ratio, bool play, System.Action<int> callback) {
		AnimatorStateInfo animInfo = anim.GetCurrentAnimatorStateInfo(0);
		if (play == true) {
			if(name.Equals("hero_hit1_")){
				firstHit=false;
			}else{
				firstHit=true;
			}
			anim.Play(name);
		}
		
		while (animInfo.normalizedTime + float.Epsilon + Time.deltaTime < ratio) {
			yield return new WaitForEndOfFrame();
			animInfo = anim.GetCurrentAnimatorStateInfo(0);
		}
		
		callback(1);
	}
	
	/// <summary>
	/// Attacks once if skill2 is active, waits, then starts a new run with the current attack_time.
	/// If skill2 is inactive after the wait, the chain ends and skill_start must run again.
	/// firstHit starts false, so the first swing uses hero_hit2_.
	/// </summary>
	private IEnumerator skill(float time){
		if (skill2.activeSelf == true) {
			if (firstHit == true) {
				StartCoroutine (WaitForAnimation ("hero_hit1_", 1f, true, new System.Action<int> (AnimationFinishCallback)));
				heroattack();
			} else {
				StartCoroutine (WaitForAnimation ("hero_hit2_", 1f, true, new System.Action<int> (AnimationFinishCallback)));
				heroattack();
			}
		}
		yield return new WaitForSeconds (time);
		if (skill2.activeSelf == true) {
			StartCoroutine ("skill",attack_time);
		}
	}
	
}
