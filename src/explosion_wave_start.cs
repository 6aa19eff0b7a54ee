/*
 * A click on this object spawns seven exw copies along y = -6, spaced 2.56 apart from -7.68 to
 * 7.68, and removes each after 4 s.
 */
using UnityEngine;

public class explosion_wave_start : MonoBehaviour {

	public GameObject exw;
	
	void  OnMouseDown (){
		
		// These positions are world coordinates, not offsets from this object. Only its rotation
		// carries over.
		Vector3 explePos = new Vector3(0,-6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(2.56f,-6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(-2.56f,-6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(-5.12f, -6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(5.12f, -6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(-7.68f, -6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
		
		explePos = new Vector3(7.68f, -6,0);
		Destroy(Instantiate(exw, explePos, transform.rotation),4);
	}
}
