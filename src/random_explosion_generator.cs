/*
 * On click, spawns an explosion four units above this object, with no removal scheduled here.
 */
using UnityEngine;

public class random_explosion_generator : MonoBehaviour {

	public GameObject explosion;
	
	void  OnMouseDown (){
		
		Vector3 explePos = transform.position;
		
		explePos.y += 4;
		
		Instantiate(explosion, explePos, transform.rotation);
	}
}
