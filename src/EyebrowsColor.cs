/*
 * Recolours four eyebrow images with one shared tint chosen from a colour panel. Each colour
 * method builds a Color32 value, writes it to the Image on jasmine_eyebrows, mia_eyebrows,
 * nessa_eyebrows and alisha_eyebrows, and closes color_panel. It then adds one to mag_hand. Only
 * on the call that brings the counter to 1 does it show the eyebrows_hand object exposed by the
 * static Secondscreenplay.instance. Paintscreen_close closes the panel and shows that object on
 * every call. It relies on Secondscreenplay.instance being set before it runs.
 */
using UnityEngine;
using UnityEngine.UI;  
using UnityEngine.SceneManagement;

public class EyebrowsColor : MonoBehaviour {
	/// <summary>
	/// Each of the four eyebrow objects must carry a UI Image, since every colour method tints it
	/// through GetComponent&lt;Image&gt;. color_panel is the picker that each colour method closes.
	/// </summary>
	public GameObject jasmine_eyebrows,mia_eyebrows,nessa_eyebrows,alisha_eyebrows,color_panel;
	/// <summary>
	/// Image references left from the last colour call. Each call fetches them again, so they carry
	/// no state between methods.
	/// </summary>
	Image image1,image2,image3,image4;
	/// <summary>
	/// Counts colour picks made through this component. From its default of 0, the first pick makes
	/// it 1 and shows eyebrows_hand. Later picks raise it to 2, 3 and beyond and skip that step.
	/// </summary>
	public int mag_hand;
	/// <summary>
	/// Colour of the most recent pick. Each colour method overwrites it before use.
	/// </summary>
	Color newcolor;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void EyebrowsPanel()
	{
		
	}
	/// <summary>
	/// Closes the picker without changing any colour or mag_hand. It shows eyebrows_hand on every
	/// call, whereas the colour methods show it only on the first pick.
	/// </summary>
	public void Paintscreen_close()
	{
			color_panel.SetActive(false);
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
	}

	 /// <summary>
	 /// Applies one tint to all four eyebrows. Color32 takes bytes from 0 to 255 for red, green,
	 /// blue and alpha, so alpha 255 makes the tint fully opaque. An Image colour multiplies its
	 /// sprite, so the result is this tint laid over the sprite's own colours.
	 /// </summary>
	 public void Oncrison()
	 {
		newcolor = new Color32 (255, 140, 99,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		// The panel is closed before the counter step, so a pick always dismisses it, whether or
		// not eyebrows_hand is then shown.
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		// True only when mag_hand was 0 before this call. From 0, the first pick gives 1 and shows
		// the hand, and a second pick gives 2 and skips it. A starting value above 0 never reaches
		// 1 here, so the hand never appears from this path.
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
		
		
	 }
	 /// <summary>
	 /// Same steps as Oncrison with another tint. Every colour method below repeats them and shares
	 /// the one mag_hand counter, so the first pick of any colour is the one that shows
	 /// eyebrows_hand.
	 /// </summary>
	 public void OnGreen()
	 {
		
		newcolor	= new Color32 (99,242,255,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	 public void Onred()
	 {
		
		newcolor	= new Color32 (248,39,194,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	 public void Onskyblue()
	 {
		
		newcolor	= new Color32 (148,145,255,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	 public void Onpinkcolor()
	 {
		
		newcolor	= new Color32 (212,81,240,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	 public void Onoccur()
	 {
		
		newcolor	= new Color32 (180,242,42,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	 public void Onblack()
	 {
		
		newcolor	= new Color32 (24,83,198,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }

	 public void OnNskyblue()
	 {
		
		newcolor	= new Color32 (107,24,205,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand  = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }

	  public void Onrust()
	 {
		
		newcolor	= new Color32 (212,242,0,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	  public void OnNBlack()
	 {
		
		newcolor	= new Color32 (110,79,253,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }	
	  public void Onorange()
	 {
		
		newcolor	= new Color32 (228,115,75,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	  /// <summary>
	  /// Last colour option. Picked after any earlier pick, it only recolours and closes the panel,
	  /// because mag_hand is already 1 or more.
	  /// </summary>
	  public void Onnred()
	 {
		
		newcolor	= new Color32 (251,137,182,255);
		
		image1 = jasmine_eyebrows.GetComponent<Image>();
		image1.color = newcolor;
		image2 =mia_eyebrows.GetComponent<Image>();
		image2.color = newcolor;
		image3 = nessa_eyebrows.GetComponent<Image>();
		image3.color = newcolor;
		image4 = alisha_eyebrows.GetComponent<Image>();
		image4.color = newcolor;
		color_panel.SetActive(false);
		mag_hand = mag_hand + 1;
		if(mag_hand==1)
		{
			Secondscreenplay.instance.eyebrows_hand.SetActive(true);
		}
		
	 }
	
	
}
