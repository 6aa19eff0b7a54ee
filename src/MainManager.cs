/*
 * Keeps the player's loaded data records alive across scene changes and passes game actions on to
 * the GameSparksNetwork, GoogleManager, ads and purchase singletons. At startup it clears pending
 * local notifications. A coroutine then restarts itself forever: it re-arms the GameSparks
 * availability callback and, every 3 seconds once a user record exists, pushes that User record to
 * the server. setUser stores the records and opens the Play scene. From then on the many Set
 * methods write int or double values into User fields as strings, so the next save carries them.
 * Quitting or going home writes settings and timers to PlayerPrefs and can schedule reminders
 * under tags 0 and 1, and Achievements_google turns tier strings in the chal record into
 * achievement reports.
 */
using GNetworks;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// A single instance is expected in the first scene, and other scripts reach it through the static
/// instance property.
/// </summary>
public class MainManager : MonoBehaviour
{
    /// <summary>
    /// Cached result of the scene search in the instance getter; nothing else in this class assigns
    /// it.
    /// </summary>
    private static MainManager m_Instance = null;

    public static MainManager instance
    {
        get
        {
            // The search runs lazily on first access and runs again whenever the cached reference
            // is null, which includes after the object has been destroyed, since Unity's null
            // check treats destroyed objects as null.
            if (m_Instance == null)
            {
                // FindObjectOfType returns only an active object, so this yields null if no
                // MainManager is active in the loaded scenes.
                m_Instance = FindObjectOfType(typeof(MainManager)) as MainManager;
            }

            return m_Instance;
        }
    }

    void Awake()
    {
        // Keeps this object, and the data it holds, when setUser loads the Play scene; without it
        // the records would be lost on the scene change.
        DontDestroyOnLoad(gameObject);
        // Clears notifications already shown, so reminders left from the last session disappear
        // when the game opens.
        LocalNotification.ClearNotifications();

        // The ads manager is initialised here in Awake, so it is ready before any Start method
        // calls AdsView or ShowTapjoyOfferwall.
        AdsMgr.Instance.init();
    }
    /// <summary>
    /// The record fields below are filled by setUser and by the single setters, and stay null until
    /// then; methods that read them, such as Url, saveUser or Achievements_google, need the
    /// matching setter to have run first.
    /// </summary>
    public Version version;
    public User user;
    public chal chal;
    public goods goods;
    public Step step;
    public Mail mail;
    public Balance balance;
    public Col col;
    public Equip equip;
    public Monday monday;
    public Tuesday tuesday;
    public Wednesday wednesday;
    public Thursday thursday;
    public friday friday;
    public saturday saturday;
    public sunday sunday;

    /// <summary>
    /// Hidden until the GameSparks availability callback reports that a session is available, then
    /// shown before login starts.
    /// </summary>
    public GameObject titleObject;

    private float duration = 0.2f;
    private float startDelay = 0.2f;
    private Vector3 scaleTo = new Vector3(1f, 1f, 1f);
    private AnimationCurve animationCurve = new AnimationCurve(new Keyframe[]
    {
        new Keyframe(0f, 0f, 0f, 1f),
        new Keyframe(0.7f, 1.2f, 1f, 1f),
        new Keyframe(1f, 1f, 1f, 0f)
    });

    void Start()
    {
        // Started by name, so the loop can be stopped with StopCoroutine("SeveTime"); SeveTime
        // restarts itself by the same name.
        StartCoroutine("SeveTime");
        // Cancels any scheduled reminders with tags 0 and 1, which are the tags that EndSaveUser
        // and Home_Menu schedule with.
        LocalNotificationStop();
    }
    /// <summary>
    /// Each call replaces the GameSparksAvailable delegate with a new lambda; it does not add to
    /// it. The lambda either shows the title and logs in, or starts this coroutine again to set the
    /// handler anew.
    /// </summary>
    IEnumerator checkGameSparks()
    {
        GameSparks.Core.GS.GameSparksAvailable = (available) =>
        {
            // GameSparks 세션이 준비되었을 때 호출됩니다.

            if (available)  // 사용 가능?
            {
                // 그렇다면 타이틀을 곧바로 보여주고 로그인합니다.
                titleObject.SetActive(true);
                // Login is started only from this branch, right after the title object is made
                // visible.
                logIn();
            }
            else
            {
                // GameSparks와 연결을 확인하기 위해 코루틴이다.
                StartCoroutine(checkGameSparks());
            }

        };

        // The coroutine only registers the handler and then ends after this short wait; it does
        // not poll on its own.
        yield return new WaitForSeconds(0.1f);
    }

