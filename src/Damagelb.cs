/*
 * Floats a damage label 650 units upward at a random x from -80 to 79, and EndPos destroys it.
 */
using UnityEngine;

public class Damagelb : MonoBehaviour {
    float x;

    void Start()
    {
        x = Random.Range(-80, 80);
        gameObject.GetComponent<TweenPosition>().from = new Vector3(x,0,0);
        gameObject.GetComponent<TweenPosition>().to = new Vector3(x,650,0);
    }

    public void EndPos()
    {
        Destroy(gameObject);
    }
}
