using UnityEngine;

/// <summary>
/// A short-lived tap effect that removes itself after 0.2 seconds.
/// </summary>
public class TouchEffect : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
			Destroy(gameObject, 0.2f);
	}
}