    /// <summary>
    /// Starts the platform sign-in through the GoogleManager singleton; what happens after
    /// authentication is up to that class.
    /// </summary>
    public void logIn()
    {
        GoogleManager.Instance.Authenticate();
    }

    /// <summary>
    /// Stores the main loaded records in one step, then switches scenes. It does not set version,
    /// mail, balance, col or equip, which come in through their own setters.
    /// </summary>
    public void setUser(User user, chal chal, goods goods, Step step, Monday monday, Tuesday tuesday, Wednesday wednesday, Thursday thursday, friday friday, saturday saturday, sunday sunday)
    {
        this.user = user;
        this.chal = chal;
        this.goods = goods;
        this.step = step;
        this.monday = monday;
        this.tuesday = tuesday;
        this.wednesday = wednesday;
        this.thursday = thursday;
        this.friday = friday;
        this.saturday = saturday;
        this.sunday = sunday;

        // Loading Play replaces the current scene, but this object stays because of
        // DontDestroyOnLoad, so Play-scene scripts can read the records through
        // MainManager.instance.
        SceneManager.LoadScene("Play");
    }

    #region 버전로드
    /// <summary>
    /// Stores the version record, which Url reads later.
    /// </summary>
    public void setVersion(Version version)
    {
        this.version = version;
    }
    /// <summary>
    /// Needs setVersion to have run first, because version is read without a null check.
    /// </summary>
    public void Url()
    {
        Application.OpenURL(version.url);

    }
    #endregion

    /// <summary>
    /// These setters only swap the stored reference and do not save anything; persistence happens
    /// when saveUser or the periodic loop sends the User record.
    /// </summary>
    public void setchal(chal chal)
    {
        this.chal = chal;
    }
    public void setgoods(goods goods)
    {
        this.goods = goods;
    }
    public void setStep(Step step)
    {
        this.step = step;
    }
    public void setMail(Mail mail)
    {
        this.mail = mail;
    }

    public void setBalance(Balance balance)
    {
        this.balance = balance;
    }
    public void setCol(Col col)
    {
        this.col = col;
    }
    public void setEquip(Equip equip)
    {
        this.equip = equip;
    }
    /// <summary>
    /// Passes the chosen name to the network layer's check call; SetNickName is what actually
    /// writes a name into the User record.
    /// </summary>
    public void NickName(string name)
    {
        GameSparksNetwork.Instance.NickName_Chack(name);
    }

    /// <summary>
    /// Sends the whole current User object; SeveTime calls this every cycle once user is set, and
    /// so do EndSaveUser and Home_Menu.
    /// </summary>
    public void saveUser()
    {
        GameSparksNetwork.Instance.saveUserStatus(user);
    }
    /// <summary>
    /// Passes the code string through unchanged to the network layer.
    /// </summary>
    public void Copon(string copon)
    {
        GameSparksNetwork.Instance.GetCopon(copon);
    }
    /// <summary>
    /// Quit path. Local settings and timers go to PlayerPrefs, reminders are scheduled if enabled,
    /// the User record is sent, and then the application exits. HeroManager, DropStone, ItemManager
    /// and Popup instances must all exist here, so this only works inside a scene that has them.
    /// </summary>
    public void EndSaveUser()
    {
        // Key names here and in Home_Menu must match whatever reads them back on the next launch;
        // both methods write the same keys.
        PlayerPrefs.SetInt("usemana", HeroManager.instance.usemana);
        PlayerPrefs.SetFloat("wingbox", DropStone.instance.wingbox_time);
        // Index 0 of ads_timef is stored under "ads_item" and index 1 under "ads_gem", so the
        // array order is part of the saved format.
        PlayerPrefs.SetFloat("ads_item", ItemManager.instance.ads_timef[0]);
        PlayerPrefs.SetFloat("ads_gem", ItemManager.instance.ads_timef[1]);

        PlayerPrefs.SetFloat("soundOnOff", Popup.instance.sound_v);
        PlayerPrefs.SetFloat("effetOnOff", Popup.instance.effet_v);

        // bool.ToString() stores "True" or "False", so code that reads this back must compare
        // against those exact spellings.
        PlayerPrefs.SetString("Notification", Popup.instance.Notification.ToString());
        if (Popup.instance.Notification.Equals(true))
        {
            // Mana still to recover times 60, then times 1000 for the delay. For example, mana 5
            // and usemana 2 give 3 × 60 = 180, and the delay passed is 180000.
            int num = (HeroManager.instance.mana - HeroManager.instance.usemana) * 60;
            // Only an exact zero skips the mana reminder; any other result schedules tag 0.
            if (!num.Equals(0))
            {
                OneTime(0, num * 1000, "길거리용사", "마나가 모두 회복 되었습니다.");
            }
            else { }

            // Tag 1 gets a fixed delay of 86400000, which is 24 × 60 × 60 × 1000. It is scheduled
            // whenever notifications are on, whatever the mana count.
            OneTime(1, 86400000, "길거리용사", "오프라인으로 받을수 있는 영혼석이 꽉찼습니다.");
        }
        // Sent after the local writes and just before quitting, so it carries the last in-memory
        // User values.
        GameSparksNetwork.Instance.saveUserStatus(user);
        Application.Quit();

    }

