/*
 * Works out a stone reward for time spent offline and credits it through MainStone.
 * Offine_Stone_Setting reads the offline minutes from MainManager and starts D_Time, which waits
 * 0.2 s before running Calculation. Calculation takes basic stone and monster HP from DropStone
 * and sums partydps into col_full_dps. It then opens the simulation popup, adds the rounded reward
 * to both the current and the accumulated stone, and shows it on lb.
 */
using UnityEngine;
using System.Collections;

public class Offine_Stone : MonoBehaviour {

	private static Offine_Stone   m_Instance = null;

	public float  Time;
	public UILabel lb;

	public static Offine_Stone instance
	{
		get {
			if(m_Instance == null) {
				m_Instance = FindObjectOfType(typeof(Offine_Stone)) as Offine_Stone;
			}
			return m_Instance; 
		}
	}

	private GameObject pop;
	public double basic_stone;
	public double[] partydps = new double[15];
	public double col_full_dps;
	public double stage_mon_hp;
	
	public double off_stone;
	public double offline_stone;

	public void Offine_Stone_Setting()
	{
		Time = float.Parse(MainManager.instance.user.offlineMinute);
		StartCoroutine("D_Time");
	}

	void Calculation()
	{
		// Under one offline minute nothing is paid and the label is left as it is.
		if(Time >= 1)
		{
			GetBasic_stone();
			// The sum adds onto the existing col_full_dps without zeroing it first.
			Get_Party_DPS();
			Popup.instance.simulation_pop();

			// The minutes are capped at 1440. For example, basic_stone 10, Time 120 and a dps/hp
			// ratio of 1.5 give 10*8*120*2/60 = 320.
			off_stone = (basic_stone*8*(System.Math.Min(Time , 1440)) * ((col_full_dps / stage_mon_hp ) + 0.5)) / 60 ;

			if(off_stone < 1)
			{
				// Any positive offline time pays at least 1 stone.
				off_stone = 1;
				MainStone.instance.AddSton(System.Math.Round(off_stone,0));
				MainStone.instance.StoneSum(System.Math.Round(off_stone,0));
			}
			else
			{
				MainStone.instance.AddSton(System.Math.Round(off_stone,0));
				MainStone.instance.StoneSum(System.Math.Round(off_stone,0));
			}

			lb.text = MainStone.instance.Change(System.Math.Round(off_stone,0));
		}
		else
		{
			off_stone = 0;
		}
	}

	public void offline()
	{
		// Pays half of a full 1440-minute reward, using whatever basic_stone, col_full_dps and
		// stage_mon_hp currently hold.
		offline_stone = (basic_stone*8*1440 * ((col_full_dps / stage_mon_hp ) + 0.5)) / 60 /2;

		MainStone.instance.AddSton(System.Math.Round(offline_stone,0));
		MainStone.instance.StoneSum(System.Math.Round(offline_stone,0));
	}


	void GetBasic_stone()
	{
		basic_stone = DropStone.instance.basic_stoen;
		stage_mon_hp = DropStone.instance.monhp;
	}

	void Get_Party_DPS()
	{
		for (int i = 0 ; i < partydps.Length ; i++)
		{
			col_full_dps += partydps[i];
		}
	}

	public void Get_off_stone()
	{
        // Only closes the popup, because the reward was already credited in Calculation.
        Popup.instance.close();
	}

	IEnumerator D_Time()
	{
		yield return new WaitForSeconds(0.2f);
		Calculation();
		// Stores the half-day value for later display or use; nothing is paid here.
		offline_stone = (basic_stone*8*1440 * ((col_full_dps / stage_mon_hp ) + 0.5)) / 60 /2;
	}

}
