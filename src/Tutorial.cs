/*
 * Drives a six-step tutorial as a state machine. StartTutorial finds the scene objects, disables
 * the ten menu buttons, collects twelve hand pointers and thirteen tooltips, marks the requested
 * step and runs its setup, then starts a coroutine that polls every frame. The coroutine acts on
 * the first set flag in check_step, watching achievement counters, open menu panels and popups,
 * the stage number and flags set by other components. When a step's goal is met it saves the next
 * step through MainManager, clears its own flag and calls the next step's setup. check_1 and
 * check3_1..check3_3 track sub-stages inside steps 1 and 3, and the final step turns all buttons
 * back on and ends the loop.
 */
using UnityEngine;
using System.Collections;
using GameSparks.Core;

public class Tutorial : MonoBehaviour {
    static Tutorial m_Instance;
    public static Tutorial instance {
        get {
            if (m_Instance == null)
                m_Instance = FindObjectOfType(typeof(Tutorial)) as Tutorial;
            return m_Instance;
        }
    }

    /// <summary>
    /// Filled by StartTutorial through name lookups; GameObject.Find returns null for a missing
    /// name, so the chained Find calls would then fail.
    /// </summary>
    GameObject mainManager, gameManager, monManager, clickManager, skill, popup, heroManager, tutorial, meun;

    /// <summary>
    /// UIButton components of menu.btnoff. Steps re-enable only indices 0 and 1; all ten come back
    /// on only when the last step finishes.
    /// </summary>
    UIButton[] btnoff = new UIButton[10];

    public GameObject[] hend = new GameObject[12];
    public GameObject[] tooltips = new GameObject[13];

    /// <summary>
    /// Kept so the final step can stop the coroutine that is running it.
    /// </summary>
    Coroutine stop_co;

    /// <summary>
    /// Sub-stages of step 3, advanced in order by stepchack: hero popup, nickname popup, then
    /// waiting for nick_Name.
    /// </summary>
    bool check3_1;
    bool check3_2;
    bool check3_3;
    public bool nick_Name;
    public bool achievement;
    /// <summary>
    /// Set by Step5 and required by step 5's branch in stepchack.
    /// </summary>
    bool check5;

    /// <summary>
    /// Sub-stages of step 1 (tap count, fever, treasure). StartTutorial resets them to the first
    /// stage on each call.
    /// </summary>
    public bool[] check_1 = new bool[3];
    /// <summary>
    /// One flag per step. stepchack handles only the first true flag in index order, so a lower
    /// flag left set would hold back later steps.
    /// </summary>
    public bool[] check_step = new bool[6];
    /// <summary>
    /// Cleared by Step1. While check_1[1] is current, the fever sub-stage moves on once this is
    /// true on a frame where Touchevent.fever is false.
    /// </summary>
    public bool fever_off;

    string step;
    /// <summary>
    /// step is the saved progress, "1" to "6". Any other value runs no step setup, but the polling
    /// coroutine still starts and idles unless a check_step flag is already set.
    /// </summary>
    public void StartTutorial(string step) {
        mainManager = GameObject.Find("MainManager");
        gameManager = GameObject.Find("GameManager");
        popup = GameObject.Find("popup");
        heroManager = GameObject.Find("HeroManager");
        monManager = GameObject.Find("interface").transform.Find("mon").gameObject;
        clickManager = GameObject.Find("ClickManager");
        skill = GameObject.Find("interface").transform.Find("skill").gameObject;
        meun = GameObject.Find("Menu");
        tutorial = GameObject.Find("tutorial");

        this.step = step;

        for (int i = 0; i < btnoff.Length; i++) {
            // Each step turns buttons 0 and 1 back on as needed.
            btnoff[i] = gameManager.GetComponent<menu>().btnoff[i].GetComponent<UIButton>();
            btnoff[i].enabled = false;
        }

        for (int i = 0; i < hend.Length; i++) {
            // Children are named from 1, so hend[i] is "hand" + (i + 1); for example, hend[0] is
            // hand1 and tooltips[12] is tooltip13.
            hend[i] = tutorial.transform.Find("hands").transform.Find("hand" + (1 + i)).gameObject;
        }
        for (int i = 0; i < tooltips.Length; i++) {
            tooltips[i] = tutorial.transform.Find("tooltips").transform.Find("tooltip" + (1 + i)).gameObject;
        }
        check_1[0] = true;
        check_1[1] = false;
        check_1[2] = false;

        // Each case sets its flag, then calls a step method that sets the same flag again.
        switch (step) {
            case "1":
                check_step[0] = true;
                Step1();
                break;
            case "2":
                check_step[1] = true;
                Step2();
                break;
            case "3":
                check_step[2] = true;
                Step3();
                break;
            case "4":
                check_step[3] = true;
                Step4();
                break;
            case "5":
                check_step[4] = true;
                Step5();
                break;
            case "6":
                check_step[5] = true;
                Step6();
                break;
            default:
                break;
        }
        stop_co = StartCoroutine(stepchack());
    }