    /// <summary>
    /// Same PlayerPrefs writes and reminder scheduling as EndSaveUser, but the server save comes
    /// first and the application keeps running.
    /// </summary>
    public void Home_Menu()
    {
        // This save happens before the PlayerPrefs writes, the reverse of the order in
        // EndSaveUser.
        GameSparksNetwork.Instance.saveUserStatus(user);
        PlayerPrefs.SetInt("usemana", HeroManager.instance.usemana);
        PlayerPrefs.SetFloat("wingbox", DropStone.instance.wingbox_time);
        PlayerPrefs.SetFloat("ads_item", ItemManager.instance.ads_timef[0]);
        PlayerPrefs.SetFloat("ads_gem", ItemManager.instance.ads_timef[1]);


        PlayerPrefs.SetFloat("soundOnOff", Popup.instance.sound_v);
        PlayerPrefs.SetFloat("effetOnOff", Popup.instance.effet_v);

        PlayerPrefs.SetString("Notification", Popup.instance.Notification.ToString());
        if (Popup.instance.Notification.Equals(true))
        {
            // Same calculation as in EndSaveUser: remaining mana × 60, passed to OneTime × 1000.
            int num = (HeroManager.instance.mana - HeroManager.instance.usemana) * 60;
            if (!num.Equals(0))
            {
                OneTime(0, num * 1000, "길거리용사", "마나가 모두 회복 되었습니다.");
            }
            else { }

            OneTime(1, 86400000, "길거리용사", "오프라인으로 받을수 있는 영혼석이 꽉찼습니다.");
        }
        else
        {
        }
    }
    /// <summary>
    /// The step string goes straight to the network layer's SaveTue call; the stored step record is
    /// not touched here.
    /// </summary>
    public void SaveStep(string step)
    {
        GameSparksNetwork.Instance.SaveTue(step);
    }
    /// <summary>
    /// The current User record goes along with the mail id, item name and count, so user must
    /// already be set.
    /// </summary>
    public void Get_MaillItem(string mailId, string item_name, string howMany)
    {
        GameSparksNetwork.Instance.SendMailId(mailId, user, item_name, howMany);
    }
    public void GetMail()
    {
        GameSparksNetwork.Instance.GetMail();
    }
    /// <summary>
    /// Passes the User object together with the request, unlike GetMail, which sends nothing.
    /// </summary>
    public void GetAllMail()
    {
        GameSparksNetwork.Instance.AllMaill(user);
    }

    /// <summary>
    /// Forwards both arguments unchanged; what the index selects is decided by the network layer.
    /// </summary>
    public void GetReward(string reward, int i)
    {
        GameSparksNetwork.Instance.GetReward(reward, i);
    }

    public void GetItem(string item_name)
    {
        GameSparksNetwork.Instance.GetItem(item_name);
    }

