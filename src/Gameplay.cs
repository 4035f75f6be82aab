/*
 * Runs one scene of a character-makeover game: the play screen, the character choice and a second
 * screen of tools the player drags. UI events call the public On... handlers. The drag handlers
 * move the touched tool under the pointer, switch which lip object of each character is shown, and
 * change the visibility_* ints that turn other handlers on or off. Update blinks the eye object
 * that matches the current screen and, once the shower has started, fades the dirt and germ
 * images. The static instance lets other scripts reach this object, and the static forload
 * survives a scene reload so that Start can skip the play screen. The "SoundON" PlayerPrefs key
 * keeps the sound setting between runs.
 */
using UnityEngine;
using Facebook;
using UnityEngine.UI;

public class Gameplay : MonoBehaviour {
		//Screens
		public GameObject playScreen;
		public GameObject firstScreen;
		public GameObject secondScreen;
		public GameObject thirdscreen;
		public GameObject hairDrier;
		public GameObject comb;
		public GameObject hairDye;
		public GameObject shower;
		public GameObject shampoo;
		public GameObject hairStrightner;
		public ParticleSystem shower_Rain;
		public GameObject hair_Drier_Particle;
		public GameObject Scissor;
		/// <summary>
		/// Rotation of the shampoo, recorded in Start before any drag tilts it.
		/// </summary>
		public Quaternion shampoo_pos;
		public Quaternion eyebrows_pos;
		private Vector3 comb_Nessapos;
		private Vector3 comb_Alishapos;
		private Vector3 comb_Sadgirl;
		private Vector3 comb_jasminepos;
		private Vector3 hairdye_Nessapos;
		private Vector3 hairdye_Alishapos;
		private Vector3 hairdye_Sadgirl;
		private Vector3 hairdye_jasminepos;
		private Vector3 hairStrightner_jasminepos;
		private Vector3 Scissor_Alishapos;
		private Vector3 Scissor_Nessa;
		private float bubble_hair_alpha = 1f, timeoftheanim;
		/// <summary>
		/// Current alpha of the dirt and germ images. Both start opaque at 1 and are lowered by
		/// Update after the shower starts; nothing in this class sets them back.
		/// </summary>
		private float dirty_hair_alpha = 1f, germs_alpha = 1f;
		/// <summary>
		/// Holds one frame's fade step, not a running total. At 60 fps it is about 0.0167 × 0.4 ≈
		/// 0.0067. The step is only at least 0.5 when a single frame takes 1.25 s or more, and then
		/// that frame is skipped.
		/// </summary>
		private float timeofmotion;
		/// <summary>
		/// magnifier_pos through Scissor_pos are rest positions captured in Start. Ondecoration
		/// puts the tools back there, and OnmagnifierClose does the same for the magnifier.
		/// </summary>
		public Vector3 magnifier_pos, hairdrier_pos, shampoo_newpos, comb_pos, hair_dyepos, Scissor_pos, magic_box_pos, ring_pos;
		private float Scissor_timeanim;
		/// <summary>
		/// Working fields for the Update fade. The Image components are fetched again on every
		/// frame, not cached.
		/// </summary>
		private Image image1;
		private Color newcolor1;
		private Image image2;
		private Color newcolor2;
		private Image image3;
		private Color newcolor3;
		/// <summary>
		/// Set by OnShowerPress and never cleared here, so once the shower has started the fade
		/// block runs on every frame.
		/// </summary>
		private bool hide_dirt;
		public Quaternion _pos;
		// Visibility of Controls
		public int visibility_Comb, visibility_HairDrier, visibility_Shower, visibility_HairDye, visibility_HairStrightner, visibility_Scissor,
				  visibilty_magnifier;
		public int Character_Selection;//1: Alisha | 2: Nessa | 3: sadgirl | 4: jasmine
		public GameObject parent;
		public GameObject Eye_brows_animc;
		public GameObject Eye_brows_brush;
		public GameObject soundON,soundOFF,rate_Panel;
		public GameObject nextbttn, nextbttn2, color_panel;
		/// <summary>
		/// OnEyebrows does nothing unless this is 1.
		/// </summary>
		public int visibility_eyebrows;
		public Quaternion hairdye_pos;
		/// <summary>
		/// Starts at 1, so shampoo dragging works at once. The other gates are public ints that
		/// default to 0 unless the Inspector or another script sets them.
		/// </summary>
		public int visibility_Shampoo = 1;
		public GameObject decoration;
		/// <summary>
		/// One blink timer for each eye object, so each Update branch keeps its own time.
		/// </summary>
		float timeofmotion0 = 0f, timeofmotion1 = 0f, timeofmotion2 = 0f, timeofmotion3 = 0f, timeofmotion4 = 0f;
		private Animator anim;
		public GameObject bubble_hair;
		public GameObject germs_back, germs_kill;
		public GameObject magnifier;
		public GameObject play_eyes, nessa_eyes, alisha_eyes, jasmine_eyes, sadgirl_eyes;
		/// <summary>
		/// play_screen and the *_press flags choose which eyes blink in Update. This class sets
		/// them to 1 and never clears them, so the order of Update's branches decides which one
		/// wins.
		/// </summary>
		private int play_screen = 0, nessa_press = 0, alisha_press = 0, jasmine_press = 0, sadgirl_press = 0;
		[HideInInspector]
		public Vector3 magnifier_scale;
		public GameObject ring2, ring1,fornext1,fornext2;
		public GameObject camera;
		/// <summary>
		/// Static, so it keeps its value when level 0 is loaded again. OnPlayBttnpress sets it, and
		/// from then on Start goes straight to the character choice.
		/// </summary>
		public static bool forload;
		/// <summary>
		/// All blink branches share this one flag. Only one branch runs per frame, so a newly
		/// active branch carries on from the last branch's phase.
		/// </summary>
		private bool isEyeOpen = true;
		private bool scissor_anim = true;
		/// <summary>
		/// These flags make the 40-degree tilt happen only once. Rotate is relative, so calling it
		/// on every drag frame would keep spinning the tool. Nothing here resets them to 0.
		/// </summary>
		public int hairdye_rotation = 0, shampoo_rotation = 0, eyebrows_rotation = 0;
		/// <summary>
		/// True after Ondecoration and false after Ondecoration2nd.
		/// </summary>
		public bool onnext = true;
		/// <summary>
		/// Assigned in Awake, so the most recently awakened Gameplay is the one other scripts
		/// reach.
		/// </summary>
		public static Gameplay instance;
		public static bool onceRequestBanner = false;
		void Awake()
		{
			instance = this;
			// PlayerPrefs.GetInt returns 0 for a missing key, so on a first launch the game starts
			// muted. A stored value other than 0 or 1 leaves both buttons and the volume as they
			// are.
			if (PlayerPrefs.GetInt("SoundON") == 0) {
				soundON.SetActive(false);
				soundOFF.SetActive(true);
				AudioListener.volume = 0;
			}
			if (PlayerPrefs.GetInt("SoundON") == 1) {
				soundON.SetActive(true);
				soundOFF.SetActive(false);
				AudioListener.volume = 1;
			}

			// The SDK is initialised if needed before ActivateApp is called. When an Init is
			// needed, ActivateApp runs in its completion callback.
			if (FB.IsInitialized) {
				FB.ActivateApp ();
			} else {
				FB.Init (delegate() {
					FB.ActivateApp();
				});
			}
		}

		
		// Use this for initialization
		void Start () {
			Application.targetFrameRate = 120;

					// forload is only true after an earlier Play press in this process. This
					// branch does the same screen switch as OnPlayBttnpress, without the
					// interstitial, so the two must be kept in step.
					if (forload) {		
							playScreen.SetActive (false);
							play_screen = 1;
							StartScreen.instance.rate_bttn.SetActive(false);
							StartScreen.instance.rate_script.SetActive(false);
							StartScreen.instance.rate_panel.SetActive(false);
							StartScreen.instance.facebook.SetActive(false);
							StartScreen.instance.soundON.SetActive(false);
							StartScreen.instance.SoundOFF.SetActive(false);
							StartScreen.instance.title.SetActive(false);
							StartScreen.instance.firstscrren.SetActive(false);
							StartScreen.instance.nessa_girl.SetActive(false);
							StartScreen.instance.playbttn.SetActive(false);
			
							firstScreen.SetActive (true);

					}

			// Both ad calls go to the GoogleMobileAdsDemoScript on this same GameObject. If that
			// component is missing, GetComponent returns null and the call throws.
			GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
		    GetComponent<GoogleMobileAdsDemoScript>().createAdRequest();


			// These snapshots have to be taken before any drag handler moves or rotates the tools,
			// because the reset code restores from them.
			magnifier_scale = magnifier.transform.localScale;

			shampoo_pos = shampoo.transform.rotation;
			anim = parent.GetComponent<Animator>();
			eyebrows_pos = Eye_brows_brush.transform.rotation;
		hairdye_pos = hairDye.transform.rotation;

			magnifier_pos = magnifier.transform.position;//magnifier
		    hairdrier_pos = hairDrier.transform.position;
			shampoo_newpos = shampoo.transform.position;
		    comb_pos = comb.transform.position;
		    hair_dyepos = hairDye.transform.position;
		    Scissor_pos = Scissor.transform.position;
		}

