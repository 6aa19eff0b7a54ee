/*
 * Gives its TweenPosition a random target height from 400 to 600, and removes itself when EndPos
 * is called.
 */
using UnityEngine;


public class Stoen_lb : MonoBehaviour {

    // Use this for initialization

    void Start() {
        gameObject.GetComponent<TweenPosition>().to = new Vector3(0, Random.Range(400f, 600f), 0);
    }

    public void EndPos() {
        Destroy(gameObject);
    }
}
