/*
 * Sets the TweenPosition's run from y 0 to 650 at one random integer x, from -20 to 19.
 */
using UnityEngine;

public class TweenPos : MonoBehaviour
{

    TweenPosition tween;
    float x;
    // Use this for initialization
    void Start()
    {
        tween = GetComponent<TweenPosition>();
        x = Random.Range(-20,20);

        tween.from = new Vector3(x,0,0);
        tween.to = new Vector3(x, 650, 0);
    }

}
