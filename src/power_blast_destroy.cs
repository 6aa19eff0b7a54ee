using UnityEngine;

public class power_blast_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect 1.5 s after Start.
		Destroy(gameObject, 1.5f);
	}
}
