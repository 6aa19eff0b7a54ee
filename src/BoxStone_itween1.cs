/*
 * Flies a dropped stone from the box along a random three-point curve. It then either sends the
 * stone to the interface stone counter after five seconds or, when tapped first, shows its value
 * at once. Start builds the path and starts the first tween, and iTween calls uguitween by name
 * when that tween ends, which starts the waiting coroutine. checkstone and strattween share
 * click_check so that only one of the two endings runs, and both call into DropStone on the
 * GameManager object.
 */
using UnityEngine;
using System.Collections;

public class BoxStone_itween1 : MonoBehaviour
{

    /// <summary>
    /// Number of middle points between start and end; the path array holds pointCount + 2 entries.
    /// </summary>
    private int pointCount = 1;              // Curve between this and igGodestPos
    private float pathLength = 0.5f;           // Overall path length

    private float pointDeviation = 0.3f;         // Max +/- randomized variation from the curve center line 

    private GameObject lb;
    private UILabel stone_lb;
    private Transform Start_pos;
    private Transform pos;
    private bool click_check;

    double stone_num;

    /// <summary>
    /// Holds the most recently started stone; each Start overwrites it, so with several stones
    /// alive it refers to the last one.
    /// </summary>
    private static BoxStone_itween1 instance;
    private Vector3[] path;                 // Vector3 array to pass to Itween
    private Vector3 rootPosition;           // used to set path[0]

    public BoxStone_itween1() { }

    public static BoxStone_itween1 Instance
    {
        get
        {
            return instance;
        }
    }

    void Start()
    {
        Start_pos = GameObject.Find("box(Clone)").transform;
        lb = this.gameObject.transform.Find("stone_lb").gameObject;
        stone_lb = lb.transform.Find("lb").GetComponent<UILabel>();
        instance = this;
        RandomPath();
        //스톤 이동
        iTween.MoveTo(this.gameObject, iTween.Hash("path", path, "time", 0.5f, "easeType", "easeInOutQuad", "looptype", iTween.LoopType.none,
          "movetopath", false, "oncomplete", "uguitween"));

    }
    //path 범위
    void RandomPath()
    {
        rootPosition = Start_pos.position;
        path = new Vector3[pointCount + 2];

        // With pointCount 1 and pathLength 0.5, intervals is 0.5 and the path is start, one middle
        // point, end.
        float intervals = pathLength / pointCount;

        path[0] = rootPosition;
        // The end point lies at the box's height within 1.5 either side of it; the two-argument
        // Vector3 sets z to 0, while path[0] keeps the box's z.
        path[pointCount + 1] = new Vector3(Start_pos.position.x + Random.Range(-1.5f, 1.5f), Start_pos.position.y);

        for (int i = 1; i < pointCount + 1; i++)
        {
            // The bend side follows the end point's x against the box. For example, an end 0.4
            // right of the box puts the middle point at root x + 0.5.
            if(path[pointCount+1].x > rootPosition.x)
            {
                float _posZ = 0;
                float _posY = rootPosition.y + Random.Range(-pointDeviation, pointDeviation);
                float _posX = rootPosition.x + intervals * i;

                path[i] = new Vector3(_posX, _posY, _posZ);
            }
            else
            {
                float _posZ = 0;
                float _posY = rootPosition.y + Random.Range(-pointDeviation, pointDeviation);
                float _posX = rootPosition.x + intervals * (-i);

                path[i] = new Vector3(_posX, _posY, _posZ);
            }
        }
    }
    public void uguitween()
    {
        // Started by name so that checkstone can stop it with StopCoroutine of the same string.
        StartCoroutine("strattween");
    }
    IEnumerator strattween()
    {
        pos = GameObject.Find("interface").transform.Find("stone");
        // The stone rests at the curve's end for five seconds; a tap in that time sets click_check
        // and skips the second flight.
        yield return new WaitForSeconds(5f);
        if (click_check.Equals(false))
        {
            iTween.MoveTo(gameObject, iTween.Hash("x", pos.position.x, "y", pos.position.y, "time", 1.0f, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
             "oncomplete", "stoneupdata"));
        }
    }
    //이동중에 스톤 먹을시
    public void checkstone()
    {
        click_check = true;
        this.gameObject.GetComponent<BoxCollider>().enabled = false;
        StopCoroutine("strattween");
        iTween.Stop(gameObject);
        // The label shows the current mon_stoen value, formatted by MainStone.Change, before
        // monstoneup is called.
        stone_num = GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().mon_stoen;
        lb.SetActive(true);
        this.GetComponent<TweenAlpha>().enabled = true;
        stone_lb.text = GameObject.Find("GameManager").gameObject.GetComponent<MainStone>().Change(stone_num);
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().monstoneup();
       
    }

    public void Destroy_stone()
    {

        Destroy(this.gameObject);
    }
    public void stoneupdata()
    {
        // Reached only after the untapped second flight ends; this ending calls kingstoneup,
        // whereas a tap calls monstoneup.
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().kingstoneup();

        Destroy(this.gameObject);
    }
}
