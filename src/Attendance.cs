/*
 * Builds the daily attendance popup from MainManager data. It fills the seven weekday reward icons
 * and counts, then checks today's weekday reward and the current day-count milestone. For each of
 * those whose status string is "done", it opens the attendance popup and shows that reward's check
 * mark 0.6 seconds later. Attendance_Setting is the entry point and fixes the order: statuses are
 * copied, UI nodes are looked up, icons are drawn, then the two rewards are tested. Two index
 * orders meet here: day_check runs Sunday first, while icon, num and the first seven chack slots
 * run Monday first.
 */
using UnityEngine;
using System.Collections;

public class Attendance : MonoBehaviour
{
    /// <summary>
    /// Filled lazily by the instance getter and reused after that.
    /// </summary>
    static Attendance m_Instance;

    GameObject pop;
    GameObject attendance;
    GameObject today;
    GameObject howManyDays;
    /// <summary>
    /// Index 0 is Monday and 6 is Sunday, the same order as children "1" to "7" under today; num
    /// uses the same order.
    /// </summary>
    UISprite[] icon = new UISprite[7];
    UILabel[] num = new UILabel[7];
    /// <summary>
    /// Slots 0–6 are weekday check marks, Monday first. Slots 7–13 are the marks for the 7, 20, 40,
    /// 70, 100, 150 and 250 day milestones, children "1" to "7" of howManyDays.
    /// </summary>
    GameObject[] chack = new GameObject[14];
    /// <summary>
    /// Status strings copied from MainManager.instance.chal. Slots 0–6 run Sunday to Saturday, and
    /// slots 7–13 hold the same milestones as chack 7–13.
    /// </summary>
    string[] day_check = new string[14];
    /// <summary>
    /// Weekday number in the range 0 (Sunday) to 6 (Saturday), as Today_setting's cases read it.
    /// </summary>
    int today_;
    /// <summary>
    /// Only the exact values 7, 20, 40, 70, 100, 150 and 250 lead to any action in Day_reward.
    /// </summary>
    int day_reward;
    /// <summary>
    /// Key passed to Popup.instance.attendance_pop; it stays unset when no case matches.
    /// </summary>
    string today_str;
    string day_reward_str;

