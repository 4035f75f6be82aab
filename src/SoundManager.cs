/*
 * Holds the game's audio sources, assigned in the Inspector, and exposes this component to other
 * scripts through a static field.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so it is available to other scripts' Start methods.
	/// </summary>
	public static SoundManager _instance;
    public AudioSource bubbles;
    public AudioSource change_clips1;
    public AudioSource change_clips2;
    public AudioSource color_change;
    public AudioSource color_change2;
    public AudioSource comb;
    public AudioSource germs1;
    public AudioSource germs2;
    public AudioSource germs3;
    public AudioSource hair_dryer;
    public AudioSource scissor;
    public AudioSource shower;
    public AudioSource happy;


    void Start () {

	
	}
	
	void Awake () {
		_instance = this;

	


	}


	
	void Update () {
	
	}
}
