/*
 * Flies a fever stone from the fever_stoen point under UI Root along a random three-point curve
 * toward end_pos. It then either flies the stone to the interface stone counter after five seconds
 * or, when tapped first, shows its value at once. iTween starts uguitween by name when the first
 * flight ends, and click_check, set by checkstone, is read by strattween to skip the second
 * flight. Both endings call DropStone.feverstoneup on the GameManager object.
 */
using UnityEngine;
using System.Collections;

public class Stone_Itween2 : MonoBehaviour
{

    private int pointCount = 1;              // Curve between this and igGodestPos
    private float pathLength = 0.5f;           // Overall path length

    private float pointDeviation = 0.3f;         // Max +/- randomized variation from the curve center line 

    private GameObject lb;
    private UILabel stone_lb;
    private Transform Start_pos;
    private Transform end_pos;
    private Transform pos;
    private bool click_check;
    double stone_num;

    private static Stone_Itween2 instance;
    private Vector3[] path;                 // Vector3 array to pass to Itween
    private Vector3 rootPosition;           // used to set path[0]

    // Use this for initialization
    void Start()
    {
        Start_pos = GameObject.Find("UI Root").transform.Find("fever_stoen");
        end_pos = GameObject.Find("UI Root").transform.Find("end_pos");
        lb = this.gameObject.transform.Find("stone_lb").gameObject;
        stone_lb = lb.transform.Find("lb").GetComponent<UILabel>();
        instance = this;
        RandomPath();
        //스톤 이동
        iTween.MoveTo(this.gameObject, iTween.Hash("path", path, "time", 1, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
          "movetopath", false, "oncomplete", "uguitween"));
    }

    void RandomPath()
    {
        rootPosition = Start_pos.position;
        path = new Vector3[pointCount + 2];

        float intervals = pathLength / pointCount;

        path[0] = rootPosition;
        // The end is spread wider than for the other stones, up to 2.5 either side of end_pos, at
        // its height with z 0.
        path[pointCount + 1] = new Vector3(end_pos.position.x + Random.Range(-2.5f, 2.5f), end_pos.position.y);

        for (int i = 1; i < pointCount + 1; i++)
        {
            // The bend side follows the end's x against world 0; an end at x 1.2 puts the middle
            // point 0.5 right of the start.
            if (path[pointCount + 1].x > 0)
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
    void OnDrawGizmos()
    {
        if (path != null && path.Length > 0)
        {
            iTween.DrawPath(path);
        }
    }

    public void uguitween()
    {
        // Started by name so checkstone can stop it by the same string.
        StartCoroutine("strattween");
    }
    IEnumerator strattween()
    {
        pos = GameObject.Find("interface").transform.Find("stone");
        yield return new WaitForSeconds(5f);
        if (click_check.Equals(false))
        {
            // This second flight goes to the interface stone counter's x and y over one second and
            // then calls stoneupdata by name.
            iTween.MoveTo(gameObject, iTween.Hash("x", pos.position.x, "y", pos.position.y, "time", 1.0f, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
           "oncomplete", "stoneupdata"));
        }
    }
    //이동중에 스톤 먹을시
    public void checkstone()
    {
        click_check = true;
        this.gameObject.GetComponent<BoxCollider>().enabled = false;
        // Both the stop and the click_check flag prevent the delayed flight after a tap; a flight
        // already under way is stopped where it is.
        StopCoroutine("strattween");
        iTween.Stop(gameObject);
        stone_num = GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().fever_stoen;
        lb.SetActive(true);
        this.GetComponent<TweenAlpha>().enabled = true;

        // The shown amount is at least 1: values above 1 lose their fraction, so 3.7 shows as 3,
        // while 1, 0.4, 0, negatives and NaN all show as 1.
        if(stone_num > 1)
        {
            stone_num = System.Math.Truncate(stone_num);
        }
        else
        {
            stone_num = 1;
        }
        stone_lb.text = GameObject.Find("GameManager").gameObject.GetComponent<MainStone>().Change(stone_num);
        // The rounded stone_num only feeds the label; feverstoneup takes no argument.
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().feverstoneup();
       
    }

    public void Destroy_stone()
    {

        Destroy(this.gameObject);
    }
    void stoneupdata()
    {
        // Reached only when no tap came in time; it calls the same feverstoneup as a tap does.
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().feverstoneup();
        Destroy(this.gameObject);
    }
}