    void Step1() // 영웅들의 맥주를 탭하여 골드를 얻어보세요.
    {
        hend[0].SetActive(true);
        tooltips[0].SetActive(true);

        check_step[0] = true;
        fever_off = false;
    }
    void Step2() // 효율적인 마나 채굴을 위해 동료를 소집하세요.
    {
        btnoff[1].enabled = true;
        tooltips[4].SetActive(true);
        hend[2].SetActive(true);

        check_step[1] = true;
    }
    void Step3() // 영웅들을 성장 시킬 수 있습니다.
    {
        btnoff[0].enabled = true;
        btnoff[1].enabled = true;
        hend[4].SetActive(true);

        check3_1 = true;
        check3_2 = false;
        check3_3 = false;

        check_step[2] = true;
    }
    void Step4() // 챕터를 진행할 수 있습니다.
    {
        btnoff[0].enabled = true;
        btnoff[1].enabled = true;
        tooltips[7].SetActive(true);

        check_step[3] = true;
    }
    void Step5()
    {
        tooltips[7].SetActive(false);
        btnoff[0].enabled = true;
        btnoff[1].enabled = true;
        hend[4].SetActive(true);

        check5 = true;
        check_step[4] = true;
    }
    void Step6()//업적
    {
        btnoff[0].enabled = true;
        btnoff[1].enabled = true;

        check_step[5] = true;
    }

