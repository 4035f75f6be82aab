/*
 * Runs a rate-us screen. Star buttons set a star count, and the stars below that count show their
 * "filled" child. A count of two or less shows the contact option; three or more shows the rate
 * option. Rate opens a store page, and Contact opens a mail draft with an escaped subject and
 * body.
 */
using UnityEngine;
using System.Collections.Generic;

public class rate_us : MonoBehaviour {

	public static rate_us instance;
	public GameObject contact;
	public GameObject rate;
	public GameObject Rate_us_Screen;

	public GameObject[] stars;
	public int starcount=0;
	private static System.Collections.Generic.Dictionary<string,int > cx;
	
	void Awake(){
		instance = this;
	}
	
	
	public void Back_Clicked()
	{
		// Resetting to one star before hiding means the screen next opens with one star filled and
		// the contact option showing.
		starcount=1;
		Enable_Disable();
		Rate_us_Screen.SetActive(false);
	}
	
	public void OnClick(GameObject uiitem)
	{
		switch(uiitem.name)
		{
			
		case "Star1":
			starcount=1;
			break;

		case "Star2":
			starcount=2;
			break;

		case "Star3":
			
			starcount=3;
			break;

		case "Star4":
			
			starcount=4;
			break;

		case "Star5":
			
			starcount=5;
			break;

		}
		
		Enable_Disable();
	}

	public void Enable_Disable()
	{
		for(int i=0; i<stars.Length; i++)
		{
			if(i<starcount)
			{
				stars[i].transform.FindChild("filled").gameObject.SetActive(true);
			}
			else
			{
				stars[i].transform.FindChild("filled").gameObject.SetActive(false);
			}
		}

		if(starcount<=2)
		{
			contact.SetActive(true);
			rate.SetActive(false);
		}
		else
		{
			contact.SetActive(false);
			rate.SetActive(true);
		}
	}

	public void Rate()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.princesshairsalon.kidsgame");
	}

	public void Contact()
	{
		string email ="feedback@gamestudio.example";
		string subject = MyEscapeURL("Hair Salon Feedback");
		string body = MyEscapeURL("Please share your valuable feedback and suggestions so that we can improve our game.");
		Application.OpenURL("mailto:"+ email +"?subject=" + subject + "&body=" + body);
	}
	string MyEscapeURL (string url)
	{
		return WWW.EscapeURL(url).Replace("+","%20");
	}


}
