/*
 * Removes itself 0.2 s after start, leaving a td copy that lasts 2 s.
 */
using UnityEngine;

public class time_distort_destroy : MonoBehaviour {

	public GameObject td;

	void  OnDestroy (){
		
		Destroy(Instantiate(td, transform.position, transform.rotation), 2);
	}

	void Start () {
		Destroy(gameObject, 0.2f);
	}
}
