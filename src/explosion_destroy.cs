using UnityEngine;

public class explosion_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect 1.2 s after Start.
		Destroy(gameObject, 1.2f);
	}

}
