/*
 * Turns taps or clicks on the play field into touch effects and a fever meter, and turns taps over
 * the UI into stone pickups. Each Update polls input. Outside fever, a world hit spawns
 * tocuhEffect and adds 10 to fever_num. During fever, a hit spawns fevertouchEffect and calls
 * DropStone's fever drop. When fever_num reaches 100 it is clamped and fever_f shows the first
 * letter and sets fever. Below 100 the meter drains by 1 every 0.1 s, and at zero fever ends and
 * all five letters are hidden.
 */
using UnityEngine;

public class Touchevent : MonoBehaviour {

	public GameObject[] fever_font = new GameObject[5];

	GameObject gameManager;

	public GameObject tocuhEffect;
	public GameObject fevertouchEffect;
	public UISprite fever_bar;

	/// <summary>
	/// Shared start pose for every letter tween: each letter flies from here to its own uppos while
	/// shrinking from 5x to 1x.
	/// </summary>
	Vector3 downpos = new Vector3(-3,1280,0);
	Vector3 uppos;
	Vector3 upsclae = new Vector3(5,5,1);
	Vector3 downsclae = new Vector3(1,1,1);

	public double fever_num;
	public double fevermax = 100;
	float timecheck;
	int touchcount;
	/// <summary>
	/// The normal drain and the feverTime step both count down this same timer.
	/// </summary>
	public float timenum = 0.1f;
	public bool fever;
	bool feverTime;
	public bool fever_off;
		
	// Use this for initialization
	void Start () 
	{
		fever_bar.fillAmount = 0;
		gameManager = GameObject.Find("GameManager");
	}
		
	void Update () 
	{
		touch();

		// Holding at 100 stops the normal drain. Only feverstart's step, which takes the meter to
		// 98, lets the else branch resume draining on the next frame.
		if(fever_num >= 100)
		{
			fever_num = 100;

			// Checking fever_font[0] makes fever_f fire once per fever, not every frame.
			if(!fever_font[0].activeSelf)
			{
				fever_f();
			}
		}
		else
		{
			timenum -= Time.deltaTime;

			if(fever_num > 0)
			{
				if(timenum <= 0)
				{
					// At most one step per frame, so draining from 98 takes roughly 9.8 seconds at
					// normal frame rates.
					fever_num -= 1;
					timenum = 0.1f;

					fever_bar.fillAmount = (float)fever_num * 0.01f;
				}
			}
			else
			{
				// This runs every frame while the meter is empty, so it also keeps the letters
				// hidden and fever off.
				fever_num = 0;
				fever = false;

				for(int i = 0 ; i < fever_font.Length; i++)
				{
					fever_font[i].SetActive(false);

				}

				// The Tutorial flag is set only after achievement counter 8, which feverstart
				// increments, is at least 1.
				if(Achievements.instance.Achievements_num[8] >= 1)
				{
					gameManager.GetComponent<Tutorial>().fever_off = true;
				}
			}	
		}

		// A one-shot step: after the timer runs out it subtracts 2 and clears feverTime.
		if(feverTime)
		{
			timenum -= Time.deltaTime;

			if(timenum <= 0)
			{
				fever_num -= 2;
				timenum = 0.1f;
				feverTime = false;

				fever_bar.fillAmount = (float)fever_num * 0.01f;
				
			}
		}
	}