    public static Attendance instance
    {
        // The first call searches the scene with FindObjectOfType and caches the result. If no
        // Attendance exists it returns null and searches again on the next call.
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(Attendance)) as Attendance;
            }
            return m_Instance;
        }
    }

    public void Attendance_Setting()
    {
        // Each step is a name lookup, so a missing or renamed node makes the next member access
        // throw a NullReferenceException.
        pop = GameObject.Find("popup");
        attendance = pop.transform.Find("attendance_popup").gameObject;
        today = attendance.transform.Find("today_attendane").gameObject;
        howManyDays = attendance.transform.Find("howManyDays_attendane").gameObject;

        // int.Parse throws a FormatException if either string is not a plain integer, and then
        // nothing below runs.
        today_ = int.Parse(MainManager.instance.user.today);
        day_reward = int.Parse(MainManager.instance.chal.howManyDays);
        // This must come before Today_setting and Day_reward, which read day_check.
        chack_day_received();
        // This must come before icon_setting and any Chack_D_Time run, which index icon, num and
        // chack.
        chack_obj_setting();
        icon_setting();
        Today_setting(today_);
        Day_reward(day_reward);
    }

    void chack_obj_setting()
    {
        // One pass fills all 14 marks, and the first seven iterations also fill icon and num.
        for (int i = 0; i < chack.Length; i++)
        {
            if (i < 7)
            {
                // Example: i = 2 looks up child "3", the Wednesday node.
                chack[i] = today.transform.Find((i + 1).ToString()).transform.Find("check").gameObject;
                icon[i] = today.transform.Find((i + 1).ToString()).transform.Find("icon").GetComponent<UISprite>();
                num[i] = today.transform.Find((i + 1).ToString()).transform.Find("num").GetComponent<UILabel>();
            }
            else
                chack[i] = howManyDays.transform.Find((i - 6).ToString()).transform.Find("check").gameObject;
        }
    }

    void icon_setting()
    {
        // Each weekday picks a sprite from its reward string and falls back to a default sprite
        // for any other string. The count text is copied from that day's num in every branch.
        if (MainManager.instance.monday.reward.Equals("gem"))
        {
            icon[0].spriteName = "shop_jewel_01";
            num[0].text = MainManager.instance.monday.num;
        }
        else
        {
            icon[0].spriteName = "shop_stone_01";
            num[0].text = MainManager.instance.monday.num;
        }
        if (MainManager.instance.tuesday.reward.Equals("heroDoubleAttack"))
        {
            icon[1].spriteName = "shop_combo";
            num[1].text = MainManager.instance.tuesday.num;
        }
        else if (MainManager.instance.tuesday.reward.Equals("buySoul"))
        {
            icon[1].spriteName = "shop_stone_01";
            num[1].text = MainManager.instance.tuesday.num;
        }
        else
        {
            icon[1].spriteName = "shop_jewel_01";
            num[1].text = MainManager.instance.tuesday.num;
        }
        // For Wednesday, both "heroAutoAttack" and the fallback use "shop_auto"; only
        // "earnSoulMore" changes the sprite.
        if (MainManager.instance.wednesday.reward.Equals("heroAutoAttack"))
        {
            icon[2].spriteName = "shop_auto";
            num[2].text = MainManager.instance.wednesday.num;
        }
        else if (MainManager.instance.wednesday.reward.Equals("earnSoulMore"))
        {
            icon[2].spriteName = "shop_stone_up";
            num[2].text = MainManager.instance.wednesday.num;
        }
        else
        {
            icon[2].spriteName = "shop_auto";
            num[2].text = MainManager.instance.wednesday.num;
        }
        if (MainManager.instance.thursday.reward.Equals("gem"))
        {
            icon[3].spriteName = "shop_jewel_01";
            num[3].text = MainManager.instance.thursday.num;
        }
        else
        {
            icon[3].spriteName = "shop_stone_01";
            num[3].text = MainManager.instance.thursday.num;
        }
        if (MainManager.instance.friday.reward.Equals("coAttackPUp"))
        {
            icon[4].spriteName = "shop_party_speed";
            num[4].text = MainManager.instance.friday.num;
        }
        else if (MainManager.instance.friday.reward.Equals("coPartySlot"))
        {
            icon[4].spriteName = "shop_party_inven";
            num[4].text = MainManager.instance.friday.num;
        }
        else
        {
            icon[4].spriteName = "shop_jewel_01";
            num[4].text = MainManager.instance.friday.num;
        }
        if (MainManager.instance.saturday.reward.Equals("heroAttackPowerUp"))
        {
            icon[5].spriteName = "shop_str_up";
            num[5].text = MainManager.instance.saturday.num;
        }
        else if (MainManager.instance.saturday.reward.Equals("fullMana"))
        {
            icon[5].spriteName = "shop_mana";
            num[5].text = MainManager.instance.saturday.num;
        }
        else
        {
            icon[5].spriteName = "shop_stone_01";
            num[5].text = MainManager.instance.saturday.num;
        }
        if (MainManager.instance.sunday.reward.Equals("gem"))
        {
            icon[6].spriteName = "shop_jewel_01";
            num[6].text = MainManager.instance.sunday.num;
        }
        else
        {
            icon[6].spriteName = "shop_stone_01";
            num[6].text = MainManager.instance.sunday.num;
        }
    }

    void chack_day_received()
    {
        // The Sunday-first order matches the weekday numbering of user.today, so day_check[today_]
        // holds today's status.
        day_check[0] = MainManager.instance.chal.sundayReward;
        day_check[1] = MainManager.instance.chal.mondayReward;
        day_check[2] = MainManager.instance.chal.tuesdayReward;
        day_check[3] = MainManager.instance.chal.wednesdayReward;
        day_check[4] = MainManager.instance.chal.thursdayReward;
        day_check[5] = MainManager.instance.chal.fridayReward;
        day_check[6] = MainManager.instance.chal.saturdayReward;

        // Milestones take slots 7–13 in ascending day order, the same slot as their mark in chack.
        day_check[7] = MainManager.instance.chal.reward7Reward;
        day_check[8] = MainManager.instance.chal.reward20Reward;
        day_check[9] = MainManager.instance.chal.reward40Reward;
        day_check[10] = MainManager.instance.chal.reward70Reward;
        day_check[11] = MainManager.instance.chal.reward100Reward;
        day_check[12] = MainManager.instance.chal.reward150Reward;
        day_check[13] = MainManager.instance.chal.reward250Reward;
    }

    /// <summary>
    /// Shows marks for rewards already claimed. day_check is Sunday-first and chack is
    /// Monday-first, so weekday i lights slot (i + 6) % 7; the milestones share their index.
    /// </summary>
    public void received()
    {
        // This only reads fields, so Attendance_Setting must have run first. Example: if
        // day_check[0] (Sunday) is "received", it lights chack[(0 + 6) % 7] = chack[6].
        for (int i = 0; i < chack.Length; i++)
        {
            if (day_check[i] == "received")
            {
                chack[i < 7 ? (i + 6) % 7 : i].SetActive(true);
            }
        }
    }

    void Today_setting(int today)
    {
        // Example: today = 1 (Monday) tests day_check[1] and lights chack[0] after the delay.
        // Values outside 0–6 match no case, so no popup or mark appears.
        switch (today)
        {
            case 0:
                today_str = "sundayReward";
                if (day_check[0] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    // The coroutine argument is the Monday-first slot, one less than today, with
                    // Sunday wrapping to 6.
                    StartCoroutine("Chack_D_Time", 6);
                }
                break;
            case 1:
                today_str = "mondayReward";
                if (day_check[1] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 0);
                }
                break;
            case 2:
                today_str = "tuesdayReward";
                if (day_check[2] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 1);
                }
                break;
            case 3:
                today_str = "wednesdayReward";
                if (day_check[3] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 2);
                }
                break;
            case 4:
                today_str = "thursdayReward";
                if (day_check[4] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 3);
                }
                break;
            case 5:
                today_str = "fridayReward";
                if (day_check[5] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 4);
                }
                break;
            case 6:
                today_str = "saturdayReward";
                if (day_check[6] == "done")
                {
                    Popup.instance.attendance_pop(today_str);
                    StartCoroutine("Chack_D_Time", 5);
                }
                break;
        }
    }
    void Day_reward(int day_reward)
    {
        // Example: day_reward = 20 tests day_check[8] and lights chack[8], the howManyDays child
        // "2". A count such as 21 matches no case and does nothing.
        switch (day_reward)
        {
            case 7:
                day_reward_str = "reward7Reward";
                if (day_check[7] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 7);
                }
                break;
            case 20:
                day_reward_str = "reward20Reward";
                if (day_check[8] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 8);
                }
                break;
            case 40:
                day_reward_str = "reward40Reward";
                if (day_check[9] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 9);
                }
                break;
            case 70:
                day_reward_str = "reward70Reward";
                if (day_check[10] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 10);
                }
                break;
            case 100:
                day_reward_str = "reward100Reward";
                if (day_check[11] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 11);
                }
                break;
            case 150:
                day_reward_str = "reward150Reward";
                if (day_check[12] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 12);
                }
                break;
            case 250:
                day_reward_str = "reward250Reward";
                if (day_check[13] == "done")
                {
                    Popup.instance.attendance_pop(day_reward_str);
                    StartCoroutine("Chack_D_Time", 13);
                }
                break;
        }
    }

    /// <summary>
    /// Sends the fixed key "ok" to the same Popup method that the reward cases call with reward
    /// keys.
    /// </summary>
    public void Ok_btn()
    {
        Popup.instance.attendance_pop("ok");
    }

    /// <summary>
    /// Started by name through StartCoroutine(string, object), which passes the single int
    /// argument.
    /// </summary>
    IEnumerator Chack_D_Time(int i)
    {
        // The mark appears 0.6 seconds after the popup is requested.
        yield return new WaitForSeconds(0.6f);
        chack[i].SetActive(true);
    }
}
