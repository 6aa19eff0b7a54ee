/*
 * Drives one party member's attack effect and its damage value. Start finds which of nine slots
 * under the colleague object holds this object, spawns the particle there and loads dps from
 * Party. A skillcheck coroutine then reloads dps about every 0.01 seconds and applies the skill
 * multiplier.
 */
using UnityEngine;
using System.Collections;

public class ParticleMake : MonoBehaviour {

    static ParticleMake instance = null;
    public static ParticleMake Instance()
    {
        if (instance == null)
        {
            // Used only when called before any Start has run: the scene's component is looked up.
            // Start replaces it with its own.
            instance = FindObjectOfType(typeof(ParticleMake)) as ParticleMake;
        }
        return instance;
    }


    /// <summary>
    /// Slots 0 to 2 are Pos1 to Pos3; slots 3 to 8 are the cloud1 to cloud6 children of Pos4 to
    /// Pos9.
    /// </summary>
    private Transform[] pos = new Transform[9];
    public GameObject particle;
    public int sprite;
    public double dps;
    public double dpsup;
    public int index;
	public static ParticleMake instace;
    private bool skill3;
    private GameObject particlemi;
    public double skill3dps = 1;

    void Start()
    {   instance = this;
        for (int i = 0; i < 3; i++)
        {
            pos[i] = GameObject.Find("colleague").transform.Find("Pos" + (i + 1).ToString());
            if (gameObject.transform.parent == pos[i])
            {
                particlemi = Instantiate(particle);
                particlemi.transform.parent = gameObject.transform;
                particlemi.transform.localScale = new Vector3(0.005f, 0.005f, 0);
                particlemi.GetComponent<Itween>().i = i;
                particlemi.GetComponent<Itween>().j = sprite;
                getdps(sprite);
                StartCoroutine("Attck");
            }
        }

        for (int i = 3; i < pos.Length; i++)
        {
            pos[i] = GameObject.Find("colleague").transform.Find("Pos" + (i + 1).ToString()).transform.Find("cloud" + (i-2).ToString());
            if (gameObject.transform.parent == pos[i])
            {
                particlemi = Instantiate(particle);
                particlemi.transform.parent = gameObject.transform;
                particlemi.transform.localScale = new Vector3(0.005f, 0.005f, 0);
                particlemi.GetComponent<Itween>().i = i;
                particlemi.GetComponent<Itween>().j = sprite;
                getdps(sprite);
                StartCoroutine("Attck");
            }

        }
        StartCoroutine("skillcheck", 0.01f);
    }

    public void getdps(int i)
    {
        // dps comes from Party's dps entry for member i, and dpsup from firstdps, which Sumdps and
        // SumdpsP add; index keeps i so skillcheck can reload the same entry.
        dps = GameObject.Find("PartyManager").GetComponent<Party>().dps[i];
        dpsup = GameObject.Find("PartyManager").GetComponent<Party>().firstdps[i];
        index = i;
    }

    public void Sumdps(int i)
    {
        // The coroutine adds dpsup before its first yield, so the increase lands within this call.
        StartCoroutine("Updatadps", i);
    }

    public void SumdpsP(int i)
    {
        dps += dpsup;
    }

    IEnumerator Updatadps(int i)
    {
        dps += dpsup;
        yield return null;
    }

    IEnumerator skillcheck(float k)
    {

        // dps is reloaded from Party first, so the multiplier never compounds: a Party dps of 100
        // with skill3 at 2 gives 200 while the skill is on and 100 after, and amounts added by
        // Sumdps are replaced here.
        getdps(index);
        skill3dps = GameObject.Find("HeroManager").GetComponent<HeroManager>().skill3;
        skill3 = GameObject.Find("skill").GetComponent<Skill_Item_Cool>().skill3use;
        if (skill3)
        {
            dps = dps*skill3dps;
        }
        else
        {
            dps = dps*1f;
        }
        yield return new WaitForSeconds(k);
        // Each pass starts the next one, which keeps the check repeating while the object stays
        // active.
        StartCoroutine("skillcheck", 0.01f);
    }

    IEnumerator Attck()
    {
        // The particle appears one second after Start.
        yield return new WaitForSeconds(1);
        particlemi.SetActive(true);
    }
    
}