    public void UseItem(string item)
    {
        GameSparksNetwork.Instance.UseItem(item);
    }
    //1
    #region 닉네임
    public void SetNickName(string name)
    {
        // From here on each Set method only changes a field on the in-memory User; user must be
        // non-null, otherwise the call throws a NullReferenceException.
        user.heroNickName = name;
    }
    #endregion
    //2
    #region 탭뎀
    public void SetTapdmg(int taplv)
    {
        // The User fields are strings, so each int is turned into text with ToString; for example,
        // level 12 is stored as "12".
        user.heroTapDmg = taplv.ToString();
    }
    #endregion
    //3
    #region 명중
    public void SetAccur(int accurlv)
    {
        user.heroAccur = accurlv.ToString();
    }
    #endregion
    //4
    #region 치확
    public void SetCriper(int criper)
    {
        user.heroCriper = criper.ToString();
    }
    #endregion
    //5
    #region 치핼
    public void SetCritDmg(int critdmg)
    {
        user.heroCritDmg = critdmg.ToString();
    }
    #endregion
    //6
    #region 행운
    public void SetLuck(int luck)
    {
        user.heroLuck = luck.ToString();
    }
    #endregion
    //7
    #region 자고
    public void SetAutoAttSpeed(int autoattspeed)
    {
        user.heroAutoAttSpeed = autoattspeed.ToString();
    }
    #endregion
    //8
    #region 마나
    public void SetMana(int mana)
    {
        user.heroMana = mana.ToString();
    }
    #endregion
    //9
    #region 스킬1
    public void SetSkill1(int skill1)
    {
        user.heroSkill1 = skill1.ToString();
    }
    #endregion
    //10
    #region 스킬2
    public void SetSkill2(int skill2)
    {
        user.heroSkill2 = skill2.ToString();
    }
    #endregion
    //11
    #region 스킬3
    public void SetSkill3(int skill3)
    {
        user.heroSkill3 = skill3.ToString();
    }
    #endregion
    //12
    #region 스킬4
    public void SetSkill4(int skill4)
    {
        user.heroSkill4 = skill4.ToString();
    }
    #endregion
    //13
    #region 영혼석
    public void SetSoulStone(double stone)
    {
        // double.ToString uses the current culture and switches to exponent form for very large
        // values; for example, 1e20 becomes "1E+20".
        user.soulStone = stone.ToString();
    }
    #endregion
    //14
    #region 스탯
    public void SetStatPoint(int statpoint)
    {
        // Spendable points and the accumulated total in SetAccumStatPoint are separate fields;
        // setting one does not change the other.
        user.statPoint = statpoint.ToString();
    }
    #endregion
    //15
    #region 누적 스탯
    public void SetAccumStatPoint(int accumstatpoint)
    {
        user.accumStatPoint = accumstatpoint.ToString();
    }
    #endregion
    //16
    #region 스킬
    public void SetSkillPoint(int skillpoint)
    {
        user.skillPoint = skillpoint.ToString();
    }
    #endregion
    //17
    #region 누적 스킬
    public void SetAccumSkillPoint(int accumskillpoint)
    {
        user.accumSkillPoint = accumskillpoint.ToString();
    }
    #endregion
    //18
    #region 현재 스테이지
    public void SetCurrentStage(int stage)
    {
        // The current stage and the highest stage in SetMaxStage are stored separately, so a
        // caller has to update both when progress passes the maximum.
        user.currentStage = stage.ToString();
    }
    #endregion
    //19
    #region 스테이지
    public void SetMaxStage(int maxstage)
    {
        user.maxStage = maxstage.ToString();
    }
    #endregion
    #region 지하실 스테이지
    public void SetMaxDungeonStage(int maxDungeonStage)
    {
        // Kept apart from maxStage; there is no numbered slot for it among the region markers.
        user.maxDungeonStage = maxDungeonStage.ToString();
    }
    #endregion
    //20
    #region 환생
    public void SetRebornNum(int rebornnum)
    {
        user.rebornNum = rebornnum.ToString();
    }
    #endregion
    //21
    #region 동료1
    public void SetCol1(int col1, int party1)
    {
        // Each companion slot writes a level and a party value together; SetCol1 through SetCol15
        // differ only in which pair of User fields they fill.
        user.col1Level = col1.ToString();
        user.col1Party = party1.ToString();
    }
    #endregion
    //22
    #region 동료2
    public void SetCol2(int col2, int party2)
    {
        user.col2Level = col2.ToString();
        user.col2Party = party2.ToString();
    }
    #endregion
    //23
    #region 동료3
    public void SetCol3(int col3, int party3)
    {
        user.col3Level = col3.ToString();
        user.col3Party = party3.ToString();
    }
    #endregion
    //24
    #region 동료4
    public void SetCol4(int col4, int party4)
    {
        user.col4Level = col4.ToString();
        user.col4Party = party4.ToString();
    }
    #endregion
    //25
    #region 동료5
    public void SetCol5(int col5, int party5)
    {
        user.col5Level = col5.ToString();
        user.col5Party = party5.ToString();
    }
    #endregion
    //26
    #region 동료6
    public void SetCol6(int col6, int party6)
    {
        user.col6Level = col6.ToString();
        user.col6Party = party6.ToString();
    }
    #endregion
    //27
    #region 동료7
    public void SetCol7(int col7, int party7)
    {
        user.col7Level = col7.ToString();
        user.col7Party = party7.ToString();
    }
    #endregion
    //28
    #region 동료8
    public void SetCol8(int col8, int party8)
    {
        user.col8Level = col8.ToString();
        user.col8Party = party8.ToString();
    }
    #endregion
    //29
    #region 동료9
    public void SetCol9(int col9, int party9)
    {
        user.col9Level = col9.ToString();
        user.col9Party = party9.ToString();
    }
    #endregion
    //30
    #region 동료10
    public void SetCol10(int col10, int party10)
    {
        user.col10Level = col10.ToString();
        user.col10Party = party10.ToString();
    }
    #endregion
    //31
    #region 동료11
    public void SetCol11(int col11, int party11)
    {
        user.col11Level = col11.ToString();
        user.col11Party = party11.ToString();
    }
    #endregion
    //32
    #region 동료12
    public void SetCol12(int col12, int party12)
    {
        user.col12Level = col12.ToString();
        user.col12Party = party12.ToString();
    }
    #endregion
    //33
    #region 동료13
    public void SetCol13(int col13, int party13)
    {
        user.col13Level = col13.ToString();
        user.col13Party = party13.ToString();
    }
    #endregion
    //34
    #region 동료14
    public void SetCol14(int col14, int party14)
    {
        user.col14Level = col14.ToString();
        user.col14Party = party14.ToString();
    }
    #endregion
    //35
    #region 동료15
    public void SetCol15(int col15, int party15)
    {
        user.col15Level = col15.ToString();
        user.col15Party = party15.ToString();
    }
    #endregion
    //36
    #region 몬스터처치
    public void SetkillMonster(int killmon)
    {
        // The counters from here to SetfeverNumber overwrite the stored total with the given
        // value; they do not add to it.
        user.killMonster = killmon.ToString();
    }
    #endregion
    //37
    #region 보스처치
    public void SetkillBoss(int killboss)
    {
        user.killBoss = killboss.ToString();
    }
    #endregion
    //38
    #region 동료수
    public void SetColNum(int colnum)
    {
        user.colNum = colnum.ToString();
    }
    #endregion
    //39
    #region 스탯성장
    public void SetheroStat(int herostat)
    {
        user.heroStat = herostat.ToString();
    }
    #endregion
    //40
    #region 탬치
    public void SettapNum(int tapnum)
    {
        user.tapNum = tapnum.ToString();
    }
    #endregion
    //41
    #region 광고
    public void SetADNum(int adnum)
    {
        user.ADNum = adnum.ToString();
    }
    #endregion
    //42
    #region 스킬횟수
    public void SetskillNum(int skillnum)
    {
        user.skillNum = skillnum.ToString();
    }
    #endregion
    //43
    #region 치명
    public void SetcritNum(int critnum)
    {
        user.critNum = critnum.ToString();
    }
    #endregion
    //44
    #region 피버
    public void SetfeverNumber(int fevernum)
    {
        user.feverNum = fevernum.ToString();
    }
    #endregion
    //45
    #region 누적 영혼석 
    public void setaccumSoulStone(double accumSoulStone)
    {
        // Same double-to-string conversion as SetSoulStone, so the same culture and exponent
        // formatting applies.
        user.accumSoulStone = accumSoulStone.ToString();
    }
    #endregion


