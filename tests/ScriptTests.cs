/*
 * Checks the scripts by sending them engine messages and then comparing captured console text,
 * PlayerPrefs values or fields with what is expected. All state is static and shared between
 * tests: the manager instances, PlayerPrefs, Input.keyDown and PlayGameServices. Each test
 * therefore sets the inputs it relies on. xUnit builds a new instance for every test, so the
 * constructor reboots the managers and starts the output buffer empty.
 */
using System.IO;
using Prime31;
using UnityEngine;
using Xunit;

public class ScriptTests {

	StringWriter output = new StringWriter();

	/// <summary>
	/// Boot runs before output is redirected, so nothing it prints reaches the captured text.
	/// signedIn is reset after it, so each test begins signed out.
	/// </summary>
	public ScriptTests () {
		Program.Boot();
		PlayGameServices.signedIn = false;
		System.Console.SetOut(output);
	}

	[Fact]
	public void BgmSetPlaysGameOrLobbyClip () {
		new BGM_SET { STATE_BGM_ = BGM_SET.State_BGM.TOGAME }.SendMessage("Start");
		new BGM_SET { STATE_BGM_ = BGM_SET.State_BGM.TOLOBBY }.SendMessage("Start");
		// The names follow Boot's clip order: game is clip 1 and lobby is clip 0.
		Assert.Equal("play game\nplay lobby\n", output.ToString());
	}

	[Fact]
	public void ButtonsClickAndLoadTheirScene () {
		new Button_ToScene { NEXTSCENE = "5_Game" }.SendMessage("OnClick");
		new Button_ToShop { STATE_IGAWDA = Button_ToShop.State_Toshop.FREE }.SendMessage("OnClick");
		new Button_ToUpgrade { STATE_IGAWDA = Button_ToUpgrade.State_ToUpgrade.UP4 }.SendMessage("OnClick");
		Assert.Equal(2, PlayerPrefs.GetInt("SHOP"));
		Assert.Equal(3, PlayerPrefs.GetInt("UPGRADE"));
		Assert.Equal("play click\nload 5_Game\nplay click\nload 4_Shop\nplay click\nload 11_Upgrade\n", output.ToString());
	}

	[Fact]
	public void BackButtonLoadsOnEscapeOnly () {
		// The first Update, with no key set, must print nothing. Only after Escape is set does the
		// button play the click and load its scene.
		ToBackBtn back = new ToBackBtn { BackScene = "1_Lobby" };
		Input.keyDown = KeyCode.None;
		back.SendMessage("Update");
		Assert.Equal("", output.ToString());
		Input.keyDown = KeyCode.Escape;
		back.SendMessage("Update");
		Assert.Equal("play click\nload 1_Lobby\n", output.ToString());
	}

	[Fact]
	public void Fps60SetsFrameRate () {
		new fps60().SendMessage("Start");
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void LabelFollowsObjectOnUiCamera () {
		NGUI_PTES label = new NGUI_PTES { OB_OBB = new GameObject { transform = { position = new Vector3(2, -5, 10) } }, Worldcam = new Camera { orthographicSize = 5 }, UIcam = new Camera() };
		label.SendMessage("Update");
		// The expected value follows the stub cameras. (2, -5, 10) in Worldcam's viewport, size 5
		// at the origin, is (0.7, 0.0, 10). Taking that viewport point back to the world through
		// UIcam, size 1, gives (0.4, -1.0, 10).
		Assert.Equal("(0.4, -1.0, 10.0)", label.transform.position.ToString());
	}

	[Fact]
	public void GooglePlayRecordsOnlyWhenSignedIn () {
		SocialManager social = SocialManager.instance;
		// This happens while signed out, so no score is stored.
		social.RankEnd(0, 500);
		Assert.Empty(PlayGameServices.scores);
		social.Show_Leaderboard();
		// Signing out again makes Google_Login's Start sign in anew. That is the second "signed
		// in" line.
		PlayGameServices.signedIn = false;
		new Google_Login().SendMessage("Start");
		social.RankEnd(0, 700);
		social.AchieveEnd(0);
		social.Show_Leaderboard_Select(0);
		new WORLDSCORE().SendMessage("ShowAchieve");
		// Only the 700 score reaches the leaderboard, because the 500 score was sent while signed
		// out.
		Assert.Equal("signed in\nsigned in\nworld_rank: 700\nfirst_clear\n", output.ToString());
	}

	[Fact]
	public void IgaworksBuyReachesAdbrix () {
		SocialManager.instance.IGAWORKS_Buy("gem_pack");
		Assert.Equal("Adbrix buy gem_pack\n", output.ToString());
	}
}
