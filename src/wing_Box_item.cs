/*
 * Holds one private method with an empty body, so attaching it adds no behavior.
 */
using UnityEngine;

public class wing_Box_item : MonoBehaviour {

	void Itme_get()
	{
		
	}
}
