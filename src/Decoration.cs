/*
 * Lets the user pick one of twelve clip objects from a panel and then drag it around the screen.
 * Two methods show and hide the panel object clippnaelmain. Each ONclip method shows one clip,
 * hides the other eleven and closes the panel in the same call. Each ForDragClip method moves its
 * clip to follow the mouse at the clip's current distance from the main camera, then turns off
 * that clip's Animator. Apart from the GameObject references in its public fields, the class keeps
 * no state.
 */
using UnityEngine;  
 using UnityEngine.SceneManagement;
 using UnityEngine.UI;
public class Decoration : MonoBehaviour
{
    /// <summary>
    /// Panel holding the clip choices. In this class it is hidden by clip_panelclose and by every
    /// ONclip method, and shown only by clippanel_visible.
    /// </summary>
    public GameObject clippnaelmain;
    /// <summary>
    /// The twelve selectable clips. After any ONclip call exactly one of them is active, and each
    /// has its own ForDragClip method. Every clip needs an Animator component, because its drag
    /// method disables it.
    /// </summary>
    public GameObject Clip1, Clip2, Clip3, Clip4, Clip5, Clip6,Clip7,Clip8,Clip9,Clip10,Clip11,Clip12;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
   /// <summary>
   /// Hides the clip panel without changing which clip is active.
   /// </summary>
   public void clip_panelclose()
    {
        clippnaelmain.SetActive(false);
       
    }
    /// <summary>
    /// Reopens the clip panel. It does not reset the chosen clip or any dragged position.
    /// </summary>
    public void clippanel_visible()
    {
        clippnaelmain.SetActive(true);
    }
    /// <summary>
    /// Moves Clip1 to the pointer. The clip's world position is turned into screen space only to
    /// read its z, which is its distance in front of the camera. The pointer's x and y are then
    /// projected back into the world at that same depth. This keeps the clip in a plane parallel to
    /// the screen, so it does not jump toward the camera. Example: for a clip 10 units in front of
    /// the camera, v3.z = 10, and a pointer at (400, 300) maps to the world point seen at (400,
    /// 300) and 10 units deep.
    /// </summary>
    public void ForDragClip1()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip1.transform.position);
        Clip1.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        // Turns off the Animator after the move, so an animation on this clip no longer drives its
        // transform and the dragged position stays. Later calls leave it off, and nothing in this
        // class turns it back on.
        Clip1.GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Same drag step as ForDragClip1, applied to Clip2. The following ForDragClip methods repeat
    /// it for Clip3 through Clip12.
    /// </summary>
    public void ForDragClip2()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip2.transform.position);
        Clip2.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip2.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip3()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip3.transform.position);
        Clip3.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip3.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip4()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip4.transform.position);
        Clip4.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip4.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip5()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip5.transform.position);
        Clip5.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip5.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip6()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip6.transform.position);
        Clip6.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip6.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip7()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip7.transform.position);
        Clip7.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip7.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip8()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip8.transform.position);
        Clip8.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip8.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip9()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip9.transform.position);
        Clip9.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip9.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip10()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip10.transform.position);
        Clip10.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip10.GetComponent<Animator>().enabled = false;

    }
    public void ForDragClip11()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip11.transform.position);
        Clip11.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip11.GetComponent<Animator>().enabled = false;

    }
    /// <summary>
    /// Drag step for the last clip. Like the others, it reads only the pointer position at the
    /// moment of the call, so following the pointer takes one call per movement.
    /// </summary>
    public void ForDragClip12()
    {
        Vector3 v3 = Camera.main.WorldToScreenPoint(Clip12.transform.position);
        Clip12.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, v3.z));
        Clip12.GetComponent<Animator>().enabled = false;

    }

    /// <summary>
    /// Makes Clip1 the single visible clip: Clip1 is activated, the other eleven are deactivated,
    /// and the panel is closed. Because every clip is set explicitly, the result is the same
    /// whatever was active before, and calling it twice changes nothing. SetActive leaves each
    /// transform alone, so positions set by dragging survive being hidden and shown again.
    /// </summary>
    public void ONclip1()
    {
        Clip1.SetActive(true);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        // Closing the panel here ends the selection in one tap. Reopening it needs
        // clippanel_visible.
        clippnaelmain.SetActive(false);

    }
    /// <summary>
    /// Same pattern as ONclip1, with Clip2 as the one left active. ONclip3 through ONclip12 follow
    /// it, each keeping only its own numbered clip on.
    /// </summary>
    public void ONclip2()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(true);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip3()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(true);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip4()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(true);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip5()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(true);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip6()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(true);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip7()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(true);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip8()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(true);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip9()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(true);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip10()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(true);
        Clip11.SetActive(false);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    public void ONclip11()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(true);
        Clip12.SetActive(false);
        clippnaelmain.SetActive(false);

    }
    /// <summary>
    /// Last of the selectors. With Clip12 on and the other eleven off, the rule that at most one
    /// clip is visible after any ONclip call still holds.
    /// </summary>
    public void ONclip12()
    {
        Clip1.SetActive(false);
        Clip2.SetActive(false);
        Clip3.SetActive(false);
        Clip4.SetActive(false);
        Clip5.SetActive(false);
        Clip6.SetActive(false);
        Clip7.SetActive(false);
        Clip8.SetActive(false);
        Clip9.SetActive(false);
        Clip10.SetActive(false);
        Clip11.SetActive(false);
        Clip12.SetActive(true);
        clippnaelmain.SetActive(false);

    }
}