    #region 광고 
    /// <summary>
    /// The string tells the network layer which ad reward this is; it is passed through unchanged.
    /// </summary>
    public void AdsView(string s)
    {
        GameSparksNetwork.Instance.Ads_Get(s);
    }
    #endregion


    /// <summary>
    /// Runs forever: it re-arms the GameSparks handler, waits 3 seconds, saves if a user exists,
    /// then starts a new copy of itself by name. Each cycle ends and starts a fresh coroutine
    /// instead of looping inside one.
    /// </summary>
    IEnumerator SeveTime()
    {
        StartCoroutine(checkGameSparks());
        // This wait sets the save interval, so the User record is sent at most about every 3
        // seconds.
        yield return new WaitForSeconds(3f);

        // user stays null until setUser runs, so no saves are sent before that.
        if(user != null)
        {
            saveUser();
        }

        StartCoroutine("SeveTime");
    }


    #region 게임 알림
    /// <summary>
    /// Only the tag, delay, title and message change between calls; colour, flags and other options
    /// are fixed. Tags 0 and 1 are the ones LocalNotificationStop cancels.
    /// </summary>
    public void OneTime(int tag, int time, string title, string message)
    {
        LocalNotification.SendNotification(tag, time, title, message, new Color32(0xff, 0x44, 0x44, 255), true, true, true, string.Empty, null, new LocalNotification.Action[0]);
    }

