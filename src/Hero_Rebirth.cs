/*
 * Runs the rebirth sequence around the hero sprites. Start caches the hero, hero_skill2, and this
 * object's effect, dark background and white overlay; startrebirth shows them and lowers the hero
 * sprites to sorting order 0. rebirth_animation calls frame44 from its last animation event, which
 * restores order 1, calls Party.instance.Rebirth_End and fades out the white overlay by replaying
 * its TweenAlpha from the start.
 */
using UnityEngine;

public class Hero_Rebirth : MonoBehaviour {
	
	private static Hero_Rebirth m_Instance;
	public static Hero_Rebirth instance {
		get
		{ 
			if (m_Instance == null) {
				m_Instance = FindObjectOfType (typeof(Hero_Rebirth)) as Hero_Rebirth;
			}
			return m_Instance;
		}
	}

	GameObject hero;
	GameObject hero_skill2;
	GameObject rebirth_eft;
	GameObject bg;
	GameObject bgwt;
	
	void Start () {
		hero = GameObject.Find("interface").transform.Find("hero").gameObject;
		hero_skill2 = GameObject.Find("interface").transform.Find("hero_skill2").gameObject;
		rebirth_eft = gameObject.transform.Find("rebirth_effect").gameObject;
		bg = gameObject.transform.Find ("bg").gameObject;
		bgwt = gameObject.transform.Find ("wh").gameObject;
	}

	/// <summary>
	/// Needs Start to have run first; hero_skill2's order changes only when it is active.
	/// </summary>
	public void startrebirth(){
		hero.GetComponent<SpriteRenderer>().sortingOrder = 0;
		if(hero_skill2.activeSelf==true) hero_skill2.GetComponent<SpriteRenderer>().sortingOrder = 0;
		rebirth_eft.SetActive(true);
		bg.SetActive (true);
		bgwt.SetActive (true);
	}

	public void frame44(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 1f;
		hero.GetComponent<SpriteRenderer>().sortingOrder = 1;
		if(hero_skill2.activeSelf==true) hero_skill2.GetComponent<SpriteRenderer>().sortingOrder = 1;
		Party.instance.Rebirth_End();
		rebirth_eft.SetActive(false);
		bgwt.GetComponent<TweenAlpha> ().enabled = true;
		bgwt.GetComponent<TweenAlpha> ().ResetToBeginning();
		bgwt.GetComponent<TweenAlpha> ().PlayForward();
	}


	/// <summary>
	/// Shows colleauepop and hides the white overlay.
	/// </summary>
	public void findRebirth(){
		menu.instance.colleauepop.SetActive (true);
		bgwt.SetActive (false);
	}
	
}
