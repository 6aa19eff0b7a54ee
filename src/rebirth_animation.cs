/*
 * Animation event handlers for the rebirth effect, fired by frame number. frame1 must fire first:
 * it hides colleauepop, hides tutorial hints when tutorial step 3 is flagged, and caches the
 * parent's bg and wh objects that every later handler changes. The dark background fades up over
 * frames 25 to 31 and is hidden at 43, while the white overlay brightens over frames 32 to 43.
 * frame44_start then hands over to Hero_Rebirth on the parent.
 */
using UnityEngine;

public class rebirth_animation : MonoBehaviour {

	GameObject bg;
	GameObject bgwt;

	public void frame1(){
		if (Tutorial.instance.check_step [3]) {
			menu.instance.colleauepop.SetActive(false);
			Tutorial.instance.tooltips [8].SetActive (false);
			Tutorial.instance.hend [7].SetActive (false);
		} else {
			menu.instance.colleauepop.SetActive(false);
		}
		bg = transform.parent.transform.Find ("bg").gameObject;
		bgwt = transform.parent.transform.Find ("wh").gameObject;
		bg.GetComponent<UISprite> ().alpha = 0.1f;
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.05f;
	}
	/// <summary>
	/// Flashes the white overlay at 0.2 until frame 8 clears it.
	/// </summary>
	public void frame2_7(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.2f;
	}
	public void frame8(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0f;
	}
	public void frame25(){
		bg.GetComponent<UISprite> ().alpha = 0.7f;
	}
	public void frame26(){
		bg.GetComponent<UISprite> ().alpha = 0.75f;
	}
	public void frame27(){
		bg.GetComponent<UISprite> ().alpha = 0.8f;
	}
	public void frame28(){
		bg.GetComponent<UISprite> ().alpha = 0.85f;
	}
	public void frame29(){
		bg.GetComponent<UISprite> ().alpha = 0.9f;
	}
	public void frame30(){
		bg.GetComponent<UISprite> ().alpha = 0.95f;
	}
	public void frame31(){
		bg.GetComponent<UISprite> ().alpha = 1f;
	}
	public void frame32(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.2f;
	}
	public void frame33(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.3f;
	}
	public void frame34(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.35f;
	}
	public void frame35(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.4f;
	}
	public void frame36(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.45f;
	}
	public void frame37(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.5f;
	}
	public void frame38(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.55f;
	}
	public void frame39(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.6f;
	}
	public void frame40(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.65f;
	}
	public void frame41(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.7f;
	}
	public void frame42(){
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.85f;
	}
	public void frame43(){
		bg.SetActive (false);
		bgwt.GetComponent<UI2DSprite> ().alpha = 0.95f;
	}
	/// <summary>
	/// Hero_Rebirth.frame44 sets the overlay to full opacity and starts its fade-out.
	/// </summary>
	public void frame44_start(){
		transform.parent.GetComponent<Hero_Rebirth> ().frame44 ();
	}
}
