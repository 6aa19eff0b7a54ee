/*
 * Moves a box along four named iTween paths in an endless cycle, each move's oncomplete callback
 * starting the next, with the rotation switched between outward and return legs. boxCheck
 * interrupts the cycle: it hides both wings and drops the box to the height of the pos_y marker.
 * When that drop finishes, boxon shows the open box sprite, disables its button, calls ads_pop on
 * the GameManager's Popup and destroys the object.
 */
using UnityEngine;

public class WingBox : MonoBehaviour
{
    public Transform y;
    public GameObject box, wing_r, wing_l;
    UISprite onbox;
    void Start()
    {
        y = GameObject.Find("UI Root").transform.Find("pos_y");

        itweenstart1();
    }
    public void itweenstart1()
    {

        gameObject.transform.rotation = new Quaternion(0, 0, 0, 0);
        // The oncomplete strings must match these method names exactly, because iTween invokes the
        // callbacks by name.
        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("wing_box1_s1"), "time", 6, "delay", 0.5, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none, "movetopath", false, "oncomplete", "iweenturn1"));

    }
    void iweenturn1()
    {
        gameObject.transform.rotation = new Quaternion(0, 180, 0, 0);
        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("wing_box1_r1"), "time", 6, "delay", 0.5, "easeType", "linear", "looptype", iTween.LoopType.none, "movetopath", false, "oncomplete", "itweenstart2"));
    }
    public void itweenstart2()
    {
        gameObject.transform.rotation = new Quaternion(0, 0, 0, 0);
        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("wing_box1_s2"), "time", 6, "delay", 0.5, "easeType", "linear", "looptype", iTween.LoopType.none, "movetopath", false, "oncomplete", "iweenturn2"));
    }
    void iweenturn2()
    {
        gameObject.transform.rotation = new Quaternion(0, 180, 0, 0);
        iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("wing_box1_r2"), "time", 6, "delay", 0.5, "easeType", "linear", "looptype", iTween.LoopType.none, "movetopath", false, "oncomplete", "itweenstart1"));
    }
    public void boxCheck()
    {
        gameObject.GetComponent<iTween>().isRunning = false;
        wing_r.SetActive(false);
        wing_l.SetActive(false);
        // Keeps the current x so the box moves straight down; onstart calls tweenend as this move
        // begins.
        iTween.MoveTo(gameObject, iTween.Hash("x", gameObject.transform.position.x, "y", y.position.y, "time", 3.0f, "delay", 1.0f, "onstart", "tweenend", "oncomplete", "boxon"));
    }
    void tweenend()
    {
        
        GetComponent<iTweenPath>().enabled = false;
        
    }
    void boxon()
    {
        onbox = gameObject.transform.Find("box").GetComponent<UISprite>();
        onbox.spriteName = "treasure_box_open";
        gameObject.GetComponent<UIButton>().enabled = false;
        GameObject.Find("GameManager").GetComponent<Popup>().ads_pop();
        Destroy(this.gameObject, 0.3f);
    }
}
