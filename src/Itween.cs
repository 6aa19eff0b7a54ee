/*
 * Fires a particle from one of nine shooter slots along a random curve to the monster, or to the
 * boss when an object tagged monking exists, and deals dps damage on contact before relaunching
 * itself. Start fills the sprite names, loads the atlas and picks this particle's look from j
 * before the first launch. Each launch reads dps and flight time, rebuilds the path from slot i,
 * and turns the collider on only when the flight ends. OnTriggerEnter spends the hit and calls
 * ReStart, so the cycle repeats for as long as the object exists.
 */
using UnityEngine;
using System.Collections;

public class Itween : MonoBehaviour
{

    private UISprite sp;
    private GameObject sp_;
    private GameObject particlemi;
    /// <summary>
    /// Hit effect prefabs, indexed by l as chosen in Spritenum.
    /// </summary>
    public GameObject[] particle_ = new GameObject[12];
    public string[] sprite = new string[12];
    /// <summary>
    /// Shooter slot 0 to 8; it picks the start point in startpos and the number of middle points.
    /// </summary>
    public int i=0;
    int pointCount;				// Curve between this and igGodestPos
    private float pathLength = 0.5f;			// Overall path length

    private float pointDeviation = 0.3f;		// Max +/- randomized variation from the curve center line
    private float pointboss = 0.8f;
    private Vector3[] path;						// Vector3 array to pass to Itween	
    private Vector3 rootPosition;				// used to set path[0]

    private Transform mon_endpos;
    private Transform boss_endpos;

    /// <summary>
    /// j chooses sprite, tint and hit effect in Spritenum; l is the hit effect index it derives.
    /// </summary>
    public int j;
    public int k;
    public int l;

    /// <summary>
    /// Refilled from the scene on every launch, one entry per colleague slot Pos1 to Pos9.
    /// </summary>
    public Transform[] startpos = new Transform[9];

    public double dps;
    
    /// <summary>
    /// Flight time in seconds for each launch, reset in dpscheck.
    /// </summary>
    float delay;

    // Use this for initialization
    void Start()
    {
        delay = 1f;

        // Names are padded to three digits: i 0 gives particle_001, i 8 gives particle_009, i 9
        // gives particle_010 and i 11 gives particle_012.
        for (int i = 0; i < sprite.Length; i++)
        {
            if (i < 9)
            {
                sprite[i] = "particle_00" + (i + 1).ToString();
            }
            else
            {
                sprite[i] = "particle_0" + (i + 1).ToString();
            }
        }
        sp = transform.Find("Sprite").GetComponent<UISprite>();
        sp.atlas = Resources.Load("Prefabs/atlas/particles", typeof(UIAtlas)) as UIAtlas;
        sp_ = transform.Find("Sprite").gameObject;
        Spritenum(j);
        itweenstart();
    }
    //파티클 이동 path
    void itweenstart()
    {
        // StartCoroutine runs dpscheck up to its first yield right away, so dps and the flight
        // time delay are refreshed before this launch.
        StartCoroutine("dpscheck");
        // The boss test runs on every launch, so particles switch targets as soon as a monking
        // object appears or disappears.
        if (GameObject.FindGameObjectWithTag("monking"))
        {
            BossnRandomPath();
            // The collider stays off during flight; iTween calls collideron by name on arrival, so
            // hits only register at the path's end.
            iTween.MoveTo(this.gameObject, iTween.Hash("path", path, "time", delay, "easetype", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
             "movetopath", false, "oncomplete", "collideron"));
        }
        else
        {
            MonRandomPath();
            iTween.MoveTo(this.gameObject, iTween.Hash("path", path, "time", delay, "easetype", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none,
             "movetopath", false, "oncomplete", "collideron"));
        }
    }

    void OnDrawGizmos()
    {
        // Draws the current path in the editor's scene view; nothing is drawn before the first
        // launch builds it.
        if (path != null && path.Length > 0)
        {
            iTween.DrawPath(path);
        }
    }

