/*
 * Drives the second screen: a six-page carousel of paint-book selection images that cross-fade one
 * into the next, buttons that open and close six paint books, and a return to scene 0. Other
 * scripts reach its Inspector-set character, tool and slider objects through the static instance.
 * Start caches the six selection Images and applies their starting alphas. The slectionN_next
 * handlers then launch the for_N coroutines, which step those shared alpha fields each frame, so
 * Start must have run before any of them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Secondscreenplay : MonoBehaviour {

	/// <summary>
	/// Assigned in Start rather than Awake, so it is only set once this component's Start has run;
	/// MOVE.Onmilkup reads the lip objects through it.
	/// </summary>
	public static Secondscreenplay instance;
   
   

    public GameObject nessa_Complete;
    public GameObject alisha_Complete;
    public GameObject jasmine_Complete;
    public GameObject sadgirl_Complete;

    public GameObject alisha_HairUP;
    public GameObject alisha_HairDOWN;
    public GameObject dirty_Hair;
    public GameObject germs;
    public GameObject bubble_Hair;
    public GameObject alisha_lipsUP;
    public GameObject alisha_lipsmiddle;
    public GameObject alisha_lipsDown;
    public GameObject alisha_collisionUP;
    public GameObject alisha_collisionDown;
    public GameObject alisha_HairDown1st;


    public GameObject nessa_collisionUP;
    public GameObject nessa_collisionDown;
    public GameObject nessa_hair_UP;
    public GameObject nessa_hair_Down;
    public GameObject nessa_hair_cut;
    public GameObject nessa_hair_back;
    public GameObject nessa_lipsUp;
    public GameObject nessa_lipsmiddle;
    public GameObject nessa_lipsDown;


    public GameObject sad_collisionUP;
    public GameObject sad_collisionDown;
    public GameObject sad_hair_UP;
    public GameObject sad_hair_Down;
    public GameObject sad_hair_cut;
    public GameObject sad_hair_back;
    public GameObject sad_lipsUP;
    public GameObject sad_lipsdown;


	
    public GameObject jasmine_collisionUP;
    public GameObject jasmine_hair_UP;
    public GameObject jasmine_hair_Down;
    public GameObject jasmine_hair_cut;
    public GameObject jasmine_hair_back;
    public GameObject jasmine_lipsUP;
    public GameObject jasmine_lipsmiddle;
    public GameObject jasmine_lipsdown;
    

	public GameObject jasmine_str_left;
    public GameObject jasmine_str_right;
    public GameObject jasmine_cur_right;
    public GameObject jasmine_cur_left;
    public GameObject jasmine_collisionDown_right;
    public GameObject jasmine_collisionDown_left;
 

    public GameObject paint_book1;
    public GameObject paint_book2;
    public GameObject paint_book3;
    public GameObject paint_book4;
    public GameObject paint_book5;
    public GameObject paint_book6;
    public GameObject paint_book_main;

    public GameObject color_panel;
    public GameObject jasmine_back_cut;
    public GameObject nessa_back_cut;
    public GameObject sad_back_cut;




    public GameObject hairstraightner;
    public GameObject Scissor3;
	public GameObject Spa_slider;
	public GameObject comb_slider;
	public GameObject drier_slider;
	public GameObject Scissor_slider;
	public GameObject Straightner_slider;
	public GameObject paintscreen_selection1;
	public GameObject paintscreen_selection2;
	public GameObject paintscreen_selection3;
	public GameObject paintscreen_selection4;
	public GameObject paintscreen_selection5;
	public GameObject paintscreen_selection6;
	/// <summary>
	/// Alpha of each selection image, kept between fades: page 1 starts fully visible and the rest
	/// invisible. Each for_N coroutine continues from whatever values the previous run left.
	/// </summary>
	float paintScreen1_alpha=1;
	float paintScreen2_alpha=0;
	float paintScreen3_alpha=0;
	float paintScreen4_alpha=0;
	float paintScreen5_alpha=0;
	float paintScreen6_alpha=0;
	/// <summary>
	/// Cached in Start from paintscreen_selection1..6; the for_N coroutines dereference them, so
	/// they throw a null reference if started before Start.
	/// </summary>
	private Image image1;
	private Image image2;
	private Image image3;
	private Image image4;
	private Image image5;
	private Image image6;
	/// <summary>
	/// Colours rebuilt on every step: RGB is copied from the image's current colour and only the
	/// alpha comes from the matching paintScreenN_alpha field.
	/// </summary>
	private Color newcolor1;
	private Color newcolor2;
	private Color newcolor3;
	private Color newcolor4;
	private Color newcolor5;
	private Color newcolor6;
	
	public GameObject paintscreen_1;
	public GameObject paintscreen_2;
	public GameObject paintscreen_3;
	public GameObject paintscreen_4;
	public GameObject paintscreen_5;
	public GameObject paintscreen_6;
	public GameObject magifier_hand;
	public GameObject shampoo_hand;
	public GameObject shower_hand;
    public GameObject comb_hand;
	public GameObject drier_hand;
	public GameObject Scissor_hand;
	public GameObject eyebrows_hand;

	public ParticleSystem completion_particle_up;
	public ParticleSystem completion_particle_down;

    public GameObject canvas;
    public GameObject eyebrows_box;

    void Start () {
		instance = this;

        // Gameplay.forload is set by OnpanelbookClose just before reloading scene 0. Static fields
        // keep their values across scene loads, so on that reload this hides the start-screen UI
        // and opens Gameplay's first screen directly.
        if (Gameplay.forload == true){

            StartScreen.instance.rate_bttn.SetActive (false);
            StartScreen.instance.rate_script.SetActive (false);
            StartScreen.instance.rate_panel.SetActive (false);
            StartScreen.instance.facebook.SetActive (false);
            StartScreen.instance.soundON.SetActive (false);
            StartScreen.instance.SoundOFF.SetActive (false);
            StartScreen.instance.title.SetActive (false);
            StartScreen.instance.firstscrren.SetActive (false);
            StartScreen.instance.nessa_girl.SetActive (false);
            StartScreen.instance.playbttn.SetActive (false);
            Gameplay.instance.firstScreen.SetActive (true);
        }

		// Applies the starting alphas (1 for page 1, 0 for the others) while keeping each image's
		// Inspector RGB, so only the first selection shows at start.
		image1 = paintscreen_selection1.GetComponent<Image>();
		newcolor1 = new Color(image1.color.r,image1.color.g,image1.color.b,paintScreen1_alpha);
		image1.color = newcolor1;
		
		image2 = paintscreen_selection2.GetComponent<Image>();
		newcolor2 = new Color(image2.color.r,image2.color.g,image2.color.b,paintScreen2_alpha);
		image2.color = newcolor2;

		image3 = paintscreen_selection3.GetComponent<Image>();
		newcolor3 = new Color(image3.color.r,image3.color.g,image3.color.b,paintScreen3_alpha);
		image3.color = newcolor3;
		
		image4 = paintscreen_selection4.GetComponent<Image>();
		newcolor4 = new Color(image4.color.r,image4.color.g,image4.color.b,paintScreen4_alpha);
		image4.color = newcolor4;

		image5 = paintscreen_selection5.GetComponent<Image>();
		newcolor5 = new Color(image5.color.r,image5.color.g,image5.color.b,paintScreen5_alpha);
		image5.color = newcolor5;
		
		image6 = paintscreen_selection6.GetComponent<Image>();
		newcolor6 = new Color(image6.color.r,image6.color.g,image6.color.b,paintScreen6_alpha);
		image6.color = newcolor6;


  }
	void Update () {
	
	}



	/// <summary>
	/// Cross-fades page 1 into page 2 over about 70 frames: i climbs by 0.01 from 0 toward 0.7.
	/// Each frame image 1 loses 0.01 alpha and image 2 gains 0.01, so from 1 and 0 they end near
	/// 0.3 and 0.7. The speed follows the frame rate, not elapsed time.
	/// </summary>
	IEnumerator for_1() {
		float i = 0;
		while (i < 0.7f){
			
			// Re-activated every frame but deactivated once i > 0, so page 1 stays visible only
			// for the first frame of the fade; slection1_next has already shown page 2.
			paintscreen_1.SetActive(true);
			paintScreen1_alpha-=0.01f;
			newcolor1 = new Color(image1.color.r,image1.color.g,image1.color.b,paintScreen1_alpha);
			image1.color=newcolor1;	
			paintScreen2_alpha+=0.01f;
			newcolor2 = new Color(image2.color.r,image2.color.g,image2.color.b,paintScreen2_alpha);
			image2.color=newcolor2;
			if(i>0){
				
				paintscreen_1.SetActive(false);
			}
			i= i + 0.01f;
			yield return 0;
		}			
		
		
	}
	/// <summary>
	/// Same stepping as for_1 for pages 2 and 3. Page 2 starts from whatever alpha for_1 left,
	/// about 0.7 after one full run, so it drops to about 0 while page 3 climbs to about 0.7.
	/// </summary>
	IEnumerator for_2() {
		float i = 0;
		while (i < 0.7f){
			
			paintscreen_2.SetActive(true);
			paintScreen2_alpha-=0.01f;
			newcolor2 = new Color(image2.color.r,image2.color.g,image2.color.b,paintScreen2_alpha);
			image2.color=newcolor2;	
			
			paintScreen3_alpha+=0.01f;
			newcolor3 = new Color(image3.color.r,image3.color.g,image3.color.b,paintScreen3_alpha);
			image3.color=newcolor3;
			
			if(i>0){

				paintscreen_2.SetActive(false);

			}
			
			i= i + 0.01f;
			yield return 0;
		}			
		
		
	}
	/// <summary>
	/// Same pattern, fading page 3 into page 4.
	/// </summary>
	IEnumerator for_3() {
		float i = 0;
		while (i < 0.7f){
			
			paintscreen_3.SetActive(true);
			paintScreen3_alpha-=0.01f;
			newcolor3 = new Color(image3.color.r,image3.color.g,image3.color.b,paintScreen3_alpha);
			image3.color=newcolor3;	
			
			paintScreen4_alpha+=0.01f;
			newcolor4 = new Color(image4.color.r,image4.color.g,image4.color.b,paintScreen4_alpha);
			image4.color=newcolor4;
			
			if(i>0){
				
				paintscreen_3.SetActive(false);
			}
			
			i= i + 0.01f;
			yield return 0;
		}			
		
		
	}
	/// <summary>
	/// Same pattern, fading page 4 into page 5.
	/// </summary>
	IEnumerator for_4() {
		float i = 0;
		while (i < 0.7f){
			
			paintscreen_4.SetActive(true);
			paintScreen4_alpha-=0.01f;
			newcolor4 = new Color(image4.color.r,image4.color.g,image4.color.b,paintScreen4_alpha);
			image4.color=newcolor4;	
			
			paintScreen5_alpha+=0.01f;
			newcolor5 = new Color(image5.color.r,image5.color.g,image5.color.b,paintScreen5_alpha);
			image5.color=newcolor5;
			
			if(i>0){
				
				
				paintscreen_4.SetActive(false);

			}
			
			i= i + 0.01f;
			yield return 0;
		}			
		
		
	}
	/// <summary>
	/// Same pattern, fading page 5 into page 6.
	/// </summary>
	IEnumerator for_5() {
		float i = 0;
		while (i < 0.7f){
			
			paintscreen_5.SetActive(true);
			paintScreen5_alpha-=0.01f;
			newcolor5 = new Color(image5.color.r,image5.color.g,image5.color.b,paintScreen5_alpha);
			image5.color=newcolor5;	
			
			paintScreen6_alpha+=0.01f;
			newcolor6 = new Color(image6.color.r,image6.color.g,image6.color.b,paintScreen6_alpha);
			image6.color=newcolor6;
			
			if(i>0){
				
				paintscreen_5.SetActive(false);

			}
			
			i= i + 0.01f;
			yield return 0;
		}			
		

	}
	/// <summary>
	/// Wraps the carousel from page 6 back to page 1. Unlike the others, it never re-activates its
	/// own page each frame; from the second frame on it hides page 6 and shows page 1.
	/// </summary>
	IEnumerator for_6() {
		float i = 0;
		while (i < 0.7f){
			
			// As in the other steps, image 1 gains what image 6 loses, 0.01 per frame.
			paintScreen6_alpha-=0.01f;
			newcolor6 = new Color(image6.color.r,image6.color.g,image6.color.b,paintScreen6_alpha);
			image6.color=newcolor6;	
			
			paintScreen1_alpha+=0.01f;
			newcolor1 = new Color(image1.color.r,image1.color.g,image1.color.b,paintScreen1_alpha);
			image1.color=newcolor1;
			if(i>0){
                paintscreen_6.SetActive (false);
				paintscreen_1.SetActive(true);

			}
			
			i= i + 0.01f;
			yield return 0;
		}			
		
		
		
	}
	/// <summary>
	/// Each slectionN_next shows the next page before the fade starts, so it is visible while the
	/// fade runs. Each press launches another run, and overlapping runs each apply their 0.01 per
	/// frame, doubling the fade rate.
	/// </summary>
	public void slection1_next(){
		
		paintscreen_2.SetActive(true);
		StartCoroutine ("for_1");
	}
	public void slection2_next(){
		
		paintscreen_3.SetActive(true);
		StartCoroutine ("for_2");
	}
	public void slection3_next(){
		paintscreen_4.SetActive(true);	
		StartCoroutine ("for_3");
	}

	public void slection4_next(){
		paintscreen_5.SetActive(true);	
		StartCoroutine ("for_4");
	}
	public void slection5_next(){
		
		paintscreen_6.SetActive(true);
		StartCoroutine ("for_5");
	}
	/// <summary>
	/// Closes the loop: page 6 leads back to page 1.
	/// </summary>
	public void slection6_next(){
		
		paintscreen_1.SetActive(true);
		StartCoroutine ("for_6");
	
	}
	public void Onpanelbookpaint(){

			
		paint_book_main.SetActive (true);
		
	}
	/// <summary>
	/// Sets the flag that Start checks, then reloads build index 0, so the start-screen UI is
	/// skipped when that scene comes back.
	/// </summary>
	public void OnpanelbookClose(){
        Gameplay.forload = true;
		Application.LoadLevel(0);
	}


	/// <summary>
	/// Each onpaintbookN opens book N by hiding the shared canvas and Gameplay's first screen. The
	/// matching close handler undoes all three, so opens and closes must be paired or the canvas
	/// stays hidden.
	/// </summary>
	public void onPaintbook1(){

        paint_book1.SetActive (true);
        canvas.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (false);
       
    }
    public void onpaintbook2()
    {
        paint_book2.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);

       
    }
    public void onpaintbook3()
    {
        paint_book3.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);

        
    }
    public void onpaintbook4()
    {
        paint_book4.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);

      
    }
    public void onpaintbook5()
    {
        paint_book5.SetActive(true);
        canvas.SetActive(false);
        Gameplay.instance.firstScreen.SetActive(false);

        
    }
    public void onpaintbook6()
    {
        canvas.SetActive(false);
        paint_book6.SetActive(true);
        Gameplay.instance.firstScreen.SetActive(false);

       

    }

	/// <summary>
	/// Reverse of onPaintbook1: hides the book and restores the canvas and first screen. Books 2 to
	/// 6 follow the same pattern.
	/// </summary>
	public void onPaintbook1close(){
		
		paint_book1.SetActive (false);
        canvas.SetActive (true);
        Gameplay.instance.firstScreen.SetActive (true);
     
	}
	public void onpaintbook2close(){
        canvas.SetActive (true);
		paint_book2.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (true);
    
		
	}
	public void onpaintbook3close(){
        canvas.SetActive (true);
		paint_book3.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (true);

	}
	public void onpaintbook4close(){
        canvas.SetActive (true);
		paint_book4.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (true);

        
	}
	public void onpaintbook5close(){
        canvas.SetActive (true);
		paint_book5.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (true);

        
	}
	public void onpaintbook6close(){
        canvas.SetActive (true);
		paint_book6.SetActive (false);
        Gameplay.instance.firstScreen.SetActive (true);

        
	}

}
