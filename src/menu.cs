/*
 * Runs the bottom menu's five panels (bg1 to bg5 under Menu) and their sub-tabs. Each panel tap
 * switches straight to its panel if another one is open, plays ac[0] then opens and slides it in
 * if none is open, or plays ac[1] and closes it if it is already open. btnon and btnoff hold a
 * paired on/off object per button index, and Btn_on_off keeps the pairs matched to the open panel.
 * Sub-tab references (party and colleague views, normal, jam and bundle shops) are assigned only
 * when their panel opens, so a sub-tab tap needs that panel to have been opened first.
 */
using UnityEngine;

public class menu : MonoBehaviour {
    static menu m_Instance;
    public static menu instance {
        get {
            if (m_Instance == null)
                m_Instance = FindObjectOfType(typeof(menu)) as menu;
            return m_Instance;
        }
    }

    public AudioSource audioSource;
    public AudioClip[] ac = new AudioClip[2];

    /// <summary>
    /// Tween end and start points: a panel slides from downpos (y -2082) up to uppos (y -987).
    /// </summary>
    private Vector3 uppos = new Vector3(6, -987, 0);
    private Vector3 downpos = new Vector3(6, -2082, 0);

    public GameObject heropop, colleauepop, colleauebtn, partybtn, castlepop, equipmentpop, shoppop, normal_shop, jam_shop, bundle_shop;

    /// <summary>
    /// Indices 0 to 4 are the main buttons in panel order (hero, colleague, castle, equipment,
    /// shop), 5 and 6 are the colleague sub-tabs, and 7 to 9 are the shop sub-tabs. Tutorial also
    /// reads UIButton components from btnoff.
    /// </summary>
    public GameObject[] btnon = new GameObject[10];
    public GameObject[] btnoff = new GameObject[10];

    void Start() {
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1;

        // Assigned on every Start, replacing any Inspector values for these five fields.
        heropop = GameObject.Find("Menu").transform.Find("bg1").gameObject;
        colleauepop = GameObject.Find("Menu").transform.Find("bg2").gameObject;
        castlepop = GameObject.Find("Menu").transform.Find("bg3").gameObject;
        equipmentpop = GameObject.Find("Menu").transform.Find("bg4").gameObject;
        shoppop = GameObject.Find("Menu").transform.Find("bg5").gameObject;
    }

    public void hero_tap() {
        // Switching directly from another panel plays no sound and no slide-in; it swaps panels in
        // place.
        if (colleauepop.activeSelf.Equals(true) || castlepop.activeSelf.Equals(true) ||
            equipmentpop.activeSelf.Equals(true) || shoppop.activeSelf.Equals(true)) {

            // The first argument is the tapped button's index and the other four are the rest, so
            // all five button pairs are updated.
            Btn_on_off(0, 1, 2, 3, 4);

            heropop.SetActive(true);
            colleauepop.SetActive(false);
            castlepop.SetActive(false);
            equipmentpop.SetActive(false);
            shoppop.SetActive(false);

        }
        else if (heropop.activeSelf.Equals(false)) {
            audioSource.clip = ac[0];
            audioSource.Play();

            Btn_on_off(0, 1, 2, 3, 4);

            heropop.SetActive(true);
            tween(heropop);
            
        }
        else {
            audioSource.clip = ac[1];
            audioSource.Play();

            Btn_on_off(0, 1, 2, 3, 4);

            heropop.SetActive(false);
        }


    }

    public void colleague_tap() {
        if (heropop.activeSelf.Equals(true) || castlepop.activeSelf.Equals(true) ||
            equipmentpop.activeSelf.Equals(true) || shoppop.activeSelf.Equals(true)) {

            Btn_on_off(1, 2, 3, 4, 0);

            colleauepop.SetActive(true);
            heropop.SetActive(false);
            castlepop.SetActive(false);
            equipmentpop.SetActive(false);
            shoppop.SetActive(false);

            // Found again each time the panel opens; party_tap and colleaue_tap rely on these
            // being set.
            partybtn = colleauepop.transform.Find("party_scroll_View").gameObject;
            colleauebtn = colleauepop.transform.Find("colleague_scroll_View").gameObject;
        }
        else if (colleauepop.activeSelf.Equals(false)) {
            audioSource.clip = ac[0];
            audioSource.Play();

            Btn_on_off(1, 2, 3, 4, 0);

            colleauepop.SetActive(true);
            tween(colleauepop);
            partybtn = colleauepop.transform.Find("party_scroll_View").gameObject;
            colleauebtn = colleauepop.transform.Find("colleague_scroll_View").gameObject;
        }
        else {
            audioSource.clip = ac[1];
            audioSource.Play();

            Btn_on_off(1, 2, 3, 4, 0);

            colleauepop.SetActive(false);
        }

    }

