/*
 * Moves the object along its x axis at Speed units per second. Once its local x drops below -5695,
 * it jumps back to x 5910 so the strip loops.
 */
using UnityEngine;

public class adornmentScroll : MonoBehaviour
{

    public float Speed = -2f;


    void Update()
    {
        if (transform.localPosition.x < -5695f)
        {
            transform.localPosition = new Vector3(5910f, 0f, 0f);
        }
        else
            transform.Translate(Speed * Time.deltaTime, 0f, 0f);
    }
}
