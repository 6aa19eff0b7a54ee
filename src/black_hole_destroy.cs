/*
 * Destroys its object 1.25 s after start, spawning a bh copy that lasts 2 s.
 */
using UnityEngine;

public class black_hole_destroy : MonoBehaviour {

	public GameObject bh;

	void  OnDestroy (){
		Destroy(Instantiate(bh, transform.position, transform.rotation),2);

	}

	void Start () {
		Destroy(gameObject, 1.25f);
	}
}