    void MonRandomPath()
    {
        PathStartPos();
        path = new Vector3[pointCount + 2];

        // Middle points are spread evenly to the right of the start over 0.5: with pointCount 3,
        // intervals is about 0.167 and they sit at start x + 0.167, + 0.333 and + 0.5.
        float intervals = pathLength / pointCount;

       
        path[0] = rootPosition;
        // The monster target is hit within 0.2 of pos1 in x and y, at z 0.
        path[pointCount + 1] = new Vector3(mon_endpos.position.x + Random.Range(-0.2f, 0.2f), mon_endpos.position.y + Random.Range(-0.2f, 0.2f), 0);

        for (int i = 1; i < pointCount + 1; i++)
        {
            float _posZ = 0;
            float _posY = rootPosition.y + Random.Range(-pointDeviation, pointDeviation);
            float _posX = rootPosition.x + intervals * i;

            path[i] = new Vector3(_posX, _posY, _posZ);
        }
    }
    void BossnRandomPath()
    {
        PathStartPos();
        path = new Vector3[pointCount + 2];

        float intervals = pathLength / pointCount;


        path[0] = rootPosition;
        // The boss target is wider: up to 0.8 either side of kingpos in x and y.
        path[pointCount + 1] = new Vector3(boss_endpos.position.x + Random.Range(-pointboss, pointboss), boss_endpos.position.y + Random.Range(-pointboss, pointboss), 0);

        for (int i = 1; i < pointCount + 1; i++)
        {
            float _posZ = 0;
            float _posY = rootPosition.y + Random.Range(-pointDeviation, pointDeviation);
            float _posX = rootPosition.x + intervals * i;

            path[i] = new Vector3(_posX, _posY, _posZ);

        }
    }
    void PathStartPos()
    {
        mon_endpos = GameObject.Find("interface").transform.Find("mon").transform.Find("pos1");
        boss_endpos = GameObject.Find("interface").transform.Find("mon").transform.Find("kingpos");
        // This loop's j is local and leaves the field j read by Spritenum unchanged.
        for (int j = 0; j < startpos.Length; j++)
        {
            startpos[j] = GameObject.Find("colleague").transform.Find("Pos" + (j + 1).ToString()).transform.Find("pos");
        }
        // The nine branches follow one pattern: slot i starts at startpos[i] with pointCount i % 3
        // + 1, so i 4 gives two middle points. For any other i neither value changes, and
        // pointCount keeps its earlier value, 0 before the first assignment.
        if (i.Equals(0))
        {
            pointCount = 1;
            rootPosition = startpos[0].position;
        }
        else if (i.Equals(1))
        {
            pointCount = 2;
            rootPosition = startpos[1].position;
        }
        else if (i.Equals(2))
        {
            pointCount = 3;
            rootPosition = startpos[2].position;
        }
        else if (i.Equals(3))
        {
            pointCount = 1;
            rootPosition = startpos[3].position;
        }
        else if (i.Equals(4))
        {
            pointCount = 2;
            rootPosition = startpos[4].position;
        }
        else if (i.Equals(5))
        {
            pointCount = 3;
            rootPosition = startpos[5].position;
        }
        else if (i.Equals(6))
        {
            pointCount = 1;
            rootPosition = startpos[6].position;
        }
        else if (i.Equals(7))
        {
            pointCount = 2;
            rootPosition = startpos[7].position;
        }
        else if (i.Equals(8))
        {
            pointCount = 3;
            rootPosition = startpos[8].position;
        }
    }
    //파티클 충돌 시
    void OnTriggerEnter(Collider other)
    {
       
        // The hit effect appears at the path's end point rather than at the contact point, at
        // scale 0.1, and is removed after 0.7 seconds.
        if (other.gameObject.tag == ("mon"))
        {
            other.gameObject.GetComponent<mon_hp>().Damage(dps);
            particlemi = Instantiate(particle_[l]);
            particlemi.transform.position = path[pointCount + 1];
            particlemi.transform.localScale = new Vector3(0.1f, 0.1f, 1);
            Destroy(particlemi, 0.7f);
            gameObject.GetComponent<BoxCollider>().enabled = false;
            // Deactivating stops any coroutine running on this object; ReStart then reactivates it
            // and launches a new flight in the same call.
            this.gameObject.SetActive(false);
            ReStart();
          
        }
        else if (other.gameObject.tag == ("monking"))
        {
            other.gameObject.GetComponent<monking_hp>().Damage(dps);
            particlemi = Instantiate(particle_[l]);
            particlemi.transform.position = path[pointCount + 1];
            // The boss hit effect is drawn at twice the monster scale.
            particlemi.transform.localScale = new Vector3(0.2f, 0.2f, 1);
            Destroy(particlemi, 0.7f);
            gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.SetActive(false);
            ReStart();
           
        }
        else
        {
            // Any other collider relaunches after 0.15 s. The collider is off until the next
            // arrival.
            gameObject.GetComponent<BoxCollider>().enabled = false;
            StartCoroutine("ReStart_itween");
        }
    }
    void ReStart()
    {
        this.gameObject.SetActive(true);
        itweenstart();
    }
    void collideron()
    {
        // Called by iTween through oncomplete when a flight ends; OnTriggerEnter turns the
        // collider off again after each contact.
        gameObject.GetComponent<BoxCollider>().enabled = true;
    }

