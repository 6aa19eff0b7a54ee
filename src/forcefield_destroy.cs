/*
 * Self-destructs 0.8 s after start, leaving an ff copy that lasts 2 s.
 */
using UnityEngine;

public class forcefield_destroy : MonoBehaviour {

	public GameObject ff;

	void  OnDestroy (){
		
		Destroy(Instantiate(ff, transform.position, transform.rotation),2);
	}

	void Start () {
		Destroy(gameObject, 0.8f);
	}
}
