/*
 * When destroyed, it leaves an fb copy at its position and rotation for 0.4 s.
 */
using UnityEngine;

public class forcefield_bump_destroy : MonoBehaviour {

	public GameObject fb;

	void  OnDestroy (){
		
		Destroy(Instantiate(fb, transform.position, transform.rotation),0.4f);
	}

}