    /// <summary>
    /// Uses tag 1, the same tag as the offline reminder, so scheduling this would replace or
    /// collide with that reminder under the same tag.
    /// </summary>
    public void OneTimeBigIcon()
    {
        LocalNotification.SendNotification(1, 5000L, "Title", "Long message text with big icon", new Color32(0xff, 0x44, 0x44, 255), true, true, true, "app_icon", null, new LocalNotification.Action[0]);
    }

    /// <summary>
    /// Builds two actions that point back to this component; the first one has Foreground set to
    /// false.
    /// </summary>
    public void OneTimeWithActions()
    {
        LocalNotification.Action action = new LocalNotification.Action("background", "In Background", this);
        action.Foreground = false;
        LocalNotification.Action action2 = new LocalNotification.Action("foreground", "In Foreground", this);
        LocalNotification.SendNotification(1, 5000L, "Title", "Long message text with actions", new Color32(0xff, 0x44, 0x44, 255), true, true, true, null, "boing", new LocalNotification.Action[]
        {
            action,
            action2
        });
    }

    /// <summary>
    /// Also uses tag 1, so LocalNotificationStop cancels it along with the other tag-1
    /// notifications.
    /// </summary>
    public void Repeating()
    {
        LocalNotification.SendRepeatingNotification(1, 5000L, 60000L, "Title", "Long message text", new Color32(0xff, 0x44, 0x44, 255), true, true, true, string.Empty, null, new LocalNotification.Action[0]);
    }

    /// <summary>
    /// Only tags 0 and 1 are cancelled; a notification scheduled under any other tag would stay.
    /// </summary>
    public void LocalNotificationStop()
    {
        LocalNotification.CancelNotification(0);
        LocalNotification.CancelNotification(1);
    }

    public void OnAction(string identifier)
    {
    }
    #endregion

    /// <summary>
    /// The index goes unchanged to the purchase manager's consumable list, so it must match that
    /// list's order.
    /// </summary>
    public void buyItem(int index)
    {
        IAP.IAPManager.instance.BuyConsumable(index);
    }


    /// <summary>
    /// Calls AdsMgr directly, which Awake has already initialised.
    /// </summary>
    public void ShowTapjoyOfferwall()
    {
        AdsMgr.Instance.ShowTapjoyOfferwall();
    }

    #region 구글플레이게임 업적



    /// <summary>
    /// Runs all twelve tier checks, one after another, on the current chal record. Each check
    /// reports only the tier its string names now, not the lower tiers, and chal must be non-null.
    /// </summary>
    public void Achievements_google()
    {
        killMonster();
        killBoss();
        SoulSton();
        ColNum();
        HeroStat();
        TapNum();
        ADNum();
        SkillNum();
        Stage();
        CritNum();
        FeverNum();
        ReborNum();
    }

