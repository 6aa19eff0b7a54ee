using UnityEngine;

public class electric_blast_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect 1.4 s after Start.
		Destroy(gameObject, 1.4f);
	}
}