	void OnApplicationPause(bool pauseStatus)
	{
		// pauseStatus is false when the app resumes, so activation is logged again each time it
		// comes back to the foreground.
		if (!pauseStatus) {
			if (FB.IsInitialized) {
				FB.ActivateApp ();
			} else {
				FB.Init (delegate() {
					FB.ActivateApp();
				});
			}
		}
	}

	/// <summary>
	/// ring_visible and ring_close each show one of ring1 and ring2 and hide the other.
	/// </summary>
	public void ring_visible()
	{
		ring2.SetActive(true);
		ring1.SetActive(false);
	}


	public void ring_close()
	{
		ring2.SetActive(false);
		ring1.SetActive(true);
	}


	/// <summary>
	/// Each character button runs the same steps. It shows an interstitial, sets its press flag so
	/// Update blinks that character's eyes, switches from the first screen to the second, records
	/// Character_Selection, and shows that character's finished object.
	/// </summary>
	public void OnNessaPress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		nessa_press = 1;
		firstScreen.SetActive(false);
		secondScreen.SetActive(true);//Gameplay  method for deactivating and activating per scenario->
		Character_Selection = 2;
		Secondscreenplay.instance.nessa_Complete.SetActive(true);
		// The scissor is shown for Nessa and the sad girl and hidden for Alisha and Jasmine.
		Scissor.SetActive(true);
	}
	public void OnAlishaPress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		alisha_press = 1;
		firstScreen.SetActive(false);
		secondScreen.SetActive(true);
		Character_Selection = 1;
		Secondscreenplay.instance.alisha_Complete.SetActive(true);
		Scissor.SetActive(false);
	

	}
	public void Onsadgirlpress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		sadgirl_press = 1;
		firstScreen.SetActive(false);
		secondScreen.SetActive(true);
		Character_Selection = 3;
		Secondscreenplay.instance.sadgirl_Complete.SetActive(true);
		Scissor.SetActive(true);
        

	}
	public void Onjasminepress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		jasmine_press = 1;
		firstScreen.SetActive(false);
		secondScreen.SetActive(true);
		Character_Selection = 4;
		Secondscreenplay.instance.jasmine_Complete.SetActive(true);
		Scissor.SetActive(false);
		// Only Jasmine's handler turns the straightener on.
		hairStrightner.SetActive(true);
	}


	void Update(){
					// Only the first matching branch runs. While play_screen is 0 the play-screen
					// eyes blink, even if a press flag is set. In each branch the eye object goes
					// inactive 0.2 s after it was shown and comes back after 3 s. Each timer is
					// reset to 0, dropping any overshoot, so a cycle lasts slightly more than 3.2
					// s. At 60 fps the object is active for about 13 frames.
					if (play_screen == 0) {
							timeofmotion0 += Time.deltaTime;
							if (isEyeOpen) {
									if (timeofmotion0 > 0.2f) {
										
											play_eyes.SetActive(false);
											timeofmotion0 = 0f;
											isEyeOpen = false;
									}
							} else {
									if (timeofmotion0 > 3f) {
											play_eyes.SetActive(true);
											timeofmotion0 = 0f;
											isEyeOpen = true;
									}
							}
					
					} else if (nessa_press == 1) {
							timeofmotion1 += Time.deltaTime;
							if (isEyeOpen) {
									if (timeofmotion1 > 0.2f) {
											nessa_eyes.SetActive(false);
											timeofmotion1 = 0f;
											isEyeOpen = false;
									}
							} else {
									if (timeofmotion1 > 3f) {
											nessa_eyes.SetActive(true);
											timeofmotion1 = 0f;
											isEyeOpen = true;
									}
							}
					} else if (alisha_press == 1) {
							timeofmotion2 += Time.deltaTime;
							if (isEyeOpen) {
									if (timeofmotion2 > 0.2f) {
											alisha_eyes.SetActive(false);
											timeofmotion2 = 0f;
											isEyeOpen = false;
									}
							} else {
									if (timeofmotion2 > 3f) {
											alisha_eyes.SetActive(true);
											timeofmotion2 = 0f;
											isEyeOpen = true;
									}
							}
					} else if (jasmine_press == 1) {
							timeofmotion3 += Time.deltaTime;
							if (isEyeOpen) {
									if (timeofmotion3 > 0.2f) {
											jasmine_eyes.SetActive(false);
											timeofmotion3 = 0f;
											isEyeOpen = false;
									}
							} else {
									if (timeofmotion3 > 3f) {
											jasmine_eyes.SetActive(true);
											timeofmotion3 = 0f;
											isEyeOpen = true;
									}
							}

					} else if (sadgirl_press == 1) {
							timeofmotion4 += Time.deltaTime;
							if (isEyeOpen) {
									if (timeofmotion4 > 0.2f) {
											sadgirl_eyes.SetActive(false);
											timeofmotion4 = 0f;
											isEyeOpen = false;
									}
							} else {
									if (timeofmotion4 > 3f) {
											sadgirl_eyes.SetActive(true);
											timeofmotion4 = 0f;
											isEyeOpen = true;
									}
							}
					}

		// Fades the dirty-hair and germ images once the shower has started. The step per frame is
		// 0.4 times deltaTime, so at any frame rate both alphas go from 1 to 0 in 2.5 s, within the
		// shower's 3 s.
		if (hide_dirt) {
            // The value is multiplied by deltaTime but not added to a total, so the guard below
            // compares a single frame's step, not elapsed time.
            timeofmotion = Time.deltaTime * 0.4f;
            if (timeofmotion < 0.5f)
            {
						image1 = Secondscreenplay.instance.dirty_Hair.GetComponent<Image>();
						newcolor1 = new Color(image1.color.r, image1.color.g, image1.color.b, dirty_hair_alpha);
						image1.color = newcolor1;
                        // The alpha is applied before it is lowered, so the first faded frame
                        // still shows 1 and every frame shows the previous frame's value.
                        dirty_hair_alpha -= timeofmotion;
                        germs_alpha -= timeofmotion;
						image2 = Secondscreenplay.instance.germs.GetComponent<Image>();
						newcolor2 = new Color(image2.color.r, image2.color.g, image2.color.b, germs_alpha);
						image2.color = newcolor2;
                
            }
        }

	}
	public void FaceBook()
	{
		// Hands a fixed page address to the operating system, which opens it outside the game.
		Application.OpenURL("https://www.facebook.com/samplegamemaker/");
	}
	
	public void rate_visible()
	{
		rate_Panel.SetActive (true);
	}
	/// <summary>
	/// The "on" button mutes. Storing 0 makes Awake start muted on the next load, and OFFSoundPress
	/// stores 1 for the opposite.
	/// </summary>
	public void ONSoundPress()
	{
		PlayerPrefs.SetInt("SoundON",0);
		soundON.SetActive(false);
		soundOFF.SetActive(true);
		AudioListener.volume = 0;
	}

	public void OFFSoundPress()
	{
		PlayerPrefs.SetInt("SoundON",1);
		soundON.SetActive(true);
		soundOFF.SetActive(false);
		AudioListener.volume = 1;
	}

	public void OnPlayBttnpress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		// Setting forload here means that after OnbackBttnpress reloads level 0, Start skips the
		// play screen. The steps after it must match Start's forload branch.
		forload = true;
		playScreen.SetActive (false);
				play_screen = 1;
				StartScreen.instance.rate_bttn.SetActive(false);
				StartScreen.instance.rate_script.SetActive(false);
				StartScreen.instance.rate_panel.SetActive(false);
				StartScreen.instance.facebook.SetActive(false);
				StartScreen.instance.soundON.SetActive(false);
				StartScreen.instance.SoundOFF.SetActive(false);
				StartScreen.instance.title.SetActive(false);
				StartScreen.instance.firstscrren.SetActive(false);
				StartScreen.instance.nessa_girl.SetActive(false);
				StartScreen.instance.playbttn.SetActive(false);
				
				firstScreen.SetActive (true);

	}
	
	//Screen 2 Methods for press on each dry and mousefollow
	public void OnHairDrier()
	{
		// Each drag handler keeps the tool at its current depth from the camera.
		// WorldToScreenPoint gives that depth as z; for example, a tool 10 units in front of the
		// camera gives z = 10. ScreenToWorldPoint then places the tool at the pointer's x and y on
		// that same plane, so it does not jump toward or away from the camera.
		if(visibility_HairDrier == 1)
		{
			Secondscreenplay.instance.drier_hand.SetActive(false);
			hairDrier.GetComponent<Animator>().enabled = false;
			Vector3 planePosition = Camera.main.WorldToScreenPoint(hairDrier.transform.position);
			hairDrier.transform.position  = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));	
			// While held, the drier is scaled to 0.63 × 1 with z scale 0. Nothing in this class
			// restores its resting scale.
			hairDrier.transform.localScale = new Vector3(0.63f,1,0);
			hair_Drier_Particle.SetActive(true);
		    // The grandchild renderer is given sorting order 1, so it draws over sprites with a
		    // lower order in the same sorting layer.
		    hairDrier.transform.GetChild(0).transform.GetChild(0).renderer.sortingOrder = 1;
			hairDrier.GetComponent<Animator>().enabled = false;
			// Shows the middle lips and hides the up and down lips for Jasmine, Nessa and Alisha.
			// The sad girl's lip objects are not changed in this handler.
			Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(false);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);
				        Secondscreenplay.instance.nessa_lipsDown.SetActive(false);
				        Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
				       
		}
		
	}
	
	public void OnComb()
	{
		// Same drag pattern, but it shows the up lips, including the sad girl's, and hides the
		// middle and down lips.
		if(visibility_Comb == 1)
		{
			Secondscreenplay.instance.comb_hand.SetActive(false);
			Vector3 planePosition = Camera.main.WorldToScreenPoint(comb.transform.position);
			comb.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
			comb.transform.localScale = new Vector3(0.63f,1,0);
			comb.transform.GetChild(0).transform.GetChild(0).renderer.sortingOrder = 1;
			comb.GetComponent<Animator>().enabled = false;
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(true);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(true);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(true);
						Secondscreenplay.instance.sad_lipsUP.SetActive(true);
						Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);
				        Secondscreenplay.instance.nessa_lipsDown.SetActive(false);
				        Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
						Secondscreenplay.instance.sad_lipsdown.SetActive(false);		
				
		}
	}
	
	public void OnHairDye()
	{
		// The dye only follows the pointer and is tilted once. It does not hide a hint, stop an
		// animator, change its scale or change any lips.
		if(visibility_HairDye == 1)
		{

						Vector3 planePosition = Camera.main.WorldToScreenPoint(hairDye.transform.position);
						hairDye.transform.position  = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
				if (hairdye_rotation == 0) {
                    hairDye.transform.Rotate(0, 0, 40);
						hairdye_rotation = 1;
				}
		}
		
	}
	
	public void Onshampoo()
	{
				if (visibility_Shampoo == 1) {

			((Animator)collisionworking.instance.completionSlider.GetComponent (typeof(Animator))).enabled = true;
			Secondscreenplay.instance.shampoo_hand.SetActive(false);
						shampoo.GetComponent<Animator> ().enabled = false;
						Vector3 planePosition = Camera.main.WorldToScreenPoint (shampoo.transform.position);

						shampoo.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
						shampoo.transform.localScale = new Vector3 (0.63f, 1, 0);
						// Unlike the other tools, this sets the renderer on the direct child, so
						// it depends on the shampoo's own hierarchy.
						shampoo.transform.GetChild (0).renderer.sortingOrder = 1;
						if (shampoo_rotation == 0) {
								shampoo.transform.Rotate (0, 0, 40);
								shampoo_rotation = 1;
						}
						Secondscreenplay.instance.jasmine_lipsmiddle.SetActive (false);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive (false);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive (false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive (false);
						Secondscreenplay.instance.nessa_lipsDown.SetActive (false);
						Secondscreenplay.instance.alisha_lipsDown.SetActive (false);
						Secondscreenplay.instance.sad_lipsdown.SetActive (false);
						Secondscreenplay.instance.jasmine_lipsUP.SetActive (true);
						Secondscreenplay.instance.nessa_lipsUp.SetActive (true);
						Secondscreenplay.instance.alisha_lipsUP.SetActive (true);
						Secondscreenplay.instance.sad_lipsUP.SetActive (true);
		}
	}
	
	public void OnHairStrightner()
	{
		// This handler hides the Scissor_hand hint object. It then shows the middle lips, as
		// OnHairDrier does.
		if(visibility_HairStrightner == 1)
		{
			hairStrightner.GetComponent<Animator>().enabled = false;
						Secondscreenplay.instance.Scissor_hand.SetActive (false);
			Vector3 planePosition = Camera.main.WorldToScreenPoint(hairStrightner.transform.position);
			hairStrightner.transform.position  = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
			hairStrightner.transform.localScale = new Vector3(0.63f,1,0);
						Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(false);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);
				        Secondscreenplay.instance.nessa_lipsDown.SetActive(false);
				        Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
						Secondscreenplay.instance.sad_lipsdown.SetActive(false);
			
		}
	}
	
	public void Onscissor()
	{
		if(visibility_Scissor == 1)
		{
					Secondscreenplay.instance.Scissor_hand.SetActive(false);

							     Vector3 planePosition = Camera.main.WorldToScreenPoint(Scissor.transform.position);
								Scissor.transform.position  = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));	
				 				// The scissor is held at 0.43 × 0.5, which is smaller than the
				 				// 0.63 × 1 of the other tools.
				 				Scissor.transform.localScale = new Vector3(0.43f,0.5f,0);
				
				 				Scissor.transform.GetChild(0).transform.GetChild(0).renderer.sortingOrder = 1;
				
								 Scissor.GetComponent<Animator>().enabled = false;
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(true);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(true);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(true);
						Secondscreenplay.instance.sad_lipsUP.SetActive(true);
						Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);
				        Secondscreenplay.instance.nessa_lipsDown.SetActive(false);
				        Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
						Secondscreenplay.instance.sad_lipsdown.SetActive(false);
				
		}
	}
	
	public void OnEyebrows()
	{
				// Opens the eyebrows panel on Eyebrows.instance, stops the brush animation and
				// hides both the magnifier and eyebrow hints.
				if (visibility_eyebrows == 1) {
						Eyebrows.instance.eyebrows_panel.SetActive (true);
						Eye_brows_animc.GetComponent<Animator> ().enabled = false;
						Secondscreenplay.instance.magifier_hand.SetActive (false);
						Secondscreenplay.instance.eyebrows_hand.SetActive (false);
				}
	}
	public void OnShowerPress()
	{
		// Runs only once, because visibility_Shower becomes 2 and no longer passes the check. The
		// press starts the rain, the sound and the bubble animation, enables the drier through
		// visibility_HairDrier and its animator, and starts the dirt fade.
		if(visibility_Shower == 1)
		{
			Secondscreenplay.instance.shower_hand.SetActive(false);
			Secondscreenplay.instance.drier_hand.SetActive(true);
			bubble_hair.GetComponent<Animator>().enabled = true;
			shower_Rain.Play();
			SoundManager._instance.shower.Play();
			visibility_Shower = 2;
			visibility_HairDrier = 1;
					hairDrier.GetComponent<Animator> ().enabled = true;
			hide_dirt =  true;//By this the the particle of shower starts & also the dirt & germs removed from the nessa
			Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(true);
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(false);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsdown.SetActive(false);
						Secondscreenplay.instance.nessa_lipsDown.SetActive(false);
						Secondscreenplay.instance.alisha_lipsDown.SetActive(false);
				// Invoke finds the method by its name, so renaming Aftershowerlips without
				// changing this string would stop the lips from switching without any error.
				Invoke("Aftershowerlips",3f);
			
		}
	}

	/// <summary>
	/// Three seconds after the shower starts, shows the down lips for all four characters. The
	/// middle and up lips are hidden for three of them.
	/// </summary>
	public void Aftershowerlips()
	{
		  Secondscreenplay.instance.sad_lipsdown.SetActive(true);
						Secondscreenplay.instance.nessa_lipsDown.SetActive(true);
		Secondscreenplay.instance.jasmine_lipsdown.SetActive(true);
		Secondscreenplay.instance.alisha_lipsDown.SetActive(true);
				     Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.nessa_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);
						Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);
						Secondscreenplay.instance.nessa_lipsUp.SetActive(false);
						Secondscreenplay.instance.alisha_lipsUP.SetActive(false);
	}
	public void Onmagnifier()
	{
		// After the first magnifier drag, both hint hands are hidden and nextbttn is shown.
		if (visibilty_magnifier == 1) {
						Secondscreenplay.instance.eyebrows_hand.SetActive (false);
						Secondscreenplay.instance.magifier_hand.SetActive (false);
						nextbttn.SetActive (true);
						Vector3 planePosition = Camera.main.WorldToScreenPoint (magnifier.transform.position);
						magnifier.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
				}
	}
	public void OnDecoration()
	{
		// Same pointer-follow pattern, with no gate and no change to scale or lips.
		Vector3 planePosition = Camera.main.WorldToScreenPoint(decoration.transform.position);
        decoration.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, planePosition.z));
		
	}
	
	 
	public void Magnifier_visible()
	{
		// Shows the germ objects that the magnifier reveals. OnmagnifierClose hides them again.
		germs_kill.SetActive(true);
		germs_back.SetActive(true);
			}
	public void OnmagnifierClose()
	{  
			// Puts the magnifier back to the scale and position captured in Start and stops its
			// animator.
			instance.magnifier.transform.localScale = instance.magnifier_scale;
			
			instance.magnifier.transform.position = instance.magnifier_pos;
			
			instance.magnifier.GetComponent<Animator>().enabled = false;
			magnifier.SetActive(true);
		germs_kill.SetActive(false);
		germs_back.SetActive(false);
		
	}
	
	public void OnHairdierUP()
	{
		// The pointer-up pair of OnHairDrier: it turns off the drier particles that the drag
		// turned on.
		hair_Drier_Particle.SetActive(false);	
	}
	
	
	public void OnbackBttnpress()
	{
        GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
				// Loads scene 0 again. forload is static and stays true, so the new Start goes
				// straight to the character choice. The new object's Awake replaces instance.
				Application.LoadLevel (0);
	}

		public void Ondecoration()
		{
				Secondscreenplay.instance.magifier_hand.SetActive (false);
				Secondscreenplay.instance.eyebrows_hand.SetActive (false);
				// Runs only with zero or one touch; mouse input reports 0 touches. It returns the
				// tools in this list to their Start positions, clears the parent animator's
				// "parent" bool, and swaps nextbttn for nextbttn2. The straightener and decoration
				// are not moved.
				if (Input.touchCount <= 1) {
						fornext1.SetActive (true);
						fornext2.SetActive (false);
						onnext = true;
		
						magnifier.transform.position = magnifier_pos;
						hairDrier.transform.position = hairdrier_pos;
						shampoo.transform.position = shampoo_newpos;
						comb.transform.position = comb_pos;
						hairDye.transform.position = hair_dyepos;
						Scissor.transform.position = Scissor_pos;
						parent.GetComponent<Animator> ().enabled = true;
						shower.SetActive (false);
						anim.SetBool ("parent", false);
						nextbttn.SetActive (false);
						nextbttn2.SetActive (true);
				}
		}
	
	
	public void Ondecoration2nd()
	{
				// The reverse of Ondecoration, also only with zero or one touch. It shows the
				// shower, hides the hair dye, sets "parent" to true, and shows nextbttn again.
				if (Input.touchCount <= 1) {
						fornext2.SetActive (true);
						fornext1.SetActive (false);
						onnext = false;
						shower.SetActive (true);
		hairDye.SetActive(false);
		anim.SetBool("parent", true);
						nextbttn2.SetActive (false);
						nextbttn.SetActive (true);
				}
	}


	public void Onhairdyeforbrush()
	{
		Debug.Log ("aaaa");
				// Opens the colour panel through the static instance, not this object's own field.
				instance.color_panel.SetActive (true);
	}



}