    void killMonster()
    {
        // Tier strings "1" to "10" pick ACHIEVEMENT_KILL_MONSTER_n, together with the shared total
        // id and progress n × 10. For example, "4" reports tier 4 with 40. Any other value,
        // including null, reports nothing.
        switch (chal.killMonster)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_1", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_2", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_3", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_4", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_5", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_6", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_7", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_8", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_9", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_MONSTER_10", "ACHIEVEMENT_KILL_MONSTER_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Same tier mapping as killMonster, with boss ids: "1" to "10" give progress 10 to 100.
    /// </summary>
    void killBoss()
    {
        switch (chal.killBoss)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_1", "ACHIEVEMENT_KILL_BOSS_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_2", "ACHIEVEMENT_KILL_BOSS_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_3", "ACHIEVEMENT_KILL_BOSS_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_4", "ACHIEVEMENT_KILL_BOSS_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_5", "ACHIEVEMENT_KILL_BOSS_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_6", "ACHIEVEMENT_KILL_BOSS_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_7", "ACHIEVEMENT_KILL_BOSS_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_8", "ACHIEVEMENT_KILL_BOSS_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_9", "ACHIEVEMENT_KILL_BOSS_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_KILL_BOSS_10", "ACHIEVEMENT_KILL_BOSS_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Reads chal.collectSoulStone and maps "1" to "10" to the soul stone ids with progress n × 10.
    /// </summary>
    void SoulSton()
    {
        switch (chal.collectSoulStone)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_1", "ACHIEVEMENT_SOUL_STONE_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_2", "ACHIEVEMENT_SOUL_STONE_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_3", "ACHIEVEMENT_SOUL_STONE_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_4", "ACHIEVEMENT_SOUL_STONE_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_5", "ACHIEVEMENT_SOUL_STONE_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_6", "ACHIEVEMENT_SOUL_STONE_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_7", "ACHIEVEMENT_SOUL_STONE_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_8", "ACHIEVEMENT_SOUL_STONE_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_9", "ACHIEVEMENT_SOUL_STONE_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SOUL_STONE_10", "ACHIEVEMENT_SOUL_STONE_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Has only five tiers, so progress steps by 20. For example, "3" reports ACHIEVEMENT_COL_NUM_3
    /// with 60, and "5" reaches 100. Values "6" and above report nothing.
    /// </summary>
    void ColNum()
    {
        switch (chal.colNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_COL_NUM_1", "ACHIEVEMENT_COL_NUM_TOTAL", 20f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_COL_NUM_2", "ACHIEVEMENT_COL_NUM_TOTAL", 40f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_COL_NUM_3", "ACHIEVEMENT_COL_NUM_TOTAL", 60f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_COL_NUM_4", "ACHIEVEMENT_COL_NUM_TOTAL", 80f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_COL_NUM_5", "ACHIEVEMENT_COL_NUM_TOTAL", 100f);
                break;

        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.heroStat.
    /// </summary>
    void HeroStat()
    {
        switch (chal.heroStat)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_1", "ACHIEVEMENT_HERO_STAT_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_2", "ACHIEVEMENT_HERO_STAT_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_3", "ACHIEVEMENT_HERO_STAT_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_4", "ACHIEVEMENT_HERO_STAT_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_5", "ACHIEVEMENT_HERO_STAT_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_6", "ACHIEVEMENT_HERO_STAT_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_7", "ACHIEVEMENT_HERO_STAT_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_8", "ACHIEVEMENT_HERO_STAT_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_9", "ACHIEVEMENT_HERO_STAT_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_HERO_STAT_10", "ACHIEVEMENT_HERO_STAT_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.tapNum. For example, "10" reports
    /// ACHIEVEMENT_TAP_NUM_10 with 100.
    /// </summary>
    void TapNum()
    {
        switch (chal.tapNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_1", "ACHIEVEMENT_TAP_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_2", "ACHIEVEMENT_TAP_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_3", "ACHIEVEMENT_TAP_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_4", "ACHIEVEMENT_TAP_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_5", "ACHIEVEMENT_TAP_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_6", "ACHIEVEMENT_TAP_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_7", "ACHIEVEMENT_TAP_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_8", "ACHIEVEMENT_TAP_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_9", "ACHIEVEMENT_TAP_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_TAP_NUM_10", "ACHIEVEMENT_TAP_NUM_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.ADNum.
    /// </summary>
    void ADNum()
    {
        switch (chal.ADNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_1", "ACHIEVEMENT_AD_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_2", "ACHIEVEMENT_AD_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_3", "ACHIEVEMENT_AD_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_4", "ACHIEVEMENT_AD_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_5", "ACHIEVEMENT_AD_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_6", "ACHIEVEMENT_AD_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_7", "ACHIEVEMENT_AD_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_8", "ACHIEVEMENT_AD_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_9", "ACHIEVEMENT_AD_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_AD_NUM_10", "ACHIEVEMENT_AD_NUM_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.skillNum.
    /// </summary>
    void SkillNum()
    {
        switch (chal.skillNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_1", "ACHIEVEMENT_SKILL_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_2", "ACHIEVEMENT_SKILL_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_3", "ACHIEVEMENT_SKILL_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_4", "ACHIEVEMENT_SKILL_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_5", "ACHIEVEMENT_SKILL_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_6", "ACHIEVEMENT_SKILL_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_7", "ACHIEVEMENT_SKILL_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_8", "ACHIEVEMENT_SKILL_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_9", "ACHIEVEMENT_SKILL_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_SKILL_NUM_10", "ACHIEVEMENT_SKILL_NUM_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Reads chal.stage, which is a separate field from the User's currentStage and maxStage
    /// strings.
    /// </summary>
    void Stage()
    {
        switch (chal.stage)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_1", "ACHIEVEMENT_STAGE_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_2", "ACHIEVEMENT_STAGE_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_3", "ACHIEVEMENT_STAGE_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_4", "ACHIEVEMENT_STAGE_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_5", "ACHIEVEMENT_STAGE_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_6", "ACHIEVEMENT_STAGE_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_7", "ACHIEVEMENT_STAGE_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_8", "ACHIEVEMENT_STAGE_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_9", "ACHIEVEMENT_STAGE_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_STAGE_10", "ACHIEVEMENT_STAGE_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.critNum.
    /// </summary>
    void CritNum()
    {
        switch (chal.critNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_1", "ACHIEVEMENT_CRIT_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_2", "ACHIEVEMENT_CRIT_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_3", "ACHIEVEMENT_CRIT_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_4", "ACHIEVEMENT_CRIT_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_5", "ACHIEVEMENT_CRIT_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_6", "ACHIEVEMENT_CRIT_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_7", "ACHIEVEMENT_CRIT_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_8", "ACHIEVEMENT_CRIT_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_9", "ACHIEVEMENT_CRIT_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_CRIT_NUM_10", "ACHIEVEMENT_CRIT_NUM_TOTAL", 100f);
                break;
        }
    }

    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.feverNum.
    /// </summary>
    void FeverNum()
    {
        switch (chal.feverNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_1", "ACHIEVEMENT_FEVER_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_2", "ACHIEVEMENT_FEVER_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_3", "ACHIEVEMENT_FEVER_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_4", "ACHIEVEMENT_FEVER_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_5", "ACHIEVEMENT_FEVER_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_6", "ACHIEVEMENT_FEVER_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_7", "ACHIEVEMENT_FEVER_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_8", "ACHIEVEMENT_FEVER_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_9", "ACHIEVEMENT_FEVER_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_FEVER_NUM_10", "ACHIEVEMENT_FEVER_NUM_TOTAL", 100f);
                break;
        }
    }
    /// <summary>
    /// Ten tiers with progress n × 10, read from chal.rebornNum. This is the last check that
    /// Achievements_google runs.
    /// </summary>
    void ReborNum()
    {
        switch (chal.rebornNum)
        {
            case "1":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_1", "ACHIEVEMENT_REBORN_NUM_TOTAL", 10f);
                break;

            case "2":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_2", "ACHIEVEMENT_REBORN_NUM_TOTAL", 20f);
                break;

            case "3":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_3", "ACHIEVEMENT_REBORN_NUM_TOTAL", 30f);
                break;

            case "4":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_4", "ACHIEVEMENT_REBORN_NUM_TOTAL", 40f);
                break;

            case "5":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_5", "ACHIEVEMENT_REBORN_NUM_TOTAL", 50f);
                break;

            case "6":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_6", "ACHIEVEMENT_REBORN_NUM_TOTAL", 60f);
                break;

            case "7":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_7", "ACHIEVEMENT_REBORN_NUM_TOTAL", 70f);
                break;

            case "8":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_8", "ACHIEVEMENT_REBORN_NUM_TOTAL", 80f);
                break;

            case "9":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_9", "ACHIEVEMENT_REBORN_NUM_TOTAL", 90f);
                break;

            case "10":
                GoogleManager.Instance.Achievement_One("ACHIEVEMENT_REBORN_NUM_10", "ACHIEVEMENT_REBORN_NUM_TOTAL", 100f);
                break;
        }
    }
    #endregion


}
