/*
 * Runs the main scene's popup layer. Start finds every panel under the "popup", "end_pop" and
 * "Loding" roots and runs setup on several singletons. It also resumes a saved tutorial step,
 * restores the music, effect and notification settings from PlayerPrefs, and starts a coroutine
 * that polls keys every frame. Most *_pop methods open a panel by replaying its TweenScale from
 * the start and showing the shared dim background popbg; some close the panel again on a second
 * call. close() shuts only the first open panel it finds in a fixed order. The panel fields stay
 * null until Start has run, so no popup method may be called before it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Popup : MonoBehaviour
{
    /// <summary>
    /// Cached by the instance getter. FindObjectOfType runs again whenever this is null, which
    /// includes after the Popup object has been destroyed, because Unity objects then compare equal
    /// to null.
    /// </summary>
    private static Popup m_Instance;
    /// <summary>
    /// This and the other panel references are resolved in Start. The roots are found with
    /// GameObject.Find, which sees only active objects. The panels are found with transform.Find,
    /// which also finds inactive children, so panels may start hidden.
    /// </summary>
    GameObject pop;
    GameObject popbg;
    GameObject setting;
    GameObject post;
    GameObject achievements;
    GameObject revive;
    GameObject alarm;
    GameObject special_shop;
    GameObject special_box;
    GameObject hero_if;
    GameObject nickname;
    GameObject emup;
    GameObject ads;
    GameObject ads_item;
    GameObject ads_gem;
    GameObject end;
    GameObject jem;
    GameObject attendance;
    GameObject tutorial;
    GameObject Loding;
    GameObject grid;
    GameObject lo_bg;
    GameObject lo_loading;
    GameObject coupon;
    GameObject alarm_;
    GameObject endpop;
    /// <summary>
    /// Although public, this is overwritten in Start by the "simulation_popup" child, so any
    /// Inspector value is replaced.
    /// </summary>
    public GameObject simulation;
    GameObject hero;
    GameObject shop;
    GameObject soundmanager;
    GameObject equipment;
    /// <summary>
    /// Indicator pairs. After sound() or a toggle method, exactly one object of each pair is
    /// active, provided the matching value is 0 or 1.
    /// </summary>
    public GameObject SoundOn;
    public GameObject Soundoff;
    public GameObject E_SoundOn;
    public GameObject E_Soundoff;
    public GameObject NotificationOn;
    public GameObject NotificationOff;
    /// <summary>
    /// Music volume. sound() and soundonoff() act only on exactly 1 (on) or 0 (off); any other
    /// value leaves the volume and the indicators unchanged.
    /// </summary>
    public float sound_v;
    public float effet_v;
    public bool Notification=true;
    /// <summary>
    /// Popup's own copy of the saved step, read in Start. Values "1" to "6" resume a tutorial, "0"
    /// makes closing the attendance panel offer the tutorial, and "skip" suppresses both.
    /// </summary>
    private string step;
    /// <summary>
    /// Raw stored string. When the key exists, only the exact text "True" gives Notification true;
    /// any other stored text gives false.
    /// </summary>
    private string notification_b;
    public static Popup instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(Popup)) as Popup;
            }

            return m_Instance;
        }
    }
    /// <summary>
    /// Awake on all scene objects runs before any Start, so the BtnFind and em_manager setup
    /// finishes before Start resolves the panels.
    /// </summary>
    void Awake()
    {
        BtnFind.instance.BtnStting();
        em_manager.instance.set();
    }

    // Use this for initialization
    void Start()
    {

        pop = GameObject.Find("popup");
        endpop = GameObject.Find("end_pop");
        Loding = GameObject.Find("Loding");

        popbg = pop.transform.Find("bg").gameObject;

        setting = pop.transform.Find("setting_popup").gameObject;

        post = pop.transform.Find("post_popup").gameObject;
        grid = post.transform.Find("View").transform.Find("ScrollView").transform.Find("Grid").gameObject;

        achievements = pop.transform.Find("achievements_popup").gameObject;

        alarm = Loding.transform.Find("alarm_popup").gameObject;
        alarm_ = Loding.transform.Find("alarm_popup_").gameObject;
        // These fill the public labels declared further down, replacing any Inspector assignment.
        // ads_on and the ad methods write the no-ads notice into alarm_content.
        alarm_content = alarm.transform.Find("alarm_contents").GetComponent<UILabel>();
        alarm_content_ = alarm_.transform.Find("alarm_contents").GetComponent<UILabel>();
        revive = pop.transform.Find("revive_popup").gameObject;
        special_shop = pop.transform.Find("special_shop_popup").gameObject;
        special_box = pop.transform.Find("special_shop_box").gameObject;
        hero_if = pop.transform.Find("hero_popup").gameObject;

        nickname = pop.transform.Find("nickname_popup").gameObject;

        emup = pop.transform.Find("emup_popup").gameObject;
        ads = pop.transform.Find("ads_popup").gameObject;
        ads_item = pop.transform.Find("ads_popup_item").gameObject;

        ads_gem = pop.transform.Find("ads_popup_gem").gameObject;
        simulation = pop.transform.Find("simulation_popup").gameObject;
        end = endpop.transform.Find("pop").gameObject;

        jem = pop.transform.Find("jembuy_popup").gameObject;

        attendance = pop.transform.Find("attendance_popup").gameObject;

        coupon = pop.transform.Find("coupon_popup").gameObject;

        tutorial = pop.transform.Find("tutorial_popup").gameObject;

        lo_bg = Loding.transform.Find("bg").gameObject;
        lo_loading = Loding.transform.Find("loading").gameObject;

        hero = GameObject.Find("interface").transform.Find("hero").gameObject;

        // Both come from the "Menu" root. shop is the parent searched by path for the free item
        // and gem buttons, and emup_pop and close() reactivate equipment.
        equipment = GameObject.Find("Menu").transform.Find("bg4").gameObject;
        shop= GameObject.Find("Menu").transform.Find("bg5").gameObject;

        soundmanager = GameObject.Find("SoundManager");
        Soundmanager.instance.SoundStart();
        // The step is read after the singleton setup above and before the switch below, which
        // depends on it.
        step = MainManager.instance.step.step;
        Attendance.instance.Attendance_Setting();
        Offine_Stone.instance.Offine_Stone_Setting();
        Achievements.instance.Achievements_Setting();
        // Push is enabled unconditionally at this point. The later sound() calls pass the restored
        // Notification value to the same setting.
        AdsMgr.Instance.SetEnablePush(true);
        // Each of "1" to "6" hands the step to the Tutorial component on this GameObject. Any
        // other value, including "0" and "skip", starts nothing here.
        switch (step)
        {
            case "1":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);

                break;
            case "2":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);
                break;
            case "3":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);
                break;
            case "4":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);
                break;
            case "5":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);
                break;
            case "6":
                gameObject.GetComponent<Tutorial>().StartTutorial(step);
                break;
            default:
                break;
        }


        // Both branches yield the stored float, or 1 when the key is missing. For example, on a
        // first launch sound_v becomes 1 and music plays at full volume.
        if (PlayerPrefs.HasKey("soundOnOff").Equals(false))
        {
            sound_v = PlayerPrefs.GetFloat("soundOnOff", 1);
            

        }
        else
        {
            
            sound_v = PlayerPrefs.GetFloat("soundOnOff");
        }
        // sound() applies music, effects and notifications together. effet_v has not been read
        // from prefs yet at this call, so the effect volumes are applied again by the call after
        // the next block.
        sound();

        if (PlayerPrefs.HasKey("effetOnOff").Equals(false))
        {
            effet_v = PlayerPrefs.GetFloat("effetOnOff", 1);
            
        }
        else
        {
            
            effet_v = PlayerPrefs.GetFloat("effetOnOff");
        }
        sound();
        // A missing key means notifications on. An existing key is compared against "True" below.
        if (PlayerPrefs.HasKey("Notification").Equals(false))
        {
            notification_b = PlayerPrefs.GetString("Notification", "true");
            Notification = true;
        }
        else
        {
            notification_b = PlayerPrefs.GetString("Notification");
            if(notification_b.Equals("True"))
            {
                Notification = true;
                sound();
            }
            else
            {

                Notification = false;
                sound();
            }
        }
        // Started by name, so the string must match the method name. StopCoroutine("backbtn") is
        // the matching way to stop it.
        StartCoroutine("backbtn");
    }
    /// <summary>
    /// Pushes the current values to every audio target and indicator. The effect volume goes to
    /// eight singletons' audio sources, and to Hero_skill2 only while the hero's skill2 object is
    /// active; otherwise that source keeps its previous volume.
    /// </summary>
    public void sound()
    {
        // Float equality against the integer 1 promoted to 1f. A value such as 0.5 matches neither
        // branch.
        if (sound_v.Equals(1))
        {

            Soundmanager.instance.audioSource.volume = sound_v;
            SoundOn.SetActive(true);
            Soundoff.SetActive(false);

            
        }
        else if (sound_v.Equals(0))
        {
           
            Soundmanager.instance.audioSource.volume = sound_v;
            Soundoff.SetActive(true);
            SoundOn.SetActive(false);
            
        }
        if (effet_v.Equals(1))
        {

            Hero.instance.audioSource.volume = effet_v;
            Skill_Item_Cool.instance.audioSource.volume = effet_v;
            MonManager.instance.audioSource.volume = effet_v;
            Party.instance.audioSource.volume = effet_v;
            colleague.instance.audioSource.volume = effet_v;
            HeroManager.instance.audioSource.volume = effet_v;
            Achievements.instance.audioSource.volume =effet_v;
            menu.instance.audioSource.volume = effet_v;
            if (Hero.instance.hero_skill2.activeSelf)
            {
                Hero_skill2.instance.audioSource.volume =effet_v;
            }
            E_SoundOn.SetActive(true);
            E_Soundoff.SetActive(false);
        }
        else if (effet_v.Equals(0))
        {
            Hero.instance.audioSource.volume = effet_v;
            Skill_Item_Cool.instance.audioSource.volume = effet_v;
            MonManager.instance.audioSource.volume = effet_v;
            Party.instance.audioSource.volume = effet_v;
            colleague.instance.audioSource.volume = effet_v;
            HeroManager.instance.audioSource.volume = effet_v;
            Achievements.instance.audioSource.volume = effet_v;
            menu.instance.audioSource.volume = effet_v;

            if (Hero.instance.hero_skill2.activeSelf)
            {
                Hero_skill2.instance.audioSource.volume = effet_v;
            }
            E_Soundoff.SetActive(true);
            E_SoundOn.SetActive(false);
        }

        // Runs on every call, so each call to sound() also re-sends the push setting to AdsMgr.
        if (Notification)
        {
            AdsMgr.Instance.SetEnablePush(Notification);
            NotificationOn.SetActive(true);
            NotificationOff.SetActive(false);
        }
        else
        {
            AdsMgr.Instance.SetEnablePush(Notification);
            NotificationOff.SetActive(true);
            NotificationOn.SetActive(false);
        }
    }
    /// <summary>
    /// Opens only; closing goes through close(). Calling ResetToBeginning before PlayForward makes
    /// the scale tween replay from its start on each open, the same pattern every panel opener here
    /// uses.
    /// </summary>
    public void setting_pop()
    {
        if (setting.activeSelf.Equals(false))
        {

            setting.GetComponent<TweenScale>().ResetToBeginning();
            setting.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            setting.SetActive(true);
        }
    }


    /// <summary>
    /// Flips sound_v between 0 and 1 and applies it to the music source and indicators at once. Any
    /// other value is left as it is.
    /// </summary>
    public void soundonoff()
    {
        if (sound_v.Equals(0))
        {
            sound_v = 1;
            Soundmanager.instance.audioSource.volume = sound_v;
            SoundOn.SetActive(true);
            Soundoff.SetActive(false);

        }

        else if (sound_v.Equals(1))
        {
            sound_v = 0;
            Soundmanager.instance.audioSource.volume = sound_v;
            Soundoff.SetActive(true);
            SoundOn.SetActive(false);
        }

    }

    /// <summary>
    /// The effect counterpart of soundonoff. It updates the same audio sources as sound(),
    /// including the Hero_skill2 condition.
    /// </summary>
    public void E_soundonoff()
    {
        if (effet_v.Equals(0))
        {
            effet_v = 1;
            Hero.instance.audioSource.volume = effet_v;
            Skill_Item_Cool.instance.audioSource.volume = effet_v;
            MonManager.instance.audioSource.volume = effet_v;
            Party.instance.audioSource.volume = effet_v;
            colleague.instance.audioSource.volume = effet_v;
            HeroManager.instance.audioSource.volume = effet_v;
            Achievements.instance.audioSource.volume = effet_v;
            menu.instance.audioSource.volume = effet_v;
            if (Hero.instance.hero_skill2.activeSelf)
            {
                Hero_skill2.instance.audioSource.volume = effet_v;
            }
            E_SoundOn.SetActive(true);
            E_Soundoff.SetActive(false);

        }

        else if (effet_v.Equals(1))
        {
            
            effet_v = 0;
            Hero.instance.audioSource.volume = effet_v;
            Skill_Item_Cool.instance.audioSource.volume = effet_v;
            MonManager.instance.audioSource.volume = effet_v;
            Party.instance.audioSource.volume = effet_v;
            colleague.instance.audioSource.volume = effet_v;
            HeroManager.instance.audioSource.volume = effet_v;
            Achievements.instance.audioSource.volume = effet_v;
            menu.instance.audioSource.volume = effet_v;
            if (Hero.instance.hero_skill2.activeSelf)
            {
                Hero_skill2.instance.audioSource.volume = effet_v;
            }
            E_Soundoff.SetActive(true);
            E_SoundOn.SetActive(false);
        }

    }

    /// <summary>
    /// Flips Notification and forwards the new value to AdsMgr push before swapping the indicators.
    /// </summary>
    public void NotificationOnOff()
    {
        if (Notification)
        {
            Notification = false;
            AdsMgr.Instance.SetEnablePush(Notification);
            NotificationOff.SetActive(true);
            NotificationOn.SetActive(false);
        }
        else
        {
            Notification = true;
            AdsMgr.Instance.SetEnablePush(Notification);
            NotificationOn.SetActive(true);
            NotificationOff.SetActive(false);
        }
    }

    /// <summary>
    /// Opens a fixed external address with Application.OpenURL, which hands it to the system
    /// browser or handler.
    /// </summary>
    public void katalk()
    {
        string url = "http://chat.example/channel";
        Application.OpenURL(url);
    }

    public void review()
    {
        string url = "http://review.example/app";
        Application.OpenURL(url);
    }

    /// <summary>
    /// Delegates sign-in entirely to GoogleManager.
    /// </summary>
    public void google()
    {
        GoogleManager.Instance.googleSign();
    }

    /// <summary>
    /// Opens the mailbox and asks Post to request mail. Loding_pop is a toggle and normally shows
    /// the loader here; only another Loding_pop call hides it.
    /// </summary>
    public void post_pop()
    {
        if (post.activeSelf.Equals(false))
        {

            post.GetComponent<TweenScale>().ResetToBeginning();
            post.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            post.SetActive(true);
            gameObject.GetComponent<Post>().Post_setting();
            Loding_pop();
        }
    }

    /// <summary>
    /// Opens only; close() hides it along with popbg.
    /// </summary>
    public void achievements_pop()
    {
        if (achievements.activeSelf.Equals(false))
        {
            achievements.GetComponent<TweenScale>().ResetToBeginning();
            achievements.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            achievements.SetActive(true);
        }
    }

    public void simulation_pop()
    {
        if (simulation.activeSelf.Equals(false))
        {
            simulation.GetComponent<TweenScale>().ResetToBeginning();
            simulation.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            simulation.SetActive(true);
        }
    }



    /// <summary>
    /// Assigned in Start from the "alarm_contents" child of each alarm panel.
    /// </summary>
    public UILabel alarm_content,alarm_content_;
    /// <summary>
    /// A toggle. It never touches popbg because the alarm sits under the "Loding" root, so it can
    /// appear over another open panel without changing the dim background.
    /// </summary>
    public void alarm_pop()
    {
        if (alarm.activeSelf.Equals(false))
        {
            alarm.GetComponent<TweenScale>().ResetToBeginning();
            alarm.GetComponent<TweenScale>().PlayForward();
            alarm.SetActive(true);
        }
        else
        {
            alarm.SetActive(false);
        }
    }
    /// <summary>
    /// The same toggle for the second alarm panel. close() does not handle this panel.
    /// </summary>
    public void alarm_pop_()
    {
        if (alarm_.activeSelf.Equals(false))
        {
            alarm_.GetComponent<TweenScale>().ResetToBeginning();
            alarm_.GetComponent<TweenScale>().PlayForward();
            alarm_.SetActive(true);
        }
        else
        {
            alarm_.SetActive(false);
        }
    }

    /// <summary>
    /// Application.Quit has no effect in the Unity editor.
    /// </summary>
    public void Application_Quit()
    {
        Application.Quit();
    }

    public void revive_pop()
    {
        if (revive.activeSelf.Equals(false))
        {
            revive.GetComponent<TweenScale>().ResetToBeginning();
            revive.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            revive.SetActive(true);
        }
    }

    public void special_shop_pop()
    {
        if (special_shop.activeSelf.Equals(false))
        {
            special_shop.GetComponent<TweenScale>().ResetToBeginning();
            special_shop.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            special_shop.SetActive(true);
        }
    }

    /// <summary>
    /// Swaps the special shop panel for the box panel and leaves popbg in its current state. Only
    /// the box appears in close(), after special_shop.
    /// </summary>
    public void special_box_pop()
    {
        if (special_box.activeSelf.Equals(false))
        {
            special_box.GetComponent<TweenScale>().ResetToBeginning();
            special_box.GetComponent<TweenScale>().PlayForward();
            special_shop.SetActive(false);

            special_box.SetActive(true);
        }
    }

    /// <summary>
    /// The first call opens the hero panel. A call while it is open swaps it for the nickname panel
    /// with popbg still on; close() on the nickname panel brings the hero panel back.
    /// </summary>
    public void hero_pop()
    {
        if (hero_if.activeSelf.Equals(false))
        {
            hero_if.GetComponent<TweenScale>().ResetToBeginning();
            hero_if.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            hero_if.SetActive(true);
        }
        else
        {
            nickname.GetComponent<TweenScale>().ResetToBeginning();
            nickname.GetComponent<TweenScale>().PlayForward();
            hero_if.SetActive(false);

            nickname.SetActive(true);
        }
    }

    /// <summary>
    /// A second call does what close() does for this panel: it hides the panel and popbg and shows
    /// the equipment menu again.
    /// </summary>
    public void emup_pop()
    {
        if (emup.activeSelf.Equals(false))
        {
            emup.GetComponent<TweenScale>().ResetToBeginning();
            emup.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            emup.SetActive(true);
        }
        else
        {
            emup.SetActive(false);
            popbg.SetActive(false);
            equipment.SetActive(true);
        }
    }

    /// <summary>
    /// A second call requests the "freebox" ad view from MainManager, closes the panel and toggles
    /// the loader.
    /// </summary>
    public void ads_pop()
    {
        if (ads.activeSelf.Equals(false))
        {
            ads.GetComponent<TweenScale>().ResetToBeginning();
            ads.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            ads.SetActive(true);
        }
        else
        {
            MainManager.instance.AdsView("freebox");
            ads.SetActive(false);
            popbg.SetActive(false);
            Loding_pop();
        }
    }

    /// <summary>
    /// If goods.skipTime parses to a value above zero, for example "3", the reward is requested
    /// with "freeboxwatch" and no ad is shown. "0" takes the ad path. double.Parse throws on text
    /// that is not a number.
    /// </summary>
    public void ads_on()
    {
        
        if (double.Parse(MainManager.instance.goods.skipTime) > 0)
        {
            
            MainManager.instance.AdsView("freeboxwatch");
            Loding_pop();
        }
        else
        {
            // With no ad available, the panel closes and the alarm is shown directly through
            // SetActive, without its tween, carrying a fixed Korean notice.
            if (AdsMgr.Instance.CheckAds())
            {
                AdsMgr.Instance.ShowAd("freeboxwatch");
                ads.SetActive(false);
                popbg.SetActive(false);
            }
            else
            {
                ads.SetActive(false);
                popbg.SetActive(false);
                alarm.SetActive(true);

                alarm_content.text = "시청 할 수 있는 광고가 없습니다.";
            }
          
        }
    }


    /// <summary>
    /// A toggle; the ad itself starts from ads_item_on.
    /// </summary>
    public void ads_pop_item()
    {
        if (ads_item.activeSelf)
        {
            ads_item.SetActive(false);
            popbg.SetActive(false);


        }
        else
        {
            ads_item.GetComponent<TweenScale>().ResetToBeginning();
            ads_item.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            ads_item.SetActive(true);
        }
    }

    /// <summary>
    /// Use_ads[0] marks the free shop item as used, its cooldown starts and its shop button is
    /// disabled at once. All happen when the ad starts, not after it completes.
    /// </summary>
    public void ads_item_on()
    {

        if (AdsMgr.Instance.CheckAds())
        {
            AdsMgr.Instance.ShowAd("item");
            gameObject.GetComponent<ItemManager>().Use_ads[0]=true;
            gameObject.GetComponent<ItemManager>().ads_timef[0] = 28800;
            // The path from shop down to "btn" must match the scene hierarchy. Disabling the
            // UIButton component stops clicks while the button stays visible.
            shop.transform.Find("normal_scroll_view").transform.Find("Grid").transform.Find("shop_free_item").transform.Find("btn").GetComponent<UIButton>().enabled = false;
            
            ads_item.SetActive(false);
            popbg.SetActive(false);
        }else
        {
            ads_item.SetActive(false);
            popbg.SetActive(false);
            alarm.SetActive(true);

            alarm_content.text = "시청 할 수 있는 광고가 없습니다.";
        }
    }

    public void ads_pop_gem()
    {
        if (ads_gem.activeSelf)
        {
            ads_gem.SetActive(false);
            popbg.SetActive(false);
        }
        else
        {
            ads_gem.GetComponent<TweenScale>().ResetToBeginning();
            ads_gem.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            ads_gem.SetActive(true);
        }
    }

    /// <summary>
    /// Mirrors ads_item_on for the gem slot. It writes index 1 of Use_ads and ads_timef (7200),
    /// then disables the button under "jam_scroll_view".
    /// </summary>
    public void ads_gem_on()
    {

        if (AdsMgr.Instance.CheckAds())
        {
            AdsMgr.Instance.ShowAd("gem");
            gameObject.GetComponent<ItemManager>().Use_ads[1] = true;
            gameObject.GetComponent<ItemManager>().ads_timef[1] = 7200;
            shop.transform.Find("jam_scroll_view").transform.Find("Grid").transform.Find("shop_free_gem").transform.Find("btn").GetComponent<UIButton>().enabled = false;
            ads_gem.SetActive(false);
            popbg.SetActive(false);
        }
        else
        {
            ads_gem.SetActive(false);
            popbg.SetActive(false);
            alarm.SetActive(true);

            alarm_content.text = "시청 할 수 있는 광고가 없습니다.";
        }
    }


    /// <summary>
    /// Only asks MainManager to save; showing and hiding the end panel happens in backbtn and
    /// close().
    /// </summary>
    public void end_pop()
    {

        MainManager.instance.EndSaveUser();
    }

    public void jem_pop()
    {
        if (jem.activeSelf.Equals(false))
        {
            jem.GetComponent<TweenScale>().ResetToBeginning();
            jem.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            jem.SetActive(true);
        }
        else
        {
            jem.SetActive(false);
            popbg.SetActive(false);
        }

    }

    /// <summary>
    /// Opened from settings. It hides the settings panel while the coupon panel is open, and a
    /// second call swaps them back with popbg still on.
    /// </summary>
    public void coupon_pop()
    {
        if (coupon.activeSelf.Equals(false))
        {
            setting.SetActive(false);


            coupon.GetComponent<TweenScale>().ResetToBeginning();
            coupon.GetComponent<TweenScale>().PlayForward();
            popbg.SetActive(true);
            coupon.SetActive(true);
        }
        else
        {
            coupon.SetActive(false);
            setting.SetActive(true);

        }

    }

    /// <summary>
    /// Opening saves the user, marks attendance received, grants reward i with code 13 and shows
    /// the loader. A reward due while it is open is claimed too; "ok" closes it, and then a player
    /// still on step "0" is offered the tutorial.
    /// </summary>
    public void attendance_pop(string i)
    {
        if (attendance.activeSelf.Equals(false))
        {
            attendance.GetComponent<TweenScale>().ResetToBeginning();
            attendance.GetComponent<TweenScale>().PlayForward();
            MainManager.instance.saveUser();
            popbg.SetActive(true);
            attendance.SetActive(true);
            Attendance.instance.received();
            MainManager.instance.GetReward(i, 13);
            Loding_pop();
        }
        else if (!i.Equals("ok"))
        {
            MainManager.instance.GetReward(i, 13);
            Loding_pop();
        }
        else
        {
            attendance.SetActive(false);
            popbg.SetActive(false);


            if (step.Equals("0"))
            {
                tutorial.GetComponent<TweenScale>().ResetToBeginning();
                tutorial.GetComponent<TweenScale>().PlayForward();
                popbg.SetActive(true);
                tutorial.SetActive(true);
            }
        }

    }

    /// <summary>
    /// step moves off "0" so the offer is not shown again after a later attendance close.
    /// </summary>
    public void tutorial_pop()
    {
        if(step.Equals("0"))
        {
            step = "1";
        }
        // Always starts from "1", whatever step held before this call.
        gameObject.GetComponent<Tutorial>().StartTutorial("1");
        tutorial.SetActive(false);
        popbg.SetActive(false);
    }

    /// <summary>
    /// Declining stores step "skip", which matches no case in Start, so no tutorial is resumed on
    /// later launches, and the offer is not shown again after a later attendance close.
    /// </summary>
    public void tutorial_No()
    {
        step = "skip";
        MainManager.instance.SaveStep("skip");
        tutorial.SetActive(false);
        popbg.SetActive(false);
    }

    /// <summary>
    /// The on or off state is read from lo_bg alone, and lo_loading follows it. Every call that
    /// shows the loader needs one matching call to hide it; an extra call inverts the state.
    /// </summary>
    public void Loding_pop()
    {
        if (lo_bg.activeSelf.Equals(false))
        {
            lo_bg.SetActive(true);
            lo_loading.SetActive(true);
        }
        else
        {
            lo_loading.SetActive(false);
            lo_bg.SetActive(false);
        }
    }
    /// <summary>
    /// Closes only the first open panel, in this order: end, setting, post, achievements, alarm,
    /// revive, special_shop, special_box, hero_if, nickname, emup, ads, simulation, jem,
    /// attendance, coupon. alarm_, ads_item, ads_gem and tutorial are closed only by their own
    /// methods.
    /// </summary>
    public void close()
    {

        if (end.activeSelf)
        {

            end.SetActive(false);
            popbg.SetActive(false);
            
        }
        else if (setting.activeSelf)
        {
            
            setting.SetActive(false);
            popbg.SetActive(false);
        }
        else if (post.activeSelf)
        {
            
            // Post_Making appends a new row each time mail is listed, so the tagged rows are
            // destroyed here to keep reopening from stacking duplicates. FindGameObjectsWithTag
            // returns only active objects.
            GameObject[] p_objs = GameObject.FindGameObjectsWithTag("post");

            for(int i=0; i<p_objs.Length;i++)
            {
                Destroy(p_objs[i].gameObject);
            }
            post.SetActive(false);
            popbg.SetActive(false);
        }
        else if (achievements.activeSelf)
        {
            
            achievements.SetActive(false);
            popbg.SetActive(false);
        }
        else if (alarm.activeSelf)
        {

            alarm.SetActive(false);
            
        }
        else if (revive.activeSelf)
        {
            
            revive.SetActive(false);
            popbg.SetActive(false);
        }
        else if (special_shop.activeSelf)
        {
            
            special_shop.SetActive(false);
            popbg.SetActive(false);
        }
        else if (special_box.activeSelf)
        {
            special_box.SetActive(false);
            popbg.SetActive(false);
        }
        else if (hero_if.activeSelf)
        {
            
            hero_if.SetActive(false);
            popbg.SetActive(false);
        }
        else if (nickname.activeSelf)
        {
            
            // Steps back to the hero panel rather than the scene, leaving popbg on.
            nickname.SetActive(false);
            hero_if.SetActive(true);
        }
        else if (emup.activeSelf)
        {
                       
            emup.SetActive(false);
            popbg.SetActive(false);
            equipment.SetActive(true);
        }
        else if (ads.activeSelf)
        {
            
            ads.SetActive(false);
            popbg.SetActive(false);
        }
        else if (simulation.activeSelf)
        {
            
            simulation.SetActive(false);
            popbg.SetActive(false);
        }
        else if (jem.activeSelf)
        {
            
            jem.SetActive(false);
            popbg.SetActive(false);
        }
        else if (attendance.activeSelf)
        {
            
            attendance.SetActive(false);
            popbg.SetActive(false);
        }
        else if (coupon.activeSelf)
        {

            coupon.SetActive(false);
            setting.SetActive(true);
        }
        


    }

    
    /// <summary>
    /// Polls once per frame. GetKey stays true while a key is held: the activeSelf check keeps the
    /// end panel from restarting its tween, but Home and Menu call Home_Menu on every held frame.
    /// On Android, the Back button arrives as Escape.
    /// </summary>
    IEnumerator backbtn()
    {
        while(true)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                if (Input.GetKey(KeyCode.Escape))
                {
                    if (end.activeSelf.Equals(false))
                    {
                        end.GetComponent<TweenScale>().ResetToBeginning();
                        end.GetComponent<TweenScale>().PlayForward();
                        popbg.SetActive(true);
                        end.SetActive(true);
                    }
                    
                }

                else if (Input.GetKey(KeyCode.Home))
                {

                    MainManager.instance.Home_Menu();
                }

                else if (Input.GetKey(KeyCode.Menu))
                {

                    MainManager.instance.Home_Menu();
                }
            }
            else
            {

                if (Input.GetKey(KeyCode.Escape))
                {
                    if (end.activeSelf.Equals(false))
                    {
                        end.GetComponent<TweenScale>().ResetToBeginning();
                        end.GetComponent<TweenScale>().PlayForward();
                        popbg.SetActive(true);
                        end.SetActive(true);
                    }
                }
            }
            // Waits one frame. The loop has no exit and runs until the object is disabled or
            // destroyed, which stops its coroutines.
            yield return null;
        }
    }
}
