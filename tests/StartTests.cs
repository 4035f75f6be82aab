/*
 * Checks the start screen, the sound setting, Play, the character picks and Back, by driving the
 * scene with Run or Restart and then reading active flags, the audio volume and printed lines.
 * Printed counts include the lines written while the scene first loaded. Restart inside a test
 * keeps the same settings file, which is how the saved sound choice is checked across starts.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Start, sound, Play, the characters and Back (jobs 1 to 4 and 12).
/// </summary>
public class StartTests : SceneTest
{
	[Fact]
	public void FirstRunIsMutedLogsTheActivationAndLoadsTheInterstitial()
	{
		// Volume is raised before the second start, so the 0 below proves that a first run mutes.
		// The activation line appears twice, once for each start.
		AudioListener.volume = 1;
		Restart();
		Assert.Equal(0, AudioListener.volume);
		Assert.False(gameplay.soundON.activeSelf);
		Assert.True(gameplay.soundOFF.activeSelf);
		Assert.Equal(2, Printed("Facebook: app activation logged"));
		// Calling the ad component directly checks that an interstitial can be shown straight
		// after start.
		gameplay.GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
		Assert.Equal(1, Printed("ad: interstitial shown"));
	}

	[Fact]
	public void ResumingLogsAnotherActivationAndPausingDoesNot()
	{
		// Only resuming (false) logs an activation; the one line before it comes from the load.
		Run("Gameplay.OnApplicationPause true");
		Assert.Equal(1, Printed("app activation logged"));
		Run("Gameplay.OnApplicationPause false");
		Assert.Equal(2, Printed("app activation logged"));
	}

	[Fact]
	public void StartScreenEyesCloseAfterAFifthOfASecondAndOpenThreeSecondsLater()
	{
		// Eyes are still open after 11 frames and closed by frame 13. They stay closed through
		// frame 188 (13 + 175) and are open again by frame 194.
		Run("frames 11");
		Assert.True(gameplay.play_eyes.activeSelf);
		Run("frames 2");
		Assert.False(gameplay.play_eyes.activeSelf);
		Run("frames 175");
		Assert.False(gameplay.play_eyes.activeSelf);
		Run("frames 6");
		Assert.True(gameplay.play_eyes.activeSelf);
	}

	[Fact]
	public void SoundButtonsSaveTheSettingAndARestartKeepsIt()
	{
		// The OFF press sets volume 1 and the ON press sets 0. Each choice is saved and read back
		// by Restart, along with the matching buttons.
		Run("Gameplay.OFFSoundPress");
		Assert.Equal(1, AudioListener.volume);
		Restart();
		Assert.Equal(1, AudioListener.volume);
		Assert.True(gameplay.soundON.activeSelf);
		Assert.False(gameplay.soundOFF.activeSelf);
		Run("Gameplay.ONSoundPress");
		Assert.Equal(0, AudioListener.volume);
		Restart();
		Assert.Equal(0, AudioListener.volume);
		Assert.False(gameplay.soundON.activeSelf);
		Assert.True(gameplay.soundOFF.activeSelf);
	}

	[Fact]
	public void PlayShowsTheInterstitialHidesTheStartScreenAndShowsTheCharacters()
	{
		// firstScreen is hidden first, so its true state comes from Play.
		gameplay.firstScreen.SetActive(false);
		Run("Gameplay.OnPlayBttnpress");
		Assert.Equal(1, Printed("ad: interstitial shown"));
		var start = StartScreen.instance;
		Assert.All(new[] { gameplay.playScreen, start.rate_bttn, start.rate_script, start.rate_panel, start.facebook, start.soundON,
			start.SoundOFF, start.title, start.firstscrren, start.nessa_girl, start.playbttn }, part => Assert.False(part.activeSelf));
		Assert.True(gameplay.firstScreen.activeSelf);
	}

	/// <summary>
	/// Rows give the handler, the Character_Selection it sets, the prefix of her _Complete and
	/// _eyes objects, and whether the scissor should end up shown. The scissor starts in the
	/// opposite state so each row proves a change, and only jasmine shows the straightener.
	/// </summary>
	[Theory]
	[InlineData("OnAlishaPress", 1, "alisha", false)]
	[InlineData("OnNessaPress", 2, "nessa", true)]
	[InlineData("Onsadgirlpress", 3, "sadgirl", true)]
	[InlineData("Onjasminepress", 4, "jasmine", false)]
	public void PickingACharacterOpensTheSalonWithHerAndBlinksHerEyes(string handler, int selection, string character, bool scissor)
	{
		var complete = Find(character + "_Complete");
		complete.SetActive(false);
		gameplay.secondScreen.SetActive(false);
		gameplay.Scissor.SetActive(!scissor);
		gameplay.hairStrightner.SetActive(false);
		Run("Gameplay.OnPlayBttnpress", "Gameplay." + handler);
		// Two interstitials: the count is taken after both the Play press and the pick.
		Assert.Equal(2, Printed("ad: interstitial shown"));
		Assert.False(gameplay.firstScreen.activeSelf);
		Assert.True(gameplay.secondScreen.activeSelf);
		Assert.True(complete.activeSelf);
		Assert.Equal(selection, gameplay.Character_Selection);
		Assert.Equal(scissor, gameplay.Scissor.activeSelf);
		Assert.Equal(character == "jasmine", gameplay.hairStrightner.activeSelf);
		// After 13 frames her eyes are closed while the start screen eyes are open.
		Run("frames 13");
		Assert.False(Find(character + "_eyes").activeSelf);
		Assert.True(gameplay.play_eyes.activeSelf);
	}

	[Fact]
	public void BackReloadsOntoTheStartScreenUntilPlayWasPressedAndThenOntoTheCharacters()
	{
		var first = gameplay;
		// Back before Play reloads a new Gameplay instance onto the start screen.
		Run("Gameplay.OnbackBttnpress");
		Assert.NotSame(first, gameplay);
		Assert.True(gameplay.playScreen.activeSelf);
		Assert.True(StartScreen.instance.playbttn.activeSelf);
		Run("Gameplay.OnPlayBttnpress", "Gameplay.OnNessaPress", "Gameplay.OnbackBttnpress");
		// Four interstitials by now across the two Back presses, Play and the pick. The second
		// Back lands on the character screen with the selection reset to 0.
		Assert.Equal(4, Printed("ad: interstitial shown"));
		Assert.False(gameplay.playScreen.activeSelf);
		Assert.False(StartScreen.instance.playbttn.activeSelf);
		Assert.True(gameplay.firstScreen.activeSelf);
		Assert.Equal(0, gameplay.Character_Selection);
		Run("frames 13");
		Assert.True(gameplay.play_eyes.activeSelf);
	}
}