    void Spritenum(int i)
    {

        // Selection reads the field j. Values not listed here, such as 16, 20, 21, 22 or 24 and
        // above, fall to sprite 11 in red. l equals the sprite index in every branch, so the hit
        // effect matches the sprite.
        if (j.Equals(0) || j.Equals(1))
        {
            sp.spriteName = sprite[0];

            sp_.GetComponent<TweenColor>().to = Color.blue;
            l = 0;
        }
        else if (j.Equals(11) || j.Equals(13) || j.Equals(14) || j.Equals(15))
        {
            sp.spriteName = sprite[1];

            // Colours are given as 0 to 255 values divided by 255, since Color takes 0 to 1; 133f
            // / 255f is about 0.52.
            sp_.GetComponent<TweenColor>().to = new Color(133f / 255f, 133f / 255f, 255f / 255f);
            l = 1;
        }
        else if (j.Equals(18) || j.Equals(23))
        {
            sp.spriteName = sprite[2];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 227f / 255f, 0f);
            l = 2;
        }
        else if (j.Equals(3) || j.Equals(17))
        {
            sp.spriteName = sprite[3];

            sp_.GetComponent<TweenColor>().to = new Color(62f / 255f, 255f / 255f, 0f);
            l = 3;
        }
        else if (j.Equals(4) || j.Equals(7))
        {
            sp.spriteName = sprite[4];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 0, 164f / 255f);
            l = 4;
        }
        else if (j.Equals(5))
        {
            sp.spriteName = sprite[5];

            sp_.GetComponent<TweenColor>().to = new Color(0, 128f / 255f, 1f);
            l = 5;
        }
        else if (j.Equals(12))
        {
            sp.spriteName = sprite[6];

            sp_.GetComponent<TweenColor>().to = new Color(71f / 255f, 71f / 255f, 71f / 255f);
            l = 6;
        }
        else if (j.Equals(9))
        {
            sp.spriteName = sprite[7];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 99f / 255f, 99f / 255f);
            l = 7;
        }
        else if (j.Equals(2) || j.Equals(6))
        {
            sp.spriteName = sprite[8];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 227f / 255f, 0, 1);
            l = 8;
        }
        else if (j.Equals(8) || j.Equals(19))
        {
            sp.spriteName = sprite[9];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 233f / 255f, 233f / 255f);
            l = 9;
        }
        else if (j.Equals(10))
        {
            sp.spriteName = sprite[10];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 0, 0, 1);
            l = 10;
        }
        else
        {
            sp.spriteName = sprite[11];

            sp_.GetComponent<TweenColor>().to = new Color(255f / 255f, 0, 0, 1);
            l = 11;
        }
    }
    IEnumerator dpscheck()
    {
        // The parent must carry a ParticleMake; its dps is copied at each launch and dealt on the
        // next hit.
        dps = transform.parent.GetComponent<ParticleMake>().dps;
        // When skill flag 6 is set, delay drops from 1 to 0.7.
        if (GameObject.Find("interface").transform.Find("skill").GetComponent<Skill_Item_Cool>().timecheck[6])
        {
            delay = 0.7f;
        }
        else
        {
            delay = 1;
        }
        yield return null;
    }
    IEnumerator ReStart_itween()
    {
        yield return new WaitForSeconds(0.15f);
        ReStart();
    }
}
