using UnityEngine;

public class sortingorder : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Draws above sprites at order 0 in the same sorting layer.
		renderer.sortingOrder=1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
