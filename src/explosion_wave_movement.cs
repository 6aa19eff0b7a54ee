using UnityEngine;

public class explosion_wave_movement : MonoBehaviour {

	
	
	// Update is called once per frame
	void Update () {

		// Fixed step per frame, so speed follows frame rate: 0.06 × 60 fps = 3.6 units/s, but only
		// 1.8 at 30 fps.
		Vector3 pos = transform.position; pos.y += 0.06f;

		transform.position = pos;
	}
}
