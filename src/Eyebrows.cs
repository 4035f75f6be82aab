using UnityEngine;
using UnityEngine.UI;  
using UnityEngine.SceneManagement;
public class Eyebrows : MonoBehaviour {

	// Use this for initialization
	public static Eyebrows instance;
	public GameObject eyebrows_panel;
	void Start () {
		// Set in Start, so instance is null before this runs; the last copy started wins.
		instance = this;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	 /// <summary>
	 /// Runs every physics step during overlap, so the panel reopens while Player stays inside.
	 /// </summary>
	 private void OnTriggerStay2D(Collider2D other)
	 {
		if(other.gameObject.tag=="Player")
		{
			
			eyebrows_panel.SetActive(true);
		}
	 }
	
}
