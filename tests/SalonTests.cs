/*
 * Drives the salon screen through command strings sent with Run, such as handler names, pointer
 * positions, touch counts and frame steps, then reads fields of the Gameplay and Secondscreenplay
 * singletons or of objects found by name. Many tests first force an active flag or a visibility
 * field to a known value, so that each assertion shows what the handler changed rather than how
 * the scene started. Each test gets a freshly restarted scene from the base constructor, so no
 * test depends on another.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The salon screen: shower, tools, release, magnifier and rings, eyebrows and the page switch
/// (jobs 5 to 11).
/// </summary>
public class SalonTests : SceneTest
{
	/// <summary>
	/// Origin that the tests compare tool positions against, both before a drag and after a
	/// released tool glides back.
	/// </summary>
	static readonly Vector3 home = new Vector3(0, 0, 0);

	[Fact]
	public void ShowerRainsUnlocksTheDrierFadesTheDirtAndWorksOnce()
	{
		// Play and Nessa come before the shower press, so the mouth checks below refer to her
		// lips.
		Run("Gameplay.OnPlayBttnpress", "Gameplay.OnNessaPress", "Gameplay.OnShowerPress");
		// Printed counts matches in everything written since the test began, so 1 means exactly
		// one rain start and one sound so far.
		Assert.Equal(1, Printed("particles: shower_Rain play"));
		Assert.Equal(1, Printed("sound: shower plays"));
		// Visibility 1 is what the drier's drag handler needs before it follows the pointer, so
		// the shower is what unlocks the drier.
		Assert.Equal(1, gameplay.visibility_HairDrier);
		Assert.True(screen.nessa_lipsmiddle.activeSelf);
		Assert.False(screen.nessa_lipsDown.activeSelf);
		// Runs 120 frames with a step of 0.008333, about one second in total. By then the dirt and
		// germs alpha should sit within 0.05 of 0.6.
		Run("frames 120 0.008333");
		Assert.InRange(screen.dirty_Hair.GetComponent<UnityEngine.UI.Image>().color.a, 0.55f, 0.65f);
		Assert.InRange(screen.germs.GetComponent<UnityEngine.UI.Image>().color.a, 0.55f, 0.65f);
		Assert.True(screen.nessa_lipsmiddle.activeSelf);
		// 125 more frames carry the mouth past its switch from the middle lips to the down lips.
		Run("frames 125");
		Assert.False(screen.nessa_lipsmiddle.activeSelf);
		Assert.True(screen.nessa_lipsDown.activeSelf);
		// A second press must not replay the sound or bring the middle lips back, so the count
		// stays at 1 and the lips stay down.
		Run("Gameplay.OnShowerPress");
		Assert.Equal(1, Printed("sound: shower plays"));
		Assert.True(screen.nessa_lipsDown.activeSelf);
	}

	[Fact]
	public void DrierFollowsThePointerOnlyOnceTheShowerUnlocksIt()
	{
		var drier = gameplay.hairDrier;
		// The particle is hidden first, so the later true shows that the drag started it.
		gameplay.hair_Drier_Particle.SetActive(false);
		// While the drier is still locked, this drag must leave it at home with its idle animator
		// running.
		Run("pointer 740 460", "Gameplay.OnHairDrier");
		Assert.Equal(home, drier.transform.position);
		Assert.True(drier.GetComponent<Animator>().enabled);
		// The shower sets the drier's visibility to 1, so the same pointer now moves it. It also
		// sets the drier's scale and sorting order, stops its animator and hides the hand hint.
		Run("Gameplay.OnShowerPress", "Gameplay.OnHairDrier");
		Assert.Equal(new Vector3(1, 1, 0), drier.transform.position);
		Assert.Equal(new Vector3(0.63f, 1, 0), drier.transform.localScale);
		Assert.Equal(1, drier.transform.GetChild(0).GetChild(0).renderer.sortingOrder);
		Assert.False(drier.GetComponent<Animator>().enabled);
		Assert.False(screen.drier_hand.activeSelf);
		Assert.True(gameplay.hair_Drier_Particle.activeSelf);
		// Releasing the drier turns its particle off again.
		Run("Gameplay.OnHairdierUP");
		Assert.False(gameplay.hair_Drier_Particle.activeSelf);
	}

	/// <summary>
	/// Each row gives the drag handler, the root object it moves, the Gameplay field that gates it
	/// (names as they stand, including visibilty_magnifier) and the scale the drag sets. Decoration
	/// has no gate, so its locked half is skipped.
	/// </summary>
	[Theory]
	[InlineData("OnComb", "comb", "visibility_Comb", 0.63f, 1f)]
	[InlineData("OnHairStrightner", "hairStrightner", "visibility_HairStrightner", 0.63f, 1f)]
	[InlineData("Onscissor", "Scissor", "visibility_Scissor", 0.43f, 0.5f)]
	[InlineData("Onmagnifier", "magnifier", "visibilty_magnifier", 1f, 1f)]
	[InlineData("OnHairDye", "hairDye", "visibility_HairDye", 1f, 1f)]
	[InlineData("Onshampoo", "shampoo", "visibility_Shampoo", 0.63f, 1f)]
	[InlineData("OnDecoration", "decoration", null, 1f, 1f)]
	public void ToolMovesUnderThePointerOnlyWhileItsVisibilityIsOne(string handler, string tool, string visibility, float scaleX, float scaleY)
	{
		var moved = Find(tool).transform;
		if (visibility != null)
		{
			// Reflection sets the gate to 0, so the first drag must leave the tool where it
			// starts.
			typeof(Gameplay).GetField(visibility).SetValue(gameplay, 0);
			Run("pointer 740 210", "Gameplay." + handler);
			Assert.Equal(home, moved.position);
			// The gate is restored to 1 before the unlocked drag below.
			typeof(Gameplay).GetField(visibility).SetValue(gameplay, 1);
		}
		// Every tool lands at (1, -1.5, 0) for this pointer, whichever handler moves it.
		Run("pointer 740 210", "Gameplay." + handler);
		Assert.Equal(new Vector3(1, -1.5f, 0), moved.position);
		Assert.Equal(scaleX, moved.localScale.x);
		Assert.Equal(scaleY, moved.localScale.y);
	}

	[Fact]
	public void DyeAndShampooTiltFortyDegreesOnlyOnTheFirstDrag()
	{
		// Each tool is dragged twice to different spots. The tilt is 40 after both drags, so the
		// second drag does not add another 40.
		Run("pointer 700 400", "Gameplay.OnHairDye", "Gameplay.Onshampoo", "pointer 720 420", "Gameplay.OnHairDye", "Gameplay.Onshampoo");
		Assert.Equal(40, gameplay.hairDye.transform.rotation.eulerAngles.z);
		Assert.Equal(40, gameplay.shampoo.transform.rotation.eulerAngles.z);
	}

	[Fact]
	public void ShampooStartsTheCompletionSliderAndRaisesTheMouths()
	{
		// The slider animator is turned off and Alisha's upper lips are hidden first, so the true
		// values below come from the shampoo handler.
		var slider = collisionworking.instance.completionSlider.GetComponent<Animator>();
		slider.enabled = false;
		screen.alisha_lipsUP.SetActive(false);
		Run("Gameplay.Onshampoo");
		Assert.True(slider.enabled);
		Assert.False(gameplay.shampoo.GetComponent<Animator>().enabled);
		Assert.Equal(1, gameplay.shampoo.transform.GetChild(0).renderer.sortingOrder);
		Assert.False(screen.shampoo_hand.activeSelf);
		Assert.True(screen.alisha_lipsUP.activeSelf);
		Assert.False(screen.alisha_lipsDown.activeSelf);
	}

	[Fact]
	public void ReleasedToolGlidesHomeOverTheFramesAndResetsScaleTiltAndMouths()
	{
		var shampoo = gameplay.shampoo.transform;
		// Drags the dye and the shampoo far away, then releases only the shampoo. The release must
		// still reset both tools' tilts and both rotation counters.
		Run("pointer 1200 700", "Gameplay.OnHairDye", "Gameplay.Onshampoo", "shampoo.Onmilkup");
		Assert.Equal(new Vector3(1, 1, 1), shampoo.localScale);
		Assert.Equal(0, shampoo.rotation.eulerAngles.z);
		Assert.Equal(0, gameplay.hairDye.transform.rotation.eulerAngles.z);
		Assert.Equal(0, gameplay.shampoo_rotation);
		Assert.Equal(0, gameplay.hairdye_rotation);
		Assert.True(screen.alisha_lipsDown.activeSelf);
		Assert.False(screen.alisha_lipsUP.activeSelf);
		// The glide is not instant: before any frames run, the shampoo is still away from home.
		Assert.NotEqual(home, shampoo.position);
		// Five frames are enough to reach home. After the same frames, the dye sits at (5.6, 3.4,
		// 0).
		Run("frames 5");
		Assert.Equal(home, shampoo.position);
		Assert.Equal(new Vector3(5.6f, 3.4f, 0), gameplay.hairDye.transform.position);
	}

	[Fact]
	public void MagnifierShowsTheGermsAndClosingPutsItHomeAndHidesThem()
	{
		// Both germ objects are hidden first, so Magnifier_visible is seen to show them.
		gameplay.germs_kill.SetActive(false);
		gameplay.germs_back.SetActive(false);
		Run("Gameplay.Magnifier_visible");
		Assert.True(gameplay.germs_kill.activeSelf);
		Assert.True(gameplay.germs_back.activeSelf);
		// Closing after a drag must return the magnifier to the origin, stop its animator and hide
		// both germ objects.
		Run("pointer 740 460", "Gameplay.Onmagnifier", "Gameplay.OnmagnifierClose");
		Assert.Equal(home, gameplay.magnifier.transform.position);
		Assert.False(gameplay.magnifier.GetComponent<Animator>().enabled);
		Assert.False(gameplay.germs_kill.activeSelf);
		Assert.False(gameplay.germs_back.activeSelf);
	}

	[Fact]
	public void RingButtonsSwapTheTwoRings()
	{
		// ring2 is hidden first, so ring_visible is shown to turn it on while turning ring1 off;
		// ring_close reverses both.
		gameplay.ring2.SetActive(false);
		Run("Gameplay.ring_visible");
		Assert.True(gameplay.ring2.activeSelf);
		Assert.False(gameplay.ring1.activeSelf);
		Run("Gameplay.ring_close");
		Assert.False(gameplay.ring2.activeSelf);
		Assert.True(gameplay.ring1.activeSelf);
	}

	[Fact]
	public void EyebrowsPanelOpensFromTheButtonAndForAPlayerInTheTriggerOnly()
	{
		var panel = Eyebrows.instance.eyebrows_panel;
		panel.SetActive(false);
		// With the argument Enemy the panel stays shut; only Player opens it.
		Run("Eyebrows.OnTriggerStay2D Enemy");
		Assert.False(panel.activeSelf);
		Run("Eyebrows.OnTriggerStay2D Player");
		Assert.True(panel.activeSelf);
		panel.SetActive(false);
		// The button opens the same panel and stops the eyebrow hint animator.
		Run("Gameplay.OnEyebrows");
		Assert.True(panel.activeSelf);
		Assert.False(gameplay.Eye_brows_animc.GetComponent<Animator>().enabled);
		gameplay.color_panel.SetActive(false);
		// Onhairdyeforbrush opens the colour palette.
		Run("Gameplay.Onhairdyeforbrush");
		Assert.True(gameplay.color_panel.activeSelf);
	}

	[Fact]
	public void ColourPaintsTheFourEyebrowsClosesThePaletteAndOnlyTheFirstPickShowsTheHint()
	{
		var palette = Find("EyebrowsColor").GetComponent<EyebrowsColor>();
		// A pick must paint the eyebrows of all four characters alike.
		var eyebrows = new[] { palette.jasmine_eyebrows, palette.mia_eyebrows, palette.nessa_eyebrows, palette.alisha_eyebrows };
		// The hint is hidden before the first pick, so its true state comes from that pick.
		screen.eyebrows_hand.SetActive(false);
		Run("EyebrowsColor.Oncrison");
		Assert.All(eyebrows, e => Assert.Equal(new Color(1, 140 / 255f, 99 / 255f, 1), e.GetComponent<UnityEngine.UI.Image>().color));
		Assert.False(palette.color_panel.activeSelf);
		Assert.True(screen.eyebrows_hand.activeSelf);
		// The hint is hidden again and the palette reopened for a second pick. This time the hint
		// stays hidden, and only closing the paint screen shows it again.
		screen.eyebrows_hand.SetActive(false);
		palette.color_panel.SetActive(true);
		Run("EyebrowsColor.OnGreen");
		Assert.All(eyebrows, e => Assert.Equal(new Color(99 / 255f, 242 / 255f, 1, 1), e.GetComponent<UnityEngine.UI.Image>().color));
		Assert.False(palette.color_panel.activeSelf);
		Assert.False(screen.eyebrows_hand.activeSelf);
		Run("EyebrowsColor.Paintscreen_close");
		Assert.True(screen.eyebrows_hand.activeSelf);
	}

	[Fact]
	public void PageSwitchPutsTheToolsHomeAndSwapsTheButtonsButNotUnderTwoFingers()
	{
		// Under two touches Ondecoration does nothing, so the dragged comb stays off home and the
		// shower stays on.
		Run("pointer 740 460", "Gameplay.OnComb", "touches 2", "Gameplay.Ondecoration");
		Assert.NotEqual(home, gameplay.comb.transform.position);
		Assert.True(gameplay.shower.activeSelf);
		// With one touch the tools go home, the shower hides and the next buttons swap to the
		// second set.
		Run("touches 1", "Gameplay.Ondecoration");
		Assert.Equal(home, gameplay.comb.transform.position);
		Assert.False(gameplay.shower.activeSelf);
		Assert.False(gameplay.nextbttn.activeSelf);
		Assert.True(gameplay.nextbttn2.activeSelf);
		Assert.False(gameplay.fornext2.activeSelf);
		// Ondecoration2nd also ignores two touches. With one touch it restores the shower, hides
		// the dye and swaps the buttons back.
		Run("touches 2", "Gameplay.Ondecoration2nd");
		Assert.False(gameplay.shower.activeSelf);
		Run("touches 1", "Gameplay.Ondecoration2nd");
		Assert.True(gameplay.shower.activeSelf);
		Assert.False(gameplay.hairDye.activeSelf);
		Assert.True(gameplay.nextbttn.activeSelf);
		Assert.False(gameplay.nextbttn2.activeSelf);
		Assert.True(gameplay.fornext2.activeSelf);
		Assert.False(gameplay.fornext1.activeSelf);
		// After the return, a released comb is still off home five frames later, and onnext reads
		// false.
		Run("pointer 740 460", "Gameplay.OnComb", "comb.Onmilkup", "frames 5");
		Assert.NotEqual(home, gameplay.comb.transform.position);
		Assert.False(gameplay.onnext);
	}
}
