/*
 * Shakes the camera by jittering its rotation from a coroutine that restarts itself about every
 * 0.01 seconds. DoShake and fevershake only set the starting intensity. Each tick then lowers the
 * intensity by ShakeDecay until the saved starting rotation is restored.
 */
using UnityEngine;
using System.Collections;

public class CameraShaking : MonoBehaviour
{
    public bool Shaking;
    private float ShakeDecay;
    private float ShakeIntensity;
    private Vector3 OriginalPos;
    private Quaternion OriginalRot;

    private Vector3 realOriginalPos = Vector3.zero;
    private Quaternion realOriginalRot = Quaternion.identity;
    void Start()
    {
        realOriginalPos = transform.position;
        realOriginalRot = transform.rotation;
        Shaking = false;
        StartCoroutine("camerashak", 0.01f);
    }
    IEnumerator camerashak(float time)
    {
        if (ShakeIntensity > 0)
        {
            // Example: DoShake sets 0.3 and lowers it by 0.01 per tick, so the shake lasts about
            // 30 ticks. The z and w offsets start at up to ±0.03.
            transform.rotation = new Quaternion(OriginalRot.x, OriginalRot.y, OriginalRot.z + Random.Range(-ShakeIntensity, ShakeIntensity) * 0.1f, OriginalRot.w + Random.Range(-ShakeIntensity, ShakeIntensity) * 0.1f);

            ShakeIntensity -= ShakeDecay;
        }
        else if (Shaking)
        {
            // Clearing Shaking makes the rotation reset run only once after the intensity runs
            // out.
            Shaking = false;
            transform.rotation = OriginalRot;
        }
        yield return new WaitForSeconds(time);
        StartCoroutine("camerashak", 0.01f);
    }
    public void DoShake()
    {
        OriginalPos = realOriginalPos;
        OriginalRot = realOriginalRot;
        ShakeIntensity = 0.3f;
        ShakeDecay = 0.01f;
        Shaking = true;
    }
    public void fevershake()
    {
        OriginalPos = realOriginalPos;
        OriginalRot = realOriginalRot;
        ShakeIntensity = 0.5f;
        ShakeDecay = 0.01f;
        Shaking = true;
    }
}