    public void party_tap() {
        // Acts only when the party view is hidden. It shows that view, hides the colleague list
        // and sets the tab objects 5 and 6.
        if (partybtn.activeSelf.Equals(false)) {
            btnon[6].SetActive(true);
            btnon[5].SetActive(false);
            btnoff[5].SetActive(true);
            partybtn.SetActive(true);
            colleauebtn.SetActive(false);
        }
    }

    public void colleaue_tap() {
        if (colleauebtn.activeSelf.Equals(false)) {
            btnon[5].SetActive(true);
            btnon[6].SetActive(false);
            btnoff[6].SetActive(true);
            colleauebtn.SetActive(true);
            partybtn.SetActive(false);
        }
    }


    public void monorch_castle_tap() {
        if (heropop.activeSelf.Equals(true) || colleauepop.activeSelf.Equals(true) ||
           equipmentpop.activeSelf.Equals(true) || shoppop.activeSelf.Equals(true)) {

            Btn_on_off(2, 0, 1, 3, 4);

            castlepop.SetActive(true);
            heropop.SetActive(false);
            colleauepop.SetActive(false);
            equipmentpop.SetActive(false);
            shoppop.SetActive(false);

        }
        else if (castlepop.activeSelf.Equals(false)) {
            audioSource.clip = ac[0];
            audioSource.Play();

            Btn_on_off(2, 0, 1, 3, 4);
            castlepop.SetActive(true);
            tween(castlepop);
        }
        else {
            audioSource.clip = ac[1];
            audioSource.Play();

            Btn_on_off(2, 0, 1, 3, 4);

            castlepop.SetActive(false);
        }
    }

    public void equipment_tap() {
        if (heropop.activeSelf.Equals(true) || colleauepop.activeSelf.Equals(true) ||
           castlepop.activeSelf.Equals(true) || shoppop.activeSelf.Equals(true)) {

            Btn_on_off(3, 0, 1, 2, 4);
            equipmentpop.SetActive(true);
            heropop.SetActive(false);
            colleauepop.SetActive(false);
            castlepop.SetActive(false);
            shoppop.SetActive(false);
        }
        else if (equipmentpop.activeSelf.Equals(false)) {
            audioSource.clip = ac[0];
            audioSource.Play();

            Btn_on_off(3, 0, 1, 2, 4);

            equipmentpop.SetActive(true);
            tween(equipmentpop);
        }
        else {
            audioSource.clip = ac[1];
            audioSource.Play();

            Btn_on_off(3, 0, 1, 2, 4);

            equipmentpop.SetActive(false);
        }
    }

    public void shop_tap() {
        if (heropop.activeSelf.Equals(true) || castlepop.activeSelf.Equals(true) ||
           colleauepop.activeSelf.Equals(true) || equipmentpop.activeSelf.Equals(true)) {

            Btn_on_off(4, 0, 1, 2, 3);

            shoppop.SetActive(true);
            equipmentpop.SetActive(false);
            castlepop.SetActive(false);
            colleauepop.SetActive(false);
            heropop.SetActive(false);

            // Looked up on each open; normal_tap, jam_tap and bundle_tap use these references.
            normal_shop = shoppop.transform.Find("normal_scroll_view").gameObject;
            jam_shop = shoppop.transform.Find("jam_scroll_view").gameObject;
            bundle_shop = shoppop.transform.Find("bundle_scroll_view").gameObject;
        }
        else if (shoppop.activeSelf.Equals(false)) {
            audioSource.clip = ac[0];
            audioSource.Play();

            Btn_on_off(4, 0, 1, 2, 3);

            shoppop.SetActive(true);
            tween(shoppop);
            normal_shop = shoppop.transform.Find("normal_scroll_view").gameObject;
            jam_shop = shoppop.transform.Find("jam_scroll_view").gameObject;
            bundle_shop = shoppop.transform.Find("bundle_scroll_view").gameObject;
        }
        else {
            audioSource.clip = ac[1];
            audioSource.Play();

            Btn_on_off(4, 0, 1, 2, 3);

            shoppop.SetActive(false);
        }
    }

