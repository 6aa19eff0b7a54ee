/*
 * Routes fifteen colleague buttons to the Party component on the same GameObject and plays a click
 * sound. Each colleagueN handler calls PartyMake with index N - 1, and PartyMake picks the action
 * from whichever scroll view is active: in the colleague view it makes a colleague (bumping an
 * achievement counter) or upgrades one, in the party view it removes or adds the member. The sound
 * plays after PartyMake, whatever it did.
 */
using UnityEngine;

public class colleague : MonoBehaviour {

	private static colleague m_Instance = null;

	public AudioSource audioSource;
	public AudioClip ac;

	public GameObject party_scroll;
	public GameObject colleague_scroll;

	GameObject gameManager;
	/// <summary>
	/// Finds and caches the scene's colleague component on first access.
	/// </summary>
	public static colleague instance {
		get {
			if ( m_Instance == null ) {
				m_Instance = FindObjectOfType( typeof( colleague ) ) as colleague;
			}
			return m_Instance;
		}
	}

	/// <summary>
	/// Caches the AudioSource on this object; the colleagueN handlers use it to play the clip.
	/// </summary>
	void Start () {
		audioSource = GetComponent<AudioSource> ();
		audioSource.volume = 1f;
	}

	/// <summary>
	/// The colleague view is checked first, so if both views are active the colleague actions win,
	/// and with neither active nothing happens. An active btn1[i] picks colleagueMaking over
	/// colleagueUp, and an active btn5[i] picks partyLeave over partyAttend. Achievements_num[2]
	/// counts only the making path.
	/// </summary>
	void PartyMake(int i)
	{
		gameManager = GameObject.Find ("GameManager");
		
		if (colleague_scroll.activeSelf) {
			if (GetComponent<Party>().btn1[i].activeSelf)
			{
				GetComponent<Party>().colleagueMaking(i);

				gameManager.GetComponent<Achievements> ().Achievements_num [2] += 1;
				
			}
			else if (!GetComponent<Party>().btn1[i].activeSelf){
				GetComponent<Party>().colleagueUp(i);
			}
		}else if (party_scroll.activeSelf) {//scroll view이 파티면
			if (GetComponent<Party>().btn5[i].activeSelf)
			{
				GetComponent<Party>().partyLeave(i);
			}
			else{
				GetComponent<Party>().partyAttend(i);
			}
		}
	}
	#region colleague Making
		/// <summary>
		/// Example: colleague1 acts on index 0 and colleague15 on index 14, so Party's btn1 and
		/// btn5 arrays need at least 15 entries.
		/// </summary>
		public void colleague1()
		{
			PartyMake(0);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague2()
		{
			PartyMake(1);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague3()
		{
			PartyMake(2);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague4()
		{
			PartyMake(3);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague5()
		{
			PartyMake(4);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague6()
		{
			PartyMake(5);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague7()
		{
			PartyMake(6);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague8()
		{
			PartyMake(7);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague9()
		{
			PartyMake(8);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague10()
		{
			PartyMake(9);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague11()
		{
			PartyMake(10);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague12()
		{
			PartyMake(11);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague13()
		{
			PartyMake(12);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague14()
		{
			PartyMake(13);
			audioSource.clip = ac;
			audioSource.Play();
		}
		public void colleague15()
		{
			PartyMake(14);
			audioSource.clip = ac;
			audioSource.Play();
		}
		#endregion
}