	public void touch()
	{
		// On Android each touch is checked, but only the Began phase is handled and only touch
		// index 0 has an effect.
		if(Application.platform == RuntimePlatform.Android)
		{	
			if(Input.touchCount > 0)
			{
				for(int touchCount = 0 ; touchCount < Input.touchCount;touchCount++)
				{
					
					Touch touch = Input.GetTouch(touchCount);
					
					switch(touch.phase)
					{
						case TouchPhase.Began :
						// False means the touch is not over an NGUI widget, so it counts as a
						// play-field tap.
						if(UICamera.Raycast(touch.position).Equals(false) )
						{
							Ray ray = Camera.main.ScreenPointToRay(touch.position); 
							RaycastHit hit;

							//보통 터치
							if(!fever)
							{
								if(Physics.Raycast(ray, out hit, 100))
								{
									if(touchCount.Equals(0))
									{
										Instantiate(tocuhEffect, new Vector3(hit.point.x,hit.point.y + 0.5f,0), Quaternion.identity);

										fever_num +=10;

										fever_bar.fillAmount = (float)fever_num * 0.01f;
										Achievements.instance.Achievements_num[4] +=1;
									}
								}
							}
							//fever 터치
							else if(fever)
							{
								if(Physics.Raycast(ray, out hit, 100))
								{
									if(touchCount.Equals(0))
									{
										Instantiate(fevertouchEffect, new Vector3(hit.point.x,hit.point.y + 0.5f,0), Quaternion.identity);

										DropStone.instance.Fever_stonedrop_mon();
										Achievements.instance.Achievements_num[4] +=1;
									}
								}
							}	
						}
						else if(touchCount.Equals(0))
						{
							// A first touch over the UI casts against every collider within 100
							// units and calls checkstone on each hit whose tag matches. The
							// matching script must be attached to that collider.
							Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
							RaycastHit[] hit;
							
							hit = Physics.RaycastAll(ray, 100);
							for(int i = 0; i < hit.Length;i++)
							{
								if(hit[i].collider.gameObject.tag == "stone")
								{
									hit[i].collider.GetComponent<Stone_Itween1>().checkstone();
								}
								else if(hit[i].collider.gameObject.tag == "feve_stone")
								{
									hit[i].collider.GetComponent<Stone_Itween2>().checkstone();
								}	
								else if(hit[i].collider.gameObject.tag == "boxstone")
								{
									hit[i].collider.GetComponent<BoxStone_itween1>().checkstone();
								}	
							}
						}
						break;
					}
				}
				
			}			
		}
		else
		{
			// On non-Android platforms this mirrors the touch path using the left mouse button.
			if(UICamera.Raycast(Input.mousePosition).Equals(false))
			{
				if(Input.GetMouseButtonDown(0))
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
					RaycastHit hit;
												
					if(!fever)
					{
						if(Physics.Raycast(ray, out hit, 100))
						{
							Instantiate(tocuhEffect, new Vector3(hit.point.x,hit.point.y + 0.5f,0), Quaternion.identity);

							fever_num +=10;

							fever_bar.fillAmount = (float)fever_num * 0.01f;
							Achievements.instance.Achievements_num[4] +=1;
						}
					}
					else if(fever)
					{
						if(Physics.Raycast(ray, out hit, 100))
						{
							Instantiate(fevertouchEffect, new Vector3(hit.point.x,hit.point.y + 0.5f,0), Quaternion.identity);

							DropStone.instance.Fever_stonedrop_mon();
							Achievements.instance.Achievements_num[4] +=1;
						}
					}				
				}	
			}
			else if(Input.GetMouseButtonDown(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit[] hit;

				hit = Physics.RaycastAll(ray, 100);
				for(int i = 0; i < hit.Length;i++)
				{
					if(hit[i].collider.gameObject.tag == "stone")
					{
						hit[i].collider.GetComponent<Stone_Itween1>().checkstone();
					}
					else if(hit[i].collider.gameObject.tag == "feve_stone")
					{
						hit[i].collider.GetComponent<Stone_Itween2>().checkstone();
					}	
					else if(hit[i].collider.gameObject.tag == "boxstone")
					{
						hit[i].collider.GetComponent<BoxStone_itween1>().checkstone();
					}	
				}
			}
		}	
	}

	public void fever_f()
	{
		// fever_f is the only letter starter that also sets fever. The five starters differ only
		// in the index and the target x, which steps by about 164.
		Vector3 uppos = new Vector3(-331,2761,0);

		fever_font[0].SetActive(true);
		fever = true;
		 
		tween(fever_font[0],uppos);
	}

	public void fever_e1()
	{
		Vector3 uppos = new Vector3(-167,2761,0);

		fever_font[1].SetActive(true);
		 
		tween(fever_font[1],uppos);
	}

	public void fever_v()
	{
		Vector3 uppos = new Vector3(-3,2761,0);

		fever_font[2].SetActive(true); 
		 
		tween(fever_font[2],uppos);
	}

	public void fever_e2()
	{
		Vector3 uppos = new Vector3(161,2761,0);

		fever_font[3].SetActive(true); 
		 
		tween(fever_font[3],uppos);
	}

	public void fever_r()
	{
		Vector3 uppos = new Vector3(325,2761,0);

		fever_font[4].SetActive(true); 
		 
		tween(fever_font[4],uppos);
	}

	public void feverstart()
	{
		Achievements.instance.Achievements_num[8] ++;
		 feverTime = true;
	}

		
	void tween(GameObject a ,Vector3 uppos)
	{
		// Both tweens are restarted from the beginning before their endpoints, event receiver and
		// group are set.
		a.GetComponent<TweenPosition>().Play(true);
		a.GetComponent<TweenScale>().Play(true);
		
		a.GetComponent<TweenPosition>().ResetToBeginning();
		a.GetComponent<TweenScale>().ResetToBeginning();
		
		a.GetComponent<TweenPosition>().PlayForward();
		a.GetComponent<TweenScale>().PlayForward();
		
		a.GetComponent<TweenPosition>().from = downpos;
		a.GetComponent<TweenPosition>().to = uppos;
		a.GetComponent<TweenPosition>().eventReceiver = this.gameObject;
		a.GetComponent<TweenPosition>().tweenGroup = 0;
		
		a.GetComponent<TweenScale>().from = upsclae;
		a.GetComponent<TweenScale>().to =downsclae;
		a.GetComponent<TweenScale>().eventReceiver = this.gameObject;
		a.GetComponent<TweenScale>().tweenGroup = 0;
	}
}