    public void normal_tap() {
        // All three shop tabs follow one pattern: the tapped tab gets its btnon object active and
        // its btnoff object inactive, the other two get the reverse, and only its scroll view
        // stays shown.
        if (normal_shop.activeSelf.Equals(false)) {
            btnoff[7].SetActive(false);
            btnon[7].SetActive(true);
            btnon[8].SetActive(false);
            btnon[9].SetActive(false);
            btnoff[8].SetActive(true);
            btnoff[9].SetActive(true);

            normal_shop.SetActive(true);
            jam_shop.SetActive(false);
            bundle_shop.SetActive(false);
        }
    }

    public void jam_tap() {
        if (jam_shop.activeSelf.Equals(false)) {
            btnoff[8].SetActive(false);
            btnon[8].SetActive(true);
            btnon[7].SetActive(false);
            btnon[9].SetActive(false);
            btnoff[7].SetActive(true);
            btnoff[9].SetActive(true);



            normal_shop.SetActive(false);
            jam_shop.SetActive(true);
            bundle_shop.SetActive(false);
        }
    }

    public void bundle_tap() {
        if (bundle_shop.activeSelf.Equals(false)) {
            btnoff[9].SetActive(false);
            btnon[9].SetActive(true);
            btnon[7].SetActive(false);
            btnon[8].SetActive(false);
            btnoff[7].SetActive(true);
            btnoff[8].SetActive(true);

            normal_shop.SetActive(false);
            jam_shop.SetActive(false);
            bundle_shop.SetActive(true);
        }
    }

    /// <summary>
    /// Restarts the panel's TweenPosition forward, assigns downpos and uppos as its from and to
    /// points on every call, and makes the panel its own event receiver.
    /// </summary>
    private void tween(GameObject go) {
        go.GetComponent<TweenPosition>().Play(true);
        go.GetComponent<TweenPosition>().ResetToBeginning();
        go.GetComponent<TweenPosition>().PlayForward();
        go.GetComponent<TweenPosition>().from = downpos;
        go.GetComponent<TweenPosition>().to = uppos;
        go.GetComponent<TweenPosition>().eventReceiver = go;
        go.GetComponent<TweenPosition>().tweenGroup = 0;
    }

    /// <summary>
    /// i is the tapped button and j, k, l, n are the other four. If any of the others is
    /// highlighted (its btnoff object inactive), all four are reset and i is highlighted. Otherwise
    /// only i is toggled. Example: the hero panel is open, so btnoff[0] is inactive; a colleague
    /// tap calls (1, 2, 3, 4, 0), takes the first branch and highlights 1. A second colleague tap
    /// finds the other four reset and btnoff[1] inactive, so it shows btnoff[1] and hides btnon[1].
    /// </summary>
    private void Btn_on_off(int i, int j, int k, int l, int n) {
        if (btnoff[j].activeSelf.Equals(false) || btnoff[k].activeSelf.Equals(false) ||
        btnoff[l].activeSelf.Equals(false) || btnoff[n].activeSelf.Equals(false)) {
            btnoff[j].SetActive(true);
            btnon[j].SetActive(false);
            btnoff[k].SetActive(true);
            btnon[k].SetActive(false);
            btnoff[l].SetActive(true);
            btnon[l].SetActive(false);
            btnoff[n].SetActive(true);
            btnon[n].SetActive(false);

            btnoff[i].SetActive(false);
            btnon[i].SetActive(true);
        }
        else {
            if (btnoff[i].activeSelf.Equals(true)) {
                btnon[i].SetActive(true);
                btnoff[i].SetActive(false);
            }
            else {
                btnoff[i].SetActive(true);
                btnon[i].SetActive(false);
            }
        }
    }
}
