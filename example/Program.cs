// The start: plays Unity's part, making what a scene holds and sending it the engine's messages.
using UnityEngine;

public class Program {

	/// <summary>
	/// Fills in each manager's fields and sends it Awake or Start, so their static instance fields
	/// are set before other scripts reach them. The tests call this as well.
	/// </summary>
	public static void Boot () {
		// Clip order matters: SetBgm indexes BGM by the saved "bgm" int, so index 0 is lobby and 1
		// is game.
		BGM_MANAGER bgm = new BGM_MANAGER { AUDIO = new AudioSource(), BGM = new[] { new AudioClip { name = "lobby" }, new AudioClip { name = "game" } } };
		bgm.SendMessage("Awake");
		EffectManager effect = new EffectManager { AUDIO = new AudioSource(), EFFECT = new[] { new AudioClip { name = "click" } } };
		effect.SendMessage("Awake");
		SocialManager social = new SocialManager { A_Rank = new[] { "world_rank" }, A_Achieve = new[] { "first_clear" } };
		social.SendMessage("Start");
	}

	static void Main () {
		Boot();
		new fps60().SendMessage("Start");
		new Google_Login().SendMessage("Start");
		new BGM_SET { STATE_BGM_ = BGM_SET.State_BGM.TOLOBBY }.SendMessage("Start");
		new Button_ToShop { STATE_IGAWDA = Button_ToShop.State_Toshop.GEM }.SendMessage("OnClick");
		new Button_ToScene { NEXTSCENE = "5_Game" }.SendMessage("OnClick");
		new BGM_SET { STATE_BGM_ = BGM_SET.State_BGM.TOGAME }.SendMessage("Start");
		// Index 0 picks A_Rank[0], the "world_rank" id given in Boot.
		SocialManager.instance.RankEnd(0, 1200);
		new WORLDSCORE().SendMessage("showleaderboard");
		// GetKeyDown only compares its key with this field. Setting it makes the next Update see
		// Escape as pressed.
		Input.keyDown = KeyCode.Escape;
		new ToBackBtn { BackScene = "1_Lobby" }.SendMessage("Update");
	}
}
