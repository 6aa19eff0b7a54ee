/*
 * Builds the mailbox list. Post_setting asks MainManager for mail, and mailchack walks
 * MainManager.mail.mailList, copying each entry into this component's shared fields and spawning
 * one row. For each row, Post_contents turns a known title key into fixed Korean text, and
 * Post_Img picks a sprite and description text from the item name. These steps must run before the
 * row is filled, since each overwrites the shared fields. Each row's Post_if receives the mail id,
 * item and amount, and GetAllItem shows the loader and requests every mail at once.
 */
using LitJson;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Post : MonoBehaviour
{
    /// <summary>
    /// Set to the list count after each build; it is 0 for an empty list.
    /// </summary>
    public int post_num;
    public GameObject post;
    /// <summary>
    /// Parent for the spawned rows. Its UIGrid lays them out.
    /// </summary>
    public Transform Gird;
    public string Title;
    public string img_name;
    public string mail_id;
    public string time;
    public string item_name;
    public string howMany;

    public string contents;
    int hours = 0, minute = 0;
    public void Post_setting()
    {
        MainManager.instance.GetMail();
    }

    /// <summary>
    /// Every iteration overwrites Title, item_name, howMany, time and mail_id, so rows must be
    /// built inside the loop before the next entry is read.
    /// </summary>
    public void mailchack()
    {
        for (int n = 0; n < MainManager.instance.mail.mailList.Count; n++)
        {
            Title = MainManager.instance.mail.mailList[n].contents;
            item_name = MainManager.instance.mail.mailList[n].itemName;
            howMany = MainManager.instance.mail.mailList[n].howMany;
            time= MainManager.instance.mail.mailList[n].time;
            mail_id= MainManager.instance.mail.mailList[n].mailId;
            Post_Making();
        }
        post_num = MainManager.instance.mail.mailList.Count;
    }

    /// <summary>
    /// The title and image steps run first because Post_Img may rewrite howMany into duration text.
    /// That rewritten text is what Post_if receives, for example "2시30분" instead of "150".
    /// </summary>
    void Post_Making()
    {
        Post_contents();
        Post_Img();

        GameObject post_List = Instantiate(post);
        post_List.transform.parent = Gird;
        // Setting transform.parent keeps the world scale, so the local scale is reset to stop the
        // UI root's scale from shrinking or growing the row.
        post_List.transform.localScale = Vector3.one;
        post_List.transform.Find("img")
    .GetComponent<UISprite>().spriteName = img_name;

        post_List.transform.Find("title_label")
           .GetComponent<UILabel>().text = Title;

        

        post_List.transform.Find("Explanation")
           .GetComponent<UILabel>().text = contents;

        // Runs after each row, so the grid lays out again once per mail entry.
        Gird.GetComponent<UIGrid>().Reposition();

        

        post_List.GetComponent<Post_if>().send_mail_id = mail_id;
        post_List.GetComponent<Post_if>().item_name = item_name;
        post_List.GetComponent<Post_if>().howMany = howMany;
    }

    /// <summary>
    /// Unknown keys are kept but wrapped, for example "event" becomes "(event)".
    /// </summary>
    void Post_contents()
    {
        switch (Title)
        {
            case "mondayReward":
                Title = "월요일 출석 보상";
                break;
            case "tuesdayReward":
                Title = "화요일 출석 보상";
                break;
            case "wednesdayReward":
                Title = "수요일 출석 보상";
                break;
            case "thursdayReward":
                Title = "목요일 출석 보상";
                break;
            case "fridayReward":
                Title = "금요일 출석 보상";
                break;
            case "saturdayReward":
                Title = "토요일 출석 보상";
                break;
            case "sundayReward":
                Title = "일요일 출석 보상";
                break;
            case "reward7Reward":
                Title = "7일 출석 보상";
                break;
            case "reward20Reward":
                Title = "20일 출석 보상";
                break;
            case "reward40Reward":
                Title = "40일 출석 보상";
                break;
            case "reward70Reward":
                Title = "70일 출석 보상";
                break;
            case "reward100Reward":
                Title = "100일 출석 보상";
                break;
            case "reward150Reward":
                Title = "150일 출석 보상";
                break;
            case "reward250Reward":
                Title = "250일 출석 보상";
                break;
            case "killMonsterReward":
                Title = "몬스터 업적 보상";
                break;
            case "killBossReward":
                Title = "보스몬스터 업적 보상";
                break;
            case "collectSoulStoneReward":
                Title = "영혼석모우기 업적 보상";
                break;
            case "colNumReward":
                Title = "동료 고용 업적 보상";
                break;
            case "heroStatReward":
                Title = "영웅 스탯 업적 보상";
                break;
            case "tapNumReward":
                Title = "탭횟수 업적 보상";
                break;
            case "ADNumReward":
                Title = "광고보기 업적 보상";
                break;
            case "skillNumReward":
                Title = "스킬 사용 업적 보상";
                break;
            case "stageReward":
                Title = "스테이지 업적 보상";
                break;
            case "critNumReward":
                Title = " 크리티컬 업적 보상";
                break;
            case "feverNumReward":
                Title = "피버모드 업적 보상";
                break;
            case "rebornNumReward":
                Title = "환생 업적 보상";
                break;
            case "dailyChal1Name":
                Title = "일일 1 업적 보상";
                break;
            case "dailyChal2Name":
                Title = "일일 2 업적 보상";
                break;

            default:
                Title = "("+ Title + ")";
                break;

        }
    }
    /// <summary>
    /// Timed items run howMany through Time_chage before building their text, and int.Parse throws
    /// on text that is not an integer. "offline" ignores howMany and shows Offine_Stone's stored
    /// amount. Any unlisted item falls to the gem sprite and text.
    /// </summary>
    void Post_Img()
    {
        switch (item_name)
        {
            case "soulStone":
                img_name = "shop_stone_01";
                contents = "영혼석 (" + howMany + "개)";
                break;
            case "heroAutoAttack":
                img_name = "shop_auto";

                Time_chage(int.Parse(howMany));

                contents = "(" + howMany + ")용사 자동 공격";

                break;
            case "heroAttackPowerUp":
                img_name = "shop_str_up";
                Time_chage(int.Parse(howMany));
                contents = "(" + howMany + ")용사 공격력 증가";
                break;
            case "heroDoubleAttack":
                img_name = "shop_combo";
                Time_chage(int.Parse(howMany));
                contents = "(" + howMany + ")더블 탭";
                break;
            case "coAttackPUp":
                img_name = "shop_party_speed";
                Time_chage(int.Parse(howMany));
                contents = "(" + howMany + ")동료 공격 속도 증가";

                break;
            case "earnSoulMore":
                img_name = "shop_stone_up";
                Time_chage(int.Parse(howMany));
                contents = "(" + howMany + ")영혼석 획득량 증가";
                break;
            case "fullMana":
                img_name = "shop_mana";
                contents = "마나 풀 회복(" + howMany + "개)";
                break;
            case "buySoul":
                img_name = "shop_stone_04";
                contents = "현재 스테이지 획득 영혼석 (" + howMany + "배)획득";
                break;
            case "neglectingSet":
                img_name = "shop_set";
                contents = "방치세트 (" + howMany + "개)";
                break;
            case "coPartySlot":
                img_name = "shop_party_inven";
                Time_chage(int.Parse(howMany));
                contents = "(" + howMany + ")동료 파티슬롯 증가";
                break;
            case "offline":
                img_name = "shop_stone_01";
                contents = "영혼석"+ MainStone.instance.Change(Offine_Stone.instance.offline_stone) + "개";
                break;
            case "beginnerNeglectingSet":
                img_name = "shop_set";
                contents = "초보자용 방치세트 (" + howMany + "개)";
                break;
            default:
                img_name = "shop_jewel_01";
                contents = "보석 ("+ howMany + "개)";
                break;
        }
    }

    /// <summary>
    /// Example: "150" gives hours 2 and minute 30, so howMany becomes "2시30분". "45" becomes "45분".
    /// "60" also takes the minutes branch, because only values above 60 are split.
    /// </summary>
    void Time_chage(int i)
    {
        if (int.Parse(howMany) > 60)
        {
            hours = i / 60;
            minute = i % 60;
            howMany = hours + "시" + minute + "분";
        }
        else
        {
            minute = int.Parse(howMany);
            howMany = minute + "분";
        }
    }


    /// <summary>
    /// Shows the loader before the request, so hiding it again depends on a later Loding_pop call.
    /// </summary>
    public void GetAllItem()
    {
        Popup.instance.Loding_pop();
        MainManager.instance.GetAllMail();
    }
}
