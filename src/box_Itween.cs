/*
 * Flies a box from the kingpos marker under mon toward a randomly shifted point near end_pos, then
 * opens it after 1.5 seconds, or at once when click is called, spawning stones and destroying the
 * box. RandomPath builds the route: the start, pointCount waypoints stepping sideways in the
 * direction given by the sign of the end point's x, with random vertical jitter, then the end
 * point. Both opening routes read the stone count from DropStone on GameManager and instantiate
 * that many plus one prefabs from stoen.
 */
using UnityEngine;
using System.Collections;

public class box_Itween : MonoBehaviour {
	private Transform Start_pos;
	private Transform end_pos;
	private Vector3[] path;
	private Vector3 rootPosition;
	private int pointCount = 1;    // 도달지점까지 몇개의 경유지를 만들 것인지.
	private float pathLength = 0.5f;    // 중심에서 경유지까지의 거리의 최대치.
	private float pointDeviation = 0.3f;    // 경유지 위치 난수의 최대치. (0.5 = 직선적으로 가지 않고 +-0.5의 범위에서 벗어날 수 있음)
	public  GameObject[] stoen= new GameObject[10];                 // 돌
	int  stoennum;
	// Use this for initialization
	void Start () {
		Start_pos = GameObject.Find ("mon").transform.Find ("kingpos");
		end_pos = GameObject.Find ("UI Root").transform.Find ("end_pos");
		itweenstart ();
	}
	public void itweenstart(){

		RandomPath ();

		iTween.MoveTo (gameObject, iTween.Hash ("path", path, "time", 1, "easeType", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none, "movetopath", false, "oncomplete", "onBox"));
	}

	private void RandomPath() {
		rootPosition = Start_pos.position;
		path = new Vector3[pointCount+2];
		// With pointCount 1 and pathLength 0.5, the single waypoint sits 0.5 to the right of the
		// start when the end x is positive, or 0.5 to the left otherwise, with y within 0.3 of the
		// start.
		float everyAnglePathLength = pathLength / pointCount;

		path[0] = rootPosition;
		path[pointCount+1] = new Vector3(end_pos.position.x+Random.Range (-1.5f,1.5f),end_pos.position.y);
		for (int idx = 1; idx < pointCount+1; idx++)
		{
			
			if (path [pointCount + 1].x > 0) {
				float	z = 0;
				float	y = rootPosition.y + Random.Range (-pointDeviation, pointDeviation);
				float	x = rootPosition.x + (everyAnglePathLength * (idx));
				path[idx] = new Vector3(x, y, z);

			}
			else{ 
				float	z = 0;
				float	y = rootPosition.y + Random.Range (-pointDeviation, pointDeviation);
				float	x = rootPosition.x + (everyAnglePathLength * (-idx));
				path[idx] = new Vector3(x, y, z);

			}
		}
	}
	public void click(){
		// Stops a pending openBox so the box is not opened a second time; click parents stones
		// under interface, while openBox uses UI Root.
		StopCoroutine ("openBox");
		gameObject.GetComponent<UISprite> ().spriteName = "treasure_box_open";
		gameObject.GetComponent<UIButton> ().enabled=false;
		stoennum = GameObject.Find ("GameManager").GetComponent<DropStone>().Stoennum;
        // Spawns Stoennum + 1 stones, taking prefabs stoen[0] through stoen[Stoennum] in order, so
        // Stoennum 2 gives three stones.
        for (int num=0;num< stoennum+1; num++) {
			GameObject stoen_i = Instantiate (stoen[num]);
			stoen_i.tag = "boxstone";
			stoen_i.transform.parent = GameObject.Find ("interface").transform;
			stoen_i.transform.localScale = new Vector3 (4, 4, 1);
			stoen_i.transform.position = new Vector3 (gameObject.transform.position.x +Random.Range (-0.5f, 0.5f), gameObject.transform.position.y,0);
		}
		Destroy(this.gameObject,0.3f);
	}
    void onBox()
    {
        StartCoroutine("openBox");
        
    }
    IEnumerator openBox()
    {
        yield return new WaitForSeconds(1.5f);
        gameObject.GetComponent<UISprite>().spriteName = "treasure_box_open";
        gameObject.GetComponent<UIButton>().enabled = false;
        stoennum = GameObject.Find("GameManager").GetComponent<DropStone>().Stoennum;
        for (int num = 0; num < stoennum + 1; num++)
        {
            GameObject stoen_i = Instantiate(stoen[num]);
            stoen_i.tag = "boxstone";
            stoen_i.transform.parent = GameObject.Find("UI Root").transform;
            stoen_i.transform.localScale = new Vector3(4, 4, 1);
            stoen_i.transform.position = new Vector3(gameObject.transform.position.x + Random.Range(-0.5f, 0.5f), gameObject.transform.position.y, 0);
        }
        Destroy(this.gameObject, 0.3f);
    }
}
