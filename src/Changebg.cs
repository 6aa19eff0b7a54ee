/*
 * Keeps exactly one of ten child backgrounds, bg1 to bg10, active: a random one at start, or the
 * first one after Rebirthbg.
 */
using UnityEngine;


public class Changebg : MonoBehaviour {

    public GameObject[] bg = new GameObject[10];

    void Start()
    {
        for (int i = 0; i < bg.Length; i++)
        {
            bg[i] = transform.Find("bg" + (i + 1)).gameObject;
        }
        bgcheck();
    }

    public void bgcheck()
    {
        for (int k = 0; k < bg.Length; k++)
        {
            if (bg[k].activeSelf)
            {
                bg[k].SetActive(false);
            }
        }
        // The int overload of Random.Range excludes its upper bound, so num is 0 to 9.
        int num = Random.Range(0, 10);
        bg[num].SetActive(true);
    }

    public void Rebirthbg()
    {
        // The loop starts at 1, so bg[0] is turned on only if another background was active.
        for (int k = 1; k < bg.Length; k++)
        {
            if (bg[k].activeSelf)
            {
                bg[k].SetActive(false);
                bg[0].SetActive(true);
            }
        }
    }
}
