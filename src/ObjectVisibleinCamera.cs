using UnityEngine;

public class ObjectVisibleinCamera : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnBecameVisible() {
		// These callbacks fire only when this GameObject has a Renderer. They toggle this
		// component alone, not the object.
		enabled = true;
	}
	void OnBecameInvisible() {
	    enabled = false;
	}
}
