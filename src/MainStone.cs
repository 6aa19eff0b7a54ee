/*
 * Keeps the player's current and accumulated stone counts as doubles and shows the current count
 * on a label. Both counts are parsed from MainManager's user strings in Awake. A coroutine that
 * restarts itself rewrites the label about every 0.1 s. Other scripts reach the component through
 * the static instance and change the counts with the add, subtract and reset methods, each of
 * which writes the new value straight back to MainManager.
 */
using UnityEngine;
using System.Collections;

public class MainStone : MonoBehaviour {

	private static MainStone m_Instance = null;

	public UILabel _lbl;
	public double  Stone;
	public double  AccStone;

	/// <summary>
	/// Found with FindObjectOfType on first access and then cached, so the lookup cost is paid
	/// once; it returns null if no MainStone exists in the scene.
	/// </summary>
	public static MainStone instance
	{
		get {
			if(m_Instance == null) {
				m_Instance = FindObjectOfType(typeof(MainStone)) as MainStone;
			}
			return m_Instance; 
		}
	}
	void  Awake()
	{
		// MainManager.instance and its user data must be ready before this Awake runs, and
		// double.Parse throws on a non-numeric string.
		Stone = double.Parse(MainManager.instance.user.soulStone);
		AccStone = double.Parse(MainManager.instance.user.accumSoulStone);

		StartCoroutine("CountStont", 0.1f);
	}

	//숫자들 줄이기
	IEnumerator CountStont(float delayTime)
	{
		// Each run sets the label, waits, then starts a fresh run of itself instead of looping, so
		// the label follows Stone until the object is disabled.
		_lbl.GetComponent<UILabel>().text = Change(Stone);
		yield return new WaitForSeconds(delayTime);
		StartCoroutine("CountStont", 0.1f);
	}

	/// <summary>
	/// Every threshold uses a strict greater-than, with one letter for each factor of 1000: 1500
	/// gives "1.50A", 2e6 gives "2.00B", and exactly 1000 falls through to the rounded plain number
	/// "1000".
	/// </summary>
	public string Change(double GetStone)
	{
		if(GetStone > 1e39)
		{
			return string.Format("{0:F2}N", GetStone/1e39);
		}
		else if(GetStone > 1e36)
		{
			return string.Format("{0:F2}L", GetStone/1e36);
		}
		else if(GetStone > 1e33)
		{
			return string.Format("{0:F2}K", GetStone/1e33);
		}
		else if(GetStone > 1e30)
		{
			return string.Format("{0:F2}J", GetStone/1e30);
		}
		else if(GetStone > 1e27)
		{
			return string.Format("{0:F2}I", GetStone/1e27);
		}
		else if(GetStone > 1e24)
		{
			return string.Format("{0:F2}H", GetStone/1e24);
		}
		else if(GetStone > 1e21)
		{
			return string.Format("{0:F2}G", GetStone/1e21);
		}
		else if(GetStone > 1e18)
		{
			return string.Format("{0:F2}F", GetStone/1e18);
		}
		else if(GetStone > 1e15)
		{
			return string.Format("{0:F2}E", GetStone/1e15);
		}
		else if(GetStone > 1e12)
		{
			return string.Format("{0:F2}D", GetStone/1e12);
		}
		else if(GetStone > 1e9)
		{
			return string.Format("{0:F2}C", GetStone/1e9);
		}
		else if(GetStone > 1e6)
		{
			return string.Format("{0:F2}B", GetStone/1e6);
		}
		else if(GetStone > 1000)
		{
			return string.Format("{0:F2}A", GetStone/1000);
		}
		else
		{
			return Mathf.Round((float)GetStone).ToString();
		}
	}

	public void AddSton(double newSton)
	{
		// Only the current count changes here; callers that also want the lifetime total call
		// StoneSum, as Offine_Stone does.
		Stone = Stone + newSton;

		MainManager.instance.SetSoulStone(Stone);
	}	

	public void StoneSum(double newston)
	{
		AccStone = AccStone + newston;

		MainManager.instance.setaccumSoulStone(AccStone);
	}	

	public void SudSton(double CostSton)
	{
		Stone = Stone - CostSton;
		
		MainManager.instance.SetSoulStone(Stone);
	}

	public void RebirthStone()
	{
		// Resets the current count only, and AccStone is kept.
		Stone = 0;
		MainManager.instance.SetSoulStone(Stone);
	}
}
