/*
 * Moves the object along its x axis at Speed units per second. Once its local x drops below -3502,
 * it jumps back to x 7441 so the background loops.
 */
using UnityEngine;

public class backgroundScroll : MonoBehaviour
{
    public float Speed = -2f;

    void Update()
    {
        if (transform.localPosition.x < -3502f)
        {
            transform.localPosition = new Vector3(7441f, 0f, 0f);
        }
        else
            transform.Translate(Speed * Time.deltaTime, 0f, 0f);
    }
}