    /// <summary>
    /// Polls once per frame through yield return null. Within a step, hints are switched on and off
    /// based on the live UI state each frame, and the step advances once its goal condition holds.
    /// </summary>
    IEnumerator stepchack() {
        while (true) {
            if (check_step[0]) // 영웅들의 맥주를 탭하세요
            {
                if (check_1[0]) // 탭하여 업적 값 1 이상
                {
                    // Counter 0 must reach 3 before tooltips[1] replaces tooltips[0].
                    if (gameManager.GetComponent<Achievements>().Achievements_num[0] >= 3) {
                        tooltips[0].SetActive(false);
                        tooltips[1].SetActive(true);

                        check_1[0] = false;
                        check_1[1] = true;
                    }
                }
                else if (check_1[1]) // 피버
                {
                    // The fever tooltip shows while fever is active. The sub-stage advances only
                    // after fever ends and fever_off is set.
                    if (clickManager.GetComponent<Touchevent>().fever) {
                        tooltips[1].SetActive(false);
                        tooltips[2].SetActive(true);
                    }
                    else {
                        if (fever_off) {
                            check_1[1] = false;
                            check_1[2] = true;
                        }
                    }
                }
                else if (check_1[2])  //보물찾기
                {
                    // Counter 4 brings up hend[1] and tooltips[3]. Counter 6 is tested only inside
                    // this branch, so both counters must be at least 1; if both already are, step
                    // 1 finishes on the same frame.
                    if (gameManager.GetComponent<Achievements>().Achievements_num[4] >= 1) {
                        hend[0].SetActive(false);
                        tooltips[0].SetActive(false);
                        tooltips[2].SetActive(false);

                        hend[1].SetActive(true);
                        tooltips[3].SetActive(true);


                        if (gameManager.GetComponent<Achievements>().Achievements_num[6] >= 1) {
                            hend[0].SetActive(false);
                            tooltips[0].SetActive(false);
                            hend[1].SetActive(false);
                            tooltips[1].SetActive(false);
                            tooltips[3].SetActive(false);

                            //step save
                            MainManager.instance.SaveStep("2");

                            check_step[0] = false;
                            check_1[2] = false;
                            Step2();
                        }
                    }

                }
            }
            else if (check_step[1]) // 효율적인 마나 채굴을 위해 동료를 소집하세요.
            {
                // bg2 is the panel that menu.colleague_tap opens. Step 2 completes only when
                // counter 2 equals exactly 1; until then the hint moves from tooltips[4]/hend[2]
                // to tooltips[5]/hend[3].
                if (meun.transform.Find("bg2").gameObject.activeSelf) {
                    if (gameManager.GetComponent<Achievements>().Achievements_num[2].Equals(1)) {
                        tooltips[5].SetActive(false);
                        hend[3].SetActive(false);
                        MainManager.instance.SaveStep("3");
                        Step3();

                        check_step[1] = false;
                    } else {
                        tooltips[4].SetActive(false);
                        hend[2].SetActive(false);
                        tooltips[5].SetActive(true);
                        hend[3].SetActive(true);
                    }
                }
            }
            else if (check_step[2]) // 영웅들을 성장 시킬 수 있습니다.
            {
                // bg1 is the panel that menu.hero_tap opens. Nothing advances while it is closed.
                if (meun.transform.Find("bg1").gameObject.activeSelf) {
                    if (check3_1) {
                        hend[4].SetActive(false);
                        hend[5].SetActive(true);
                        if (popup.transform.Find("hero_popup").gameObject.activeSelf) {
                            check3_1 = false;
                            check3_2 = true;
                        }
                    } else {
                        if (check3_2) // nickname
                        {
                            hend[5].SetActive(false);
                            hend[6].SetActive(true);
                            tooltips[6].SetActive(true);
                            if (popup.transform.Find("nickname_popup").gameObject.activeSelf) {
                                tooltips[6].SetActive(false);
                                hend[6].SetActive(false);
                                check3_2 = false;
                                check3_3 = true;
                            }

                        } else {
                            // nick_Name is set by Nickname.Save once a nickname is accepted.
                            if (nick_Name) {
                                // Step 3 ends only after a nickname is set and the hero popup is
                                // closed again.
                                if (!popup.transform.Find("hero_popup").gameObject.activeSelf) {
                                    MainManager.instance.SaveStep("4");
                                    Step4();
                                    check_step[2] = false;
                                }
                            }
                        }
                    }

                }
            }
            else if (check_step[3]) // 챕터를 진행할 수 있습니다.
            {
                // tooltips[7] stays up until the popup "bg" opens or stage reaches 5. After that,
                // hend[2] shows only while Rebirth/wh is inactive.
                if (popup.transform.Find("bg").gameObject.activeSelf || monManager.GetComponent<MonManager>().stage >= 5) {
                    tooltips[7].SetActive(false);
                    if (GameObject.Find("Rebirth").transform.Find("wh").gameObject.activeSelf) {
                        hend[2].SetActive(false);
                    } else {
                        hend[2].SetActive(true);
                    }
                } else {
                    tooltips[7].SetActive(true);

                }
                // From stage 5 on, the colleague panel shows the revive hint (tooltips[8]/hend[7])
                // when Party.instance.rebirth_check is true, or the hint set 8/9 otherwise.
                // Closing the panel hides both.
                if (monManager.GetComponent<MonManager>().stage >= 5) {
                    if (meun.transform.Find("bg2").gameObject.activeSelf) {
                        hend[2].SetActive(false);
                        if (Party.instance.rebirth_check) {
                            hend[9].SetActive(false);
                            tooltips[9].SetActive(false);
                            hend[8].SetActive(false);
                            tooltips[8].SetActive(true);
                            hend[7].SetActive(true);
                            if (popup.transform.Find("revive_popup").gameObject.activeSelf) {
                                tooltips[8].SetActive(false);
                                hend[7].SetActive(false);
                            }
                        } else {
                            tooltips[9].SetActive(true);
                            hend[8].SetActive(true);
                            hend[9].SetActive(true);
                        }
                    } else {
                        hend[9].SetActive(false);
                        tooltips[9].SetActive(false);
                        hend[8].SetActive(false);
                        tooltips[8].SetActive(false);
                        hend[7].SetActive(false);
                    }
                } else {
                    // Completion is tested only in this branch, so it needs stage below 5 and
                    // rebirth_ok true on PartyManager's Party component.
                    if (GameObject.Find("PartyManager").GetComponent<Party>().rebirth_ok) {
                        tooltips[8].SetActive(false);
                        hend[7].SetActive(false);
                        hend[2].SetActive(false);

                        MainManager.instance.SaveStep("5");
                        Step5();
                        check_step[3] = false;
                    }
                }
            }
            else if (check_step[4]) //영웅의옷 사용
            {
                if (meun.transform.Find("bg1").gameObject.activeSelf) {
                    if (check5) {
                        hend[4].SetActive(false);
                        tooltips[10].SetActive(true);
                        hend[10].SetActive(true);

                        // Step 5 completes when HeroManager's lv[0] equals exactly 1 while the
                        // hero panel is open.
                        if (heroManager.GetComponent<HeroManager>().lv[0].Equals(1)) {
                            tooltips[9].SetActive(false);
                            hend[9].SetActive(false);

                            tooltips[10].SetActive(false);
                            hend[10].SetActive(false);

                            MainManager.instance.SaveStep("6");
                            Step6();
                            check_step[4] = false;
                        }
                    }
                }
            }
            else if (check_step[5]) //업적
            {
                if (meun.transform.Find("bg1").gameObject.activeSelf) {

                    hend[4].SetActive(false);
                    tooltips[12].SetActive(true);
                    hend[11].SetActive(true);
                    if (popup.transform.Find("achievements_popup").gameObject.activeSelf) {
                        tooltips[12].SetActive(false);
                        hend[11].SetActive(false);

                        // achievement is set by Achievements.GetReward once a reward is claimed;
                        // only then are all menu buttons re-enabled and the loop ends.
                        if (achievement) {
                            // Each button is fetched again from menu before enabling, so all ten
                            // come back on even if btnoff was changed.
                            for (int i = 0; i < btnoff.Length; i++) {
                                btnoff[i] = gameManager.GetComponent<menu>().btnoff[i].GetComponent<UIButton>();
                                btnoff[i].enabled = true;
                            }


                            // Saves a value outside "1" to "6", so passing it to a later
                            // StartTutorial matches no case and starts no step.
                            MainManager.instance.SaveStep("doen");
                            check_step[5] = false;
                            StopCoroutine(stop_co);
                            yield break;
                        }
                    }
                } else {
                    // Outside the hero panel, hend[4] (the pointer that Step3 and Step5 also show)
                    // points back toward opening it.
                    tooltips[12].SetActive(true);
                    hend[4].SetActive(true);
                }
            }
            yield return null;
        }
    }

}
