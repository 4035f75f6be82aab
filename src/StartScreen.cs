using UnityEngine;

/// <summary>
/// The start screen's parts, which Gameplay and Secondscreenplay hide once Play has been pressed.
/// </summary>
public class StartScreen : MonoBehaviour {

	public static StartScreen instance;
	public GameObject rate_bttn, rate_script, rate_panel, facebook, soundON, SoundOFF, title, firstscrren, nessa_girl, playbttn;

	void Awake () {
		instance = this;
	}
}
