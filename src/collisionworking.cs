using UnityEngine;

/// <summary>
/// Holds the completion slider, whose Animator Gameplay.Onshampoo starts.
/// </summary>
public class collisionworking : MonoBehaviour {

	public static collisionworking instance;
	public GameObject completionSlider;

	void Awake () {
		instance = this;
	}
}
