using UnityEngine;
using System.Collections;

/// <summary>
/// Returns a tool to where it started (while Gameplay.onnext is set) and resets its scale, its
/// rotation and the characters' lips when a tool is released.
/// </summary>
public class MOVE : MonoBehaviour {

	public static MOVE instance;
	private Vector3 myOriginalPos;
	private Vector3 initscale;
    
    public int i;

	/// <summary>
	/// Scale is captured in Awake and position in Start, so Onmilkup restores whatever each was at
	/// scene start.
	/// </summary>
	void Awake(){
		instance = this;
		initscale = transform.localScale;
	}

	// Use this for initialization
	void Start () {
		myOriginalPos = transform.position;


      

       

	

    }
	
	// Update is called once per frame
	void Update () {
		
	}

  

    /// <summary>
    /// Glides back at 100 units per second, one step per frame, until within 0.01 of the start
    /// position; at 60 fps that is about 1.7 units a frame. Only while Gameplay.onnext is set:
    /// Ondecoration sets it and Ondecoration2nd clears it.
    /// </summary>
    IEnumerator MoveToPosition()
	{

        if(Gameplay.instance.onnext==true)
        {
            float distance = Vector3.Distance (transform.position, myOriginalPos);
			float speed = 100; 
            while( distance > 0.01f) {
			
			float step  =  speed * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, myOriginalPos, step);
                distance = Vector3.Distance (transform.position, myOriginalPos);
             
               
                if(distance<0.1f){
					
					
				}
			yield return 0;
				
				
		}
        }
		
		
	}
	
    public void Onmilkup()
    {

        Secondscreenplay.instance.sad_lipsdown.SetActive(true);
        Secondscreenplay.instance.nessa_lipsDown.SetActive(true);
        Secondscreenplay.instance.jasmine_lipsdown.SetActive (true);
        Secondscreenplay.instance.alisha_lipsDown.SetActive(true);
        Secondscreenplay.instance.jasmine_lipsmiddle.SetActive(false);
        Secondscreenplay.instance.nessa_lipsmiddle.SetActive (false);
        Secondscreenplay.instance.alisha_lipsmiddle.SetActive(false);
        Secondscreenplay.instance.jasmine_lipsUP.SetActive(false);
        Secondscreenplay.instance.nessa_lipsUp.SetActive(false);
        Secondscreenplay.instance.alisha_lipsUP.SetActive(false);
        Secondscreenplay.instance.sad_lipsUP.SetActive(false);

        // Each reset block below runs on every call because its counter is set to 0 just above.
        i = 0;
        int a = 0;
        int b = 0;

        
        // Scale snaps back at once while position catches up over the following frames.
        StartCoroutine(MoveToPosition());
        transform.localScale = initscale;

        if (i == 0)
        {
            Gameplay.instance.shampoo.transform.rotation = Gameplay.instance.shampoo_pos;
            i++;

            Gameplay.instance.shampoo_rotation = 0;
                
        }
        if (a == 0)
        {
            Gameplay.instance.Eye_brows_brush.transform.rotation = Gameplay.instance.eyebrows_pos;
            a++;

            Gameplay.instance.eyebrows_rotation = 0;
        }
        if (b == 0)
        {
            Gameplay.instance.hairDye.transform.rotation = Gameplay.instance.hairdye_pos;
            b++;

            Gameplay.instance.hairdye_rotation = 0;
        }






    }


}
