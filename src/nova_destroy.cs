using UnityEngine;

public class nova_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect 1.45 s after Start.
		Destroy(gameObject, 1.45f);
	}

}
