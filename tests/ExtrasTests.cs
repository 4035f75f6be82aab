/*
 * Checks rate us, hair clips, the colouring book, video unlocks and the sorting order by typing
 * commands into a loaded scene 0 and asserting on object state, saved settings and printed lines.
 * Each fact builds on the scene as loaded, so a test that needs a part shown or hidden first sets
 * it by hand, making the change the command makes visible.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Rate us, hair clips, the colouring book, video unlocks and the sorting order (jobs 13 to 17).
/// </summary>
public class ExtrasTests : SceneTest
{
	/// <summary>
	/// Every object starts with a white Image of alpha 1, so a value below 1 means a fade has run.
	/// </summary>
	static float Alpha(GameObject selection) => selection.GetComponent<Image>().color.a;

	[Fact]
	public void StarsFillThatManyAndTwoOrFewerAskForContactInsteadOfARating()
	{
		// The stars field holds Star1 to Star5, and each star's "filled" child is what shows it as
		// lit.
		var rate = rate_us.instance;
		gameplay.rate_Panel.SetActive(false);
		Run("Gameplay.rate_visible");
		Assert.True(gameplay.rate_Panel.activeSelf);
		// Two stars or fewer shows contact in place of rate; three reverses both.
		Run("rate_us.OnClick Star2");
		Assert.Equal(new[] { true, true, false, false, false }, rate.stars.Select(s => s.transform.FindChild("filled").gameObject.activeSelf));
		Assert.True(rate.contact.activeSelf);
		Assert.False(rate.rate.activeSelf);
		Run("rate_us.OnClick Star3");
		Assert.Equal(new[] { true, true, true, false, false }, rate.stars.Select(s => s.transform.FindChild("filled").gameObject.activeSelf));
		Assert.False(rate.contact.activeSelf);
		Assert.True(rate.rate.activeSelf);
		// Back hides the screen and leaves one star lit with contact shown, as at the start.
		Run("rate_us.Back_Clicked");
		Assert.False(rate.Rate_us_Screen.activeSelf);
		Assert.True(rate.contact.activeSelf);
		Assert.Equal(new[] { true, false, false, false, false }, rate.stars.Select(s => s.transform.FindChild("filled").gameObject.activeSelf));
	}

	[Fact]
	public void RateContactAndFacebookOpenTheirPagesWithSpacesAsPercentTwenty()
	{
		Run("rate_us.Rate", "rate_us.Contact", "Gameplay.FaceBook");
		Assert.Equal(1, Printed("open URL: https://play.google.com/store/apps/details?id=com.princesshairsalon.kidsgame"));
		Assert.Equal(1, Printed("open URL: mailto:feedback@gamestudio.example?subject=Hair%20Salon%20Feedback&body=Please%20share%20your%20valuable"));
		// Spaces in the mail link must come out as %20, so no printed line may hold a '+'.
		Assert.Equal(0, Printed("+"));
		Assert.Equal(1, Printed("open URL: https://www.facebook.com/samplegamemaker/"));
	}

	[Fact]
	public void ClipPanelPicksOnlyOneClipAndItsDragMovesItAndStopsItsAnimator()
	{
		var decoration = Find("Decoration").GetComponent<Decoration>();
		var clips = Enumerable.Range(1, 12).Select(i => Find("Clip" + i)).ToArray();
		// Closing the panel hides it, and picking a clip hides it too.
		Run("Decoration.clip_panelclose");
		Assert.False(decoration.clippnaelmain.activeSelf);
		Run("Decoration.clippanel_visible", "Decoration.ONclip3");
		Assert.Equal(Enumerable.Range(1, 12).Select(i => i == 3), clips.Select(c => c.activeSelf));
		Assert.False(decoration.clippnaelmain.activeSelf);
		Run("Decoration.ONclip12");
		Assert.Equal(Enumerable.Range(1, 12).Select(i => i == 12), clips.Select(c => c.activeSelf));
		// With the camera at (0, 0, -10), screen point (540, 260) maps to world x (540−640)/100 =
		// −1 and y (260−360)/100 = −1. The drag also switches off only the dragged clip's
		// Animator.
		Run("pointer 540 260", "Decoration.ForDragClip12");
		Assert.Equal(new Vector3(-1, -1, 0), clips[11].transform.position);
		Assert.False(clips[11].GetComponent<Animator>().enabled);
		Assert.True(clips[2].GetComponent<Animator>().enabled);
	}

	[Fact]
	public void SelectionCrossFadesIntoTheNextOverSeventyFrames()
	{
		Assert.Equal(1, Alpha(screen.paintscreen_selection1));
		Assert.Equal(0, Alpha(screen.paintscreen_selection2));
		Run("Secondscreenplay.slection1_next");
		Assert.True(screen.paintscreen_1.activeSelf);
		// At the default 1/60 s a frame, 75 frames run 1.25 s of game time. By then selection 1
		// has faded to about 0.3 and selection 2 has risen to about 0.7, each within 0.02.
		Run("frames 75");
		Assert.InRange(Alpha(screen.paintscreen_selection1), 0.28f, 0.32f);
		Assert.InRange(Alpha(screen.paintscreen_selection2), 0.68f, 0.72f);
		Assert.False(screen.paintscreen_1.activeSelf);
		Assert.True(screen.paintscreen_2.activeSelf);
	}

	[Fact]
	public void SixthSelectionFadesBackToTheFirst()
	{
		for (var n = 1; n <= 5; n++)
		{
			Run("Secondscreenplay.slection" + n + "_next", "frames 75");
		}
		// Screen 1 is hidden by hand so that its return after the sixth selection can be seen.
		screen.paintscreen_1.SetActive(false);
		Run("Secondscreenplay.slection6_next", "frames 75");
		Assert.False(screen.paintscreen_6.activeSelf);
		Assert.True(screen.paintscreen_1.activeSelf);
		Assert.InRange(Alpha(screen.paintscreen_selection1), 0.98f, 1.02f);
		Assert.InRange(Alpha(screen.paintscreen_selection6), -0.02f, 0.02f);
		// After the wrap, selection 1 fades the same way as the first time.
		Run("Secondscreenplay.slection1_next", "frames 75");
		Assert.InRange(Alpha(screen.paintscreen_selection1), 0.28f, 0.32f);
	}

	[Fact]
	public void BookPagesOpenOverTheCanvasAndClosingTheBookReloadsOntoTheCharacters()
	{
		screen.paint_book_main.SetActive(false);
		Run("Secondscreenplay.Onpanelbookpaint");
		Assert.True(screen.paint_book_main.activeSelf);
		screen.paint_book4.SetActive(false);
		Run("Secondscreenplay.onpaintbook4");
		Assert.True(screen.paint_book4.activeSelf);
		Assert.False(screen.canvas.activeSelf);
		Assert.False(gameplay.firstScreen.activeSelf);
		Run("Secondscreenplay.onpaintbook4close");
		Assert.False(screen.paint_book4.activeSelf);
		Assert.True(screen.canvas.activeSelf);
		Assert.True(gameplay.firstScreen.activeSelf);
		// A new Secondscreenplay after the close shows that scene 0 was built again. In the
		// rebuilt scene the play screen and the play button stay hidden.
		var before = screen;
		Run("Secondscreenplay.OnpanelbookClose");
		Assert.NotSame(before, screen);
		Assert.False(gameplay.playScreen.activeSelf);
		Assert.False(StartScreen.instance.playbttn.activeSelf);
	}

	[Fact]
	public void WatchedVideoUnlocksTheItemOnTheNextFrameAndAfterARestart()
	{
		var ads = Find("VideoAds").GetComponent<VideoAds>();
		ads.videoad_panel.SetActive(false);
		Run("VideoAds.hair_lock2");
		Assert.True(ads.videoad_panel.activeSelf);
		Run("VideoAds.close_bttn", "frames 1");
		Assert.False(ads.videoad_panel.activeSelf);
		Assert.True(ads.hair_color2_lock_o.activeSelf);
		// The ad is paid for at once and saved, but the lock object stays shown until the next
		// frame has run.
		Run("VideoAds.hair_lock2", "VideoAds.Unity_Ads");
		Assert.Equal(1, Printed("ad: rewarded video played"));
		Assert.Equal(1, PlayerPrefs.GetInt("h_color2_lock"));
		Assert.False(ads.videoad_panel.activeSelf);
		Assert.True(ads.hair_color2_lock_o.activeSelf);
		Run("frames 1");
		Assert.False(ads.hair_color2_lock_o.activeSelf);
		// The saved setting outlasts the restart, so only the second hair colour stays unlocked.
		Restart();
		ads = Find("VideoAds").GetComponent<VideoAds>();
		Assert.False(ads.hair_color2_lock_o.activeSelf);
		Assert.True(ads.hair_color1_lock_o.activeSelf);
	}

	[Fact]
	public void VideoPaysForTheLastSelectedItemAndForNothingWhenNoneIsSelected()
	{
		var ads = Find("VideoAds").GetComponent<VideoAds>();
		// With nothing selected, no video plays and the panel stays closed.
		Run("VideoAds.Unity_Ads");
		Assert.Equal(0, Printed("ad: rewarded video played"));
		Assert.False(ads.videoad_panel.activeSelf);
		// Only the item selected last, the clip box, is paid for.
		Run("VideoAds.ring_lock5", "VideoAds.clip_box", "VideoAds.Unity_Ads", "frames 1");
		Assert.Equal(1, PlayerPrefs.GetInt("c_box_lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("r_item5_lock"));
		Assert.False(ads.clip_box_lock_o.activeSelf);
		Assert.True(ads.ring_item5_lock_o.activeSelf);
	}

	[Fact]
	public void SortingOrderRaisesItsRendererAtStart()
	{
		// A Renderer starts with sorting order 0, so 1 shows that Start raised it during the load.
		Assert.Equal(1, Find("sortingorder").GetComponent<Renderer>().sortingOrder);
	}
}
