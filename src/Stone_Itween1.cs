/*
 * Flies a monster's stone from the mon pos1 point along a random three-point curve toward end_pos.
 * It then waits five seconds for a tap before flying the stone to the interface stone counter.
 * iTween calls uguitween by name when the first flight ends, and checkstone and strattween share
 * click_check so that either a tap or the timed flight decides the outcome. Both endings call
 * DropStone.monstoneup on the GameManager object.
 */
using UnityEngine;
using System.Collections;

public class Stone_Itween1 : MonoBehaviour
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

    private static Stone_Itween1 instance;
    private Vector3[] path;                 // Vector3 array to pass to Itween
    private Vector3 rootPosition;           // used to set path[0]

    // Use this for initialization
    void Start()
    {
        Start_pos = GameObject.Find("mon").transform.Find("pos1");
        end_pos = GameObject.Find("UI Root").transform.Find("end_pos");
        lb = this.gameObject.transform.Find("stone_lb").gameObject;
        stone_lb = lb.transform.Find("lb").GetComponent<UILabel>();
        instance = this;
        RandomPath();
        //스톤 이동
        iTween.MoveTo(this.gameObject, iTween.Hash("path", path, "time", 1, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
          "movetopath", false,"oncomplete","uguitween"));
    }
    //path 범위
    void RandomPath()
    {
        rootPosition = Start_pos.position;
        path = new Vector3[pointCount + 2];

        // With pointCount 1, intervals is 0.5 and the path is start, one middle point, end.
        float intervals = pathLength / pointCount;
       
        path[0] = rootPosition;
        // The end lies at end_pos's height within 1.5 either side of it; z becomes 0.
        path[pointCount + 1] = new Vector3(end_pos.position.x + Random.Range(-1.5f, 1.5f), end_pos.position.y);

        for (int i = 1; i < pointCount + 1; i++)
        {
            // Here the side test compares the end's x with world 0, not with the start: an end at
            // x 0.4 puts the middle point at start x + 0.5, and an end at x -0.2 puts it at start
            // x - 0.5.
            if(path[pointCount + 1].x > 0)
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
        // Started by name; after a tap it keeps running, and only the click_check test stops the
        // second flight.
        StartCoroutine("strattween");
    }
    IEnumerator strattween()
    {
        pos = GameObject.Find("interface").transform.Find("stone");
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
        // Stops the tween, whether still on the curve or already heading to the counter, and
        // leaves the stone where it is.
        iTween.Stop(gameObject);
        stone_num = GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().mon_stoen;
        lb.SetActive(true);
        this.GetComponent<TweenAlpha>().enabled = true;
        // The label shows the DropStone mon_stoen value as formatted by MainStone.Change.
        stone_lb.text = GameObject.Find("GameManager").gameObject.GetComponent<MainStone>().Change(stone_num);
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().monstoneup();
    }

    public void Destroy_stone()
    {

        Destroy(this.gameObject);
    }
    void stoneupdata()
    {
        // Reached only when no tap came in time; it calls the same monstoneup as a tap does.
        GameObject.Find("GameManager").gameObject.GetComponent<DropStone>().monstoneup();

        Destroy(this.gameObject);
    }
}
