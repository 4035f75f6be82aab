/*
 * Gates cosmetic items behind rewarded video ads and tracks which ones the player has unlocked.
 * Each item button method marks one item as the pending choice, clears every other pending flag
 * and opens a prompt panel. Unity_Ads then plays an ad for the pending item, and only when the
 * result is Finished does it store 1 under that item's PlayerPrefs key and in the matching
 * unlocked field. Start loads the unlocked fields from PlayerPrefs and hides the lock overlay of
 * each unlocked item, and Update repeats that hiding every frame so an unlock from the ad callback
 * shows without any further call. Two parallel sets of int fields are kept: pending flags
 * (hair_color, eye_color, clip_item, ring_item and the three single items) that live only in
 * memory, and unlocked flags (h_color, e_color, c_item, r_item, c_box, e_rings, h_brush) that are
 * persisted.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class VideoAds : MonoBehaviour {

	/// <summary>
	/// Prompt panel that every item button method opens; close_bttn closes it, and so does the last
	/// step of Unity_Ads whether or not an ad was shown.
	/// </summary>
	public GameObject videoad_panel;


	/// <summary>
	/// Pending flags for the hair_color items. They are never loaded or saved, so they start at 0
	/// on every scene load. Each button method sets exactly one of the 27 pending flags to 1, and
	/// Unity_Ads reads only these flags to decide which item an ad unlocks.
	/// </summary>
	int hair_color1_lock ;
	int hair_color2_lock ;
	int hair_color3_lock ;

	int hair_color4_lock ;

	int hair_color5_lock ;
	int hair_color6_lock ;

	/// <summary>
	/// Lock overlays for the hair_color items. Start and Update deactivate each one once its
	/// unlocked flag (h_color1_lock to h_color6_lock) is 1, and nothing here turns one back on.
	/// Each reference must be assigned, because SetActive on an unassigned one throws as soon as
	/// that item is unlocked.
	/// </summary>
	public GameObject hair_color1_lock_o;
	public GameObject hair_color2_lock_o;
	public GameObject hair_color3_lock_o;
	public GameObject hair_color4_lock_o;
	public GameObject hair_color5_lock_o;
	public GameObject hair_color6_lock_o;

	/// <summary>
	/// Pending flags for the eye_color items. They follow the same one-hot rule as the hair_color
	/// flags and are reset by every button method, not only the eye ones.
	/// </summary>
	int eye_color1_lock ;
	int eye_color2_lock ;
	int eye_color3_lock ;

	int eye_color4_lock;

	int eye_color5_lock;

	int eye_color6_lock ;

	/// <summary>
	/// Lock overlays for the eye_color items, tied to the unlocked flags e_color1_lock to
	/// e_color6_lock rather than to the pending eye_color flags above.
	/// </summary>
	public GameObject eye_color1_lock_o;
	public GameObject eye_color2_lock_o;
	public GameObject eye_color3_lock_o;
	public GameObject eye_color4_lock_o;
	public GameObject eye_color5_lock_o;
	public GameObject eye_color6_lock_o;

	/// <summary>
	/// Pending flags for the clip_item slots, chosen by clip_lock1 to clip_lock6.
	/// </summary>
	int clip_item1_lock ;
	int clip_item2_lock ;
	int clip_item3_lock ;
	int clip_item4_lock ;
	int clip_item5_lock ;
	int clip_item6_lock ;
	/// <summary>
	/// Pending flags for the ring_item slots, chosen by ring_lock1 to ring_lock6.
	/// </summary>
	int ring_item1_lock ;
	int ring_item2_lock ;
	int ring_item3_lock ;

	int ring_item4_lock ;

	int ring_item5_lock ;

	int ring_item6_lock ;
	/// <summary>
	/// Lock overlays for the clip_item slots, hidden once c_item1_lock to c_item6_lock is 1.
	/// </summary>
	public GameObject clip_item1_lock_o;
	public GameObject clip_item2_lock_o;
	public GameObject clip_item3_lock_o;
	public GameObject clip_item4_lock_o;
	public GameObject clip_item5_lock_o;
	public GameObject clip_item6_lock_o;

	/// <summary>
	/// Lock overlays for the ring_item slots, hidden once r_item1_lock to r_item6_lock is 1.
	/// </summary>
	public GameObject ring_item1_lock_o;
	public GameObject ring_item2_lock_o;
	public GameObject ring_item3_lock_o;
	public GameObject ring_item4_lock_o;
	public GameObject ring_item5_lock_o;
	public GameObject ring_item6_lock_o;
	/// <summary>
	/// Overlays for the three single items. clip_box_lock_o follows c_box_lock, ear_rings_lock_o
	/// follows e_rings_lock and hair_brush_lock_o follows h_brush_lock, not the similarly named
	/// pending fields.
	/// </summary>
	public GameObject clip_box_lock_o;
	public GameObject ear_rings_lock_o;
	public GameObject hair_brush_lock_o;

	/// <summary>
	/// Unlocked flags. Each one mirrors the PlayerPrefs key spelled exactly like the field, is 1
	/// once the item is unlocked and 0 otherwise, and is written only by Start and by the ad result
	/// callbacks in Unity_Ads.
	/// </summary>
	int h_color1_lock ;
	int h_color2_lock ;
	int h_color3_lock ;

	int h_color4_lock ;

	int h_color5_lock ;
	int h_color6_lock ;
	/// <summary>
	/// Unlocked flags for the eye_color items, persisted under "e_color1_lock" to "e_color6_lock".
	/// </summary>
	int e_color1_lock ;
	int e_color2_lock ;
	int e_color3_lock ;

	int e_color4_lock;
	int e_color5_lock;

	int e_color6_lock ;
	/// <summary>
	/// Unlocked flags for the clip_item slots, persisted under "c_item1_lock" to "c_item6_lock".
	/// </summary>
	int c_item1_lock ;
	int c_item2_lock ;
	int c_item3_lock ;
	int c_item4_lock ;
	int c_item5_lock ;
	int c_item6_lock ;
	/// <summary>
	/// Unlocked flags for the ring_item slots, persisted under "r_item1_lock" to "r_item6_lock".
	/// </summary>
	int r_item1_lock ;
	int r_item2_lock ;
	int r_item3_lock ;

	int r_item4_lock;

	int r_item5_lock;

	int r_item6_lock ;

	/// <summary>
	/// Pending flags for the three single items, chosen by the clip_box, ear_rings and hair_brush
	/// methods. A finished ad maps them to the unlocked flags c_box_lock, e_rings_lock and
	/// h_brush_lock.
	/// </summary>
	int clip_box_lock ;

	int ear_rings_lock ;
	int hair_brush_lock ;
	/// <summary>
	/// Unlocked flags for the three single items. They use short key names, so clip_box_lock
	/// (pending) and c_box_lock (unlocked) are different values with different roles.
	/// </summary>
	int c_box_lock ;

	int e_rings_lock ;
	int h_brush_lock ;



	/// <summary>
	/// Runs once when the component starts. It initialises the ads library and applies every saved
	/// unlock before the first Update.
	/// </summary>
	void Start () {

		// The first argument is the game ID passed to Unity Ads. The false second argument turns
		// test mode off. Each branch of Unity_Ads checks readiness before showing, so a call made
		// before initialisation finishes simply shows nothing.
		Advertisement.Initialize ("YOUR_GAME_ID", false);

		// PlayerPrefs.GetInt returns 0 for a key that was never written. On a first run every item
		// therefore reads as locked and all overlays stay visible.
		h_color1_lock= PlayerPrefs.GetInt ("h_color1_lock");
		h_color2_lock= PlayerPrefs.GetInt ("h_color2_lock");
		h_color3_lock= PlayerPrefs.GetInt ("h_color3_lock");
		h_color4_lock= PlayerPrefs.GetInt ("h_color4_lock");
		h_color5_lock= PlayerPrefs.GetInt ("h_color5_lock");
		h_color6_lock= PlayerPrefs.GetInt ("h_color6_lock");
		e_color1_lock= PlayerPrefs.GetInt ("e_color1_lock");
		e_color2_lock= PlayerPrefs.GetInt ("e_color2_lock");
		e_color3_lock= PlayerPrefs.GetInt ("e_color3_lock");
		e_color4_lock= PlayerPrefs.GetInt ("e_color4_lock");
		e_color5_lock= PlayerPrefs.GetInt ("e_color5_lock");
		e_color6_lock= PlayerPrefs.GetInt ("e_color6_lock");
		c_item1_lock= PlayerPrefs.GetInt ("c_item1_lock");
		c_item2_lock= PlayerPrefs.GetInt ("c_item2_lock");
		c_item3_lock= PlayerPrefs.GetInt ("c_item3_lock");
		c_item4_lock= PlayerPrefs.GetInt ("c_item4_lock");
		c_item5_lock= PlayerPrefs.GetInt ("c_item5_lock");
		c_item6_lock= PlayerPrefs.GetInt ("c_item6_lock");
		r_item1_lock= PlayerPrefs.GetInt ("r_item1_lock");
		r_item2_lock= PlayerPrefs.GetInt ("r_item2_lock");
		r_item3_lock= PlayerPrefs.GetInt ("r_item3_lock");
		r_item4_lock= PlayerPrefs.GetInt ("r_item4_lock");
		r_item5_lock= PlayerPrefs.GetInt ("r_item5_lock");
		r_item6_lock= PlayerPrefs.GetInt ("r_item6_lock");
		c_box_lock = PlayerPrefs.GetInt ("c_box_lock");
		e_rings_lock = PlayerPrefs.GetInt ("e_rings_lock");
		h_brush_lock = PlayerPrefs.GetInt ("h_brush_lock");


		// Only a stored value of exactly 1 hides an overlay; any other value leaves the item
		// locked. Example: if only "e_color3_lock" holds 1, eye_color3_lock_o is deactivated and
		// the other 26 overlays keep their scene state.
		if (h_color1_lock == 1) {
			hair_color1_lock_o.SetActive (false);
		}
		if (h_color2_lock == 1) {
			hair_color2_lock_o.SetActive (false);
		}
		if (h_color3_lock == 1) {
			hair_color3_lock_o.SetActive (false);
		}
		if (h_color4_lock == 1) {
			hair_color4_lock_o.SetActive (false);
		}
		if (h_color5_lock == 1) {
			hair_color5_lock_o.SetActive (false);
		}
		if (h_color6_lock == 1) {
			hair_color6_lock_o.SetActive (false);
		}
		if (e_color1_lock == 1) {
			eye_color1_lock_o.SetActive (false);
		}
		if (e_color2_lock == 1) {
			eye_color2_lock_o.SetActive (false);
		}
		if (e_color3_lock == 1) {
			eye_color3_lock_o.SetActive (false);
		}
		if (e_color4_lock == 1) {
			eye_color4_lock_o.SetActive (false);
		}
		if (e_color5_lock == 1) {
			eye_color5_lock_o.SetActive (false);
		}
		if (e_color6_lock == 1) {
			eye_color6_lock_o.SetActive (false);
		}
		if (c_item1_lock == 1) {
			clip_item1_lock_o.SetActive (false);
		}
		if (c_item2_lock == 1) {
			clip_item2_lock_o.SetActive (false);
		}
		if (c_item3_lock == 1) {
			clip_item3_lock_o.SetActive (false);
		}
		if (c_item4_lock == 1) {
			clip_item4_lock_o.SetActive (false);
		}
		if (c_item5_lock == 1) {
			clip_item5_lock_o.SetActive (false);
		}
		if (c_item6_lock == 1) {
			clip_item6_lock_o.SetActive (false);
		}
		if (r_item1_lock == 1) {
			ring_item1_lock_o.SetActive (false);
		}
		if (r_item2_lock == 1) {
			ring_item2_lock_o.SetActive (false);
		}
		if (r_item3_lock == 1) {
			ring_item3_lock_o.SetActive (false);
		}
		if (r_item4_lock == 1) {
			ring_item4_lock_o.SetActive (false);
		}
		if (r_item5_lock == 1) {
			ring_item5_lock_o.SetActive (false);
		}
		if (r_item6_lock == 1) {
			ring_item6_lock_o.SetActive (false);
		}
		// The single items are checked last. Their flags come from the keys "c_box_lock",
		// "e_rings_lock" and "h_brush_lock".
		if (c_box_lock == 1) {
			clip_box_lock_o.SetActive (false);
		}
		if (e_rings_lock == 1) {
			ear_rings_lock_o.SetActive (false);
		}
		if (h_brush_lock == 1) {
			hair_brush_lock_o.SetActive (false);
		}

	

	}


	/// <summary>
	/// Repeats Start's overlay hiding every frame. This is how a new unlock reaches the screen: the
	/// ad callback changes only the field and PlayerPrefs, and the next Update deactivates the
	/// matching overlay. Calling SetActive(false) on an object that is already inactive changes
	/// nothing, so repeating it has no further effect.
	/// </summary>
	void Update () {
		
		// Overlays are only ever switched off here, so once hidden an overlay stays hidden for the
		// rest of the scene.
		if (h_color1_lock == 1) {
			hair_color1_lock_o.SetActive (false);
		}
		if (h_color2_lock == 1) {
			hair_color2_lock_o.SetActive (false);
		}
		if (h_color3_lock == 1) {
			hair_color3_lock_o.SetActive (false);
		}
		if (h_color4_lock == 1) {
			hair_color4_lock_o.SetActive (false);
		}
		if (h_color5_lock == 1) {
			hair_color5_lock_o.SetActive (false);
		}
		if (h_color6_lock == 1) {
			hair_color6_lock_o.SetActive (false);
		}
		if (e_color1_lock == 1) {
			eye_color1_lock_o.SetActive (false);
		}
		if (e_color2_lock == 1) {
			eye_color2_lock_o.SetActive (false);
		}
		if (e_color3_lock == 1) {
			eye_color3_lock_o.SetActive (false);
		}
		if (e_color4_lock == 1) {
			eye_color4_lock_o.SetActive (false);
		}
		if (e_color5_lock == 1) {
			eye_color5_lock_o.SetActive (false);
		}
		if (e_color6_lock == 1) {
			eye_color6_lock_o.SetActive (false);
		}
		if (c_item1_lock == 1) {
			clip_item1_lock_o.SetActive (false);
		}
		if (c_item2_lock == 1) {
			clip_item2_lock_o.SetActive (false);
		}
		if (c_item3_lock == 1) {
			clip_item3_lock_o.SetActive (false);
		}
		if (c_item4_lock == 1) {
			clip_item4_lock_o.SetActive (false);
		}
		if (c_item5_lock == 1) {
			clip_item5_lock_o.SetActive (false);
		}
		if (c_item6_lock == 1) {
			clip_item6_lock_o.SetActive (false);
		}
		if (r_item1_lock == 1) {
			ring_item1_lock_o.SetActive (false);
		}
		if (r_item2_lock == 1) {
			ring_item2_lock_o.SetActive (false);
		}
		if (r_item3_lock == 1) {
			ring_item3_lock_o.SetActive (false);
		}
		if (r_item4_lock == 1) {
			ring_item4_lock_o.SetActive (false);
		}
		if (r_item5_lock == 1) {
			ring_item5_lock_o.SetActive (false);
		}
		if (r_item6_lock == 1) {
			ring_item6_lock_o.SetActive (false);
		}
		// The single-item overlays are handled the same way, keyed on c_box_lock, e_rings_lock and
		// h_brush_lock.
		if (c_box_lock == 1) {
			clip_box_lock_o.SetActive (false);
		}
		if (e_rings_lock == 1) {
			ear_rings_lock_o.SetActive (false);
		}
		if (h_brush_lock == 1) {
			hair_brush_lock_o.SetActive (false);
		}




	}
	/// <summary>
	/// Selects ring_item1 as the pending item and opens the panel. All 27 pending flags are
	/// written, 1 for this item and 0 for every other, so any earlier choice is dropped and
	/// Unity_Ads will match only ring_item1. The method does not check whether the item is already
	/// unlocked.
	/// </summary>
	public void ring_lock1(){

		// Setting the own flag first is safe because nothing reads these fields until Unity_Ads
		// runs.
		ring_item1_lock = 1;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		// The three single-item flags and every clip, eye and hair flag are cleared too, not just
		// the other ring slots. This keeps at most one pending flag at 1 across all categories.
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;





		// The panel opens only after the pending choice is complete, so Unity_Ads sees exactly
		// this item.
		videoad_panel.SetActive (true);



	}


	/// <summary>
	/// Same as ring_lock1, but ring_item2 is the pending item; a finished ad writes "r_item2_lock".
	/// </summary>
	public void ring_lock2(){

		ring_item1_lock = 0;
		ring_item2_lock = 1;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;




		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Same pattern with ring_item3 pending; a finished ad writes "r_item3_lock".
	/// </summary>
	public void ring_lock3(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 1;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;



		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Same pattern with ring_item4 pending; a finished ad writes "r_item4_lock".
	/// </summary>
	public void ring_lock4(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 1;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;



		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Same pattern with ring_item5 pending; a finished ad writes "r_item5_lock".
	/// </summary>
	public void ring_lock5(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 1;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;




		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Same pattern with ring_item6 pending; a finished ad writes "r_item6_lock".
	/// </summary>
	public void ring_lock6(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 1;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;





		videoad_panel.SetActive (true);



	}

	/// <summary>
	/// Selects the single clip_box item as pending. Its ad branch in Unity_Ads is tested last and
	/// writes "c_box_lock".
	/// </summary>
	public void clip_box(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 1;
		hair_brush_lock = 0;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;





		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Selects hair_brush as pending. A finished ad writes "h_brush_lock", which hides
	/// hair_brush_lock_o.
	/// </summary>
	public void hair_brush(){

		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 1;
		ear_rings_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;





		videoad_panel.SetActive (true);



	}
	/// <summary>
	/// Selects ear_rings as pending. A finished ad writes "e_rings_lock", which hides
	/// ear_rings_lock_o.
	/// </summary>
	public void ear_rings(){
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 1;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;






		videoad_panel.SetActive (true);


}





	/// <summary>
	/// Hides the panel but leaves the pending flags unchanged, so a later Unity_Ads call still
	/// targets the last item chosen.
	/// </summary>
	public void close_bttn(){

		videoad_panel.SetActive (false);

	}

	/// <summary>
	/// Selects hair_color1 as pending, with the same full reset of all 27 flags as the ring
	/// methods. Example: hair_lock1 followed by eye_lock2 leaves only eye_color2_lock at 1, so the
	/// ad unlocks eye colour 2 and not hair colour 1.
	/// </summary>
	public void hair_lock1(){

		hair_color1_lock = 1;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
	// The eye, clip, ring and single-item flags are cleared as well, so the choice made here
	// cannot be shadowed by an earlier one in another category.
	eye_color1_lock = 0;
	eye_color2_lock = 0;
	eye_color3_lock = 0;
	eye_color4_lock = 0;
	eye_color5_lock = 0;
	eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
	ring_item1_lock = 0;
	ring_item2_lock = 0;
	ring_item3_lock = 0;
	ring_item4_lock = 0;
	ring_item5_lock = 0;
	ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same as hair_lock1, but hair_color2 is pending; a finished ad writes "h_color2_lock".
	/// </summary>
	public void hair_lock2(){

		hair_color2_lock = 1;
		hair_color1_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same pattern with hair_color3 pending; a finished ad writes "h_color3_lock".
	/// </summary>
	public void hair_lock3(){

		hair_color3_lock = 1;
		hair_color2_lock = 0;
		hair_color1_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;






		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same pattern with hair_color4 pending; a finished ad writes "h_color4_lock".
	/// </summary>
	public void hair_lock4(){

		hair_color4_lock = 1;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color1_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;





		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same pattern with hair_color5 pending; a finished ad writes "h_color5_lock".
	/// </summary>
	public void hair_lock5(){

		hair_color5_lock = 1;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color1_lock = 0;
		hair_color6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);


	}
	/// <summary>
	/// Same pattern with hair_color6 pending; a finished ad writes "h_color6_lock".
	/// </summary>
	public void hair_lock6(){

		hair_color6_lock = 1;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color1_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;





		videoad_panel.SetActive (true);


	}
	/// <summary>
	/// Selects eye_color1 as pending and clears the other 26 flags. A finished ad writes
	/// "e_color1_lock".
	/// </summary>
	public void eye_lock1(){

		eye_color1_lock = 1;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;



		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with eye_color2 pending; a finished ad writes "e_color2_lock".
	/// </summary>
	public void eye_lock2(){

		eye_color2_lock = 1;
		eye_color1_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with eye_color3 pending; a finished ad writes "e_color3_lock".
	/// </summary>
	public void eye_lock3(){

		eye_color3_lock = 1;
		eye_color2_lock = 0;
		eye_color1_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;






		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same pattern with eye_color4 pending; a finished ad writes "e_color4_lock".
	/// </summary>
	public void eye_lock4(){

		eye_color4_lock = 1;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color1_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;





		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Same pattern with eye_color5 pending; a finished ad writes "e_color5_lock".
	/// </summary>
	public void eye_lock5(){

		eye_color5_lock = 1;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color1_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);


	}
	/// <summary>
	/// Same pattern with eye_color6 pending; a finished ad writes "e_color6_lock".
	/// </summary>
	public void eye_lock6(){

		eye_color6_lock = 1;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color1_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		clip_item6_lock=0;
		clip_item2_lock=0;
		clip_item3_lock=0;
		clip_item4_lock=0;
		clip_item5_lock=0;
		clip_item1_lock=0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;





		videoad_panel.SetActive (true);


	}

	/// <summary>
	/// Selects clip_item1 as pending and clears the other 26 flags. A finished ad writes
	/// "c_item1_lock".
	/// </summary>
	public void clip_lock1(){

		clip_item1_lock = 1;
		clip_item2_lock = 0;
		clip_item3_lock = 0;
		clip_item4_lock = 0;
		clip_item5_lock = 0;
		clip_item6_lock = 0;
			eye_color1_lock = 0;
			eye_color2_lock = 0;
			eye_color3_lock = 0;
			eye_color4_lock = 0;
			eye_color5_lock = 0;
			eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with clip_item2 pending; a finished ad writes "c_item2_lock".
	/// </summary>
	public void clip_lock2(){

		clip_item2_lock = 1;
		clip_item1_lock = 0;
		clip_item3_lock = 0;
		clip_item4_lock = 0;
		clip_item5_lock = 0;
		clip_item6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;


		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with clip_item3 pending; a finished ad writes "c_item3_lock".
	/// </summary>
	public void clip_lock3(){

		clip_item3_lock = 1;
		clip_item2_lock = 0;
		clip_item1_lock = 0;
		clip_item4_lock = 0;
		clip_item5_lock = 0;
		clip_item6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with clip_item4 pending; a finished ad writes "c_item4_lock".
	/// </summary>
	public void clip_lock4(){

		clip_item4_lock = 1;
		clip_item2_lock = 0;
		clip_item3_lock = 0;
		clip_item1_lock = 0;
		clip_item5_lock = 0;
		clip_item6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;



		videoad_panel.SetActive (true);

	}

	/// <summary>
	/// Same pattern with clip_item5 pending; a finished ad writes "c_item5_lock".
	/// </summary>
	public void clip_lock5(){

		clip_item5_lock = 1;
		clip_item2_lock = 0;
		clip_item3_lock = 0;
		clip_item4_lock = 0;
		clip_item1_lock = 0;
		clip_item6_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;




		videoad_panel.SetActive (true);

	}
	/// <summary>
	/// Same pattern with clip_item6 pending; a finished ad writes "c_item6_lock".
	/// </summary>
	public void clip_lock6(){

		clip_item6_lock = 1;
		clip_item2_lock = 0;
		clip_item3_lock = 0;
		clip_item4_lock = 0;
		clip_item5_lock = 0;
		clip_item1_lock = 0;
		eye_color1_lock = 0;
		eye_color2_lock = 0;
		eye_color3_lock = 0;
		eye_color4_lock = 0;
		eye_color5_lock = 0;
		eye_color6_lock = 0;
		hair_color1_lock = 0;
		hair_color2_lock = 0;
		hair_color3_lock = 0;
		hair_color4_lock = 0;
		hair_color5_lock = 0;
		hair_color6_lock = 0;
		ring_item1_lock = 0;
		ring_item2_lock = 0;
		ring_item3_lock = 0;
		ring_item4_lock = 0;
		ring_item5_lock = 0;
		ring_item6_lock = 0;
		clip_box_lock = 0;
		hair_brush_lock = 0;
		ear_rings_lock = 0;





		videoad_panel.SetActive (true);


	}



	/// <summary>
	/// Plays one rewarded ad for the pending item and unlocks that item if the video is watched to
	/// the end. The else-if chain tests pending flags in this order: hair 1 to 6, eye 1 to 6, clip
	/// 1 to 6, ring 1 to 6, hair brush, ear rings, clip box. Only the first flag equal to 1 is
	/// handled. With no flag set, as before any button has been pressed, no branch runs and the
	/// only effect is hiding the panel.
	/// </summary>
	public void Unity_Ads()
	
{
		// Hair colour 1 branch. Every later branch repeats this flow with its own pending flag,
		// key and unlocked field.
		if (hair_color1_lock == 1) {
			// Logs readiness, then skips the show entirely if no ad is ready. In that case nothing
			// is unlocked and nothing retries on its own, but the panel still closes at the end of
			// the method.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				// A new ShowOptions is built for each show, so this ad's result callback is bound
				// to this branch's key and field.
				var options = new ShowOptions ();
				// pause = true asks the ads library to pause the game while the video is playing.
				options.pause = true;


				// The callback runs when the video ends, after Unity_Ads has already returned and
				// hidden the panel. It changes only the unlocked field and PlayerPrefs, and leaves
				// the overlay change to the next Update.
				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					// The result is matched by its text, so only the Finished result unlocks the
					// item. A skipped or failed video leaves the item locked, and calling
					// Unity_Ads again retries the same item because its pending flag is still 1.
					if (result.ToString ().Contains ("Finished"))
					{

						// Writes the PlayerPrefs key so Start reads the unlock back on later
						// loads, then sets the field that Update checks this session. Both are
						// needed: without the field the overlay would stay until the next load,
						// and without the key the unlock would not outlast the scene.
						PlayerPrefs.SetInt("h_color1_lock",1);
						h_color1_lock=1;
						// The number logged here is the hair slot; the other categories log
						// nothing on success.
						Debug.Log("1");

					}


				};
				// Passing null as the placement uses the default placement. The pending flag stays
				// 1 afterwards, so another call targets this same item again.
				Advertisement.Show (null, options);


			}

		}
	else if (hair_color2_lock==1){
			// Hair colour 2 branch, identical flow; it unlocks "h_color2_lock" and h_color2_lock.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_color2_lock",1);
						h_color2_lock=1;
						Debug.Log("2");

					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (hair_color3_lock==1){
			// Hair colour 3 branch, unlocking "h_color3_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_color3_lock",1);
						h_color3_lock=1;
						Debug.Log("3");

					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (hair_color4_lock==1){
			// Hair colour 4 branch, unlocking "h_color4_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_color4_lock",1);
						h_color4_lock=1;
						Debug.Log("4");

					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (hair_color5_lock==1){
			// Hair colour 5 branch, unlocking "h_color5_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_color5_lock",1);
						h_color5_lock=1;
						Debug.Log("5");

					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (hair_color6_lock==1){
			// Hair colour 6 branch, unlocking "h_color6_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_color6_lock",1);
						h_color6_lock=1;
						Debug.Log("6");

					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color1_lock==1){
			// First eye colour branch. The eye branches map pending eye_colorN to the key and
			// field e_colorN_lock.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						// Persists and sets the eye colour 1 unlock; the next Update hides
						// eye_color1_lock_o.
						PlayerPrefs.SetInt("e_color1_lock",1);
						e_color1_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color2_lock==1){
			// Eye colour 2 branch, unlocking "e_color2_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_color2_lock",1);
						e_color2_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color3_lock==1){
			// Eye colour 3 branch, unlocking "e_color3_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_color3_lock",1);
						e_color3_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color4_lock==1){
			// Eye colour 4 branch, unlocking "e_color4_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_color4_lock",1);
						e_color4_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color5_lock==1){
			// Eye colour 5 branch, unlocking "e_color5_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_color5_lock",1);
						e_color5_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (eye_color6_lock==1){
			// Eye colour 6 branch, unlocking "e_color6_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_color6_lock",1);
						e_color6_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item1_lock==1){
			// First clip branch. The clip branches map pending clip_itemN to the key and field
			// c_itemN_lock.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						// Persists and sets the clip 1 unlock; the next Update hides
						// clip_item1_lock_o.
						PlayerPrefs.SetInt("c_item1_lock",1);
						c_item1_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item2_lock==1){
			// Clip 2 branch, unlocking "c_item2_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_item2_lock",1);
						c_item2_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item3_lock==1){
			// Clip 3 branch, unlocking "c_item3_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_item3_lock",1);
						c_item3_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item4_lock==1){
			// Clip 4 branch, unlocking "c_item4_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_item4_lock",1);
						c_item4_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item5_lock==1){
			// Clip 5 branch, unlocking "c_item5_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_item5_lock",1);
						c_item5_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_item6_lock==1){
			// Clip 6 branch, unlocking "c_item6_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_item6_lock",1);
						c_item6_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item1_lock==1){
			// First ring branch. The ring branches map pending ring_itemN to the key and field
			// r_itemN_lock.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						// Persists and sets the ring 1 unlock; the next Update hides
						// ring_item1_lock_o.
						PlayerPrefs.SetInt("r_item1_lock",1);
						r_item1_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item2_lock==1){
			// Ring 2 branch, unlocking "r_item2_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("r_item2_lock",1);
						r_item2_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item3_lock==1){
			// Ring 3 branch, unlocking "r_item3_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("r_item3_lock",1);
						r_item3_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item4_lock==1){
			// Ring 4 branch, unlocking "r_item4_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("r_item4_lock",1);
						r_item4_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item5_lock==1){
			// Ring 5 branch, unlocking "r_item5_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("r_item5_lock",1);
						r_item5_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ring_item6_lock==1){
			// Ring 6 branch, unlocking "r_item6_lock".
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("r_item6_lock",1);
						r_item6_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (hair_brush_lock==1){
			// Hair brush branch. Pending hair_brush_lock maps to the key "h_brush_lock". The
			// single items are tested in the order hair brush, ear rings, clip box.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("h_brush_lock",1);
						h_brush_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (ear_rings_lock==1){
			// Ear rings branch. Pending ear_rings_lock maps to the key and field e_rings_lock,
			// which hides ear_rings_lock_o.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("e_rings_lock",1);
						e_rings_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}
	else if (clip_box_lock==1){
			// Clip box branch, the last test in the chain. Pending clip_box_lock maps to the key
			// and field c_box_lock.
			Debug.Log (Advertisement.IsReady ());
			if (Advertisement.isReady ())
			{
				var options = new ShowOptions ();
				options.pause = true;


				options.resultCallback = result => {
					Debug.Log ("video result = " + result.ToString ());
					if (result.ToString ().Contains ("Finished"))
					{

						PlayerPrefs.SetInt("c_box_lock",1);
						c_box_lock=1;


					}


				};
				Advertisement.Show (null, options);


			}

		}

		// Runs on every path, whether an ad was shown, was not ready, or no flag matched. The
		// panel therefore closes as the show starts rather than when the video ends.
		videoad_panel.SetActive (false);

}

		


}
