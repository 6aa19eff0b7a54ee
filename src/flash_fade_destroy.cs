/*
 * When destroyed, it leaves a flash copy at its position and rotation for 0.2 s.
 */
using UnityEngine;

public class flash_fade_destroy : MonoBehaviour {

	public GameObject flash;

	void  OnDestroy (){
		
		Destroy(Instantiate(flash, transform.position, transform.rotation),0.2f);
	}
}
