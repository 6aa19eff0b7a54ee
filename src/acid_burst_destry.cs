using UnityEngine;

public class acid_burst_destry : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect 1.6 s after Start, counted from when the object starts.
		Destroy(gameObject, 1.6f);
	}

}
