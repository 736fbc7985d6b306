// Builders of the result scenes `gameover` (score, online ranking, name entry) and `offline_score` (local top five):
// they stand in for the Unity editor's scene files. The highlight of a ranking row (an image in the
// game) is a Text here, so that `show` lists it.
using SocialConnector;
using UnityEngine;
using UnityEngine.UI;

public static class ResultScenes
{
	/// <summary>
	/// The row loop reads this with i - 1, so i = 1 gives "1st" and i = 5 gives "5th"; a sixth row
	/// would run past the array.
	/// </summary>
	static readonly string[] juni = { "1st", "2nd", "3rd", "4th", "5th" };

	public static void Register()
	{
		Engine.RegisterScene("gameover", gameover);
		Engine.RegisterScene("offline_score", offline_score);
	}

	/// <summary>
	/// rank, re and share are held in locals so their methods can be bound to the buttons below.
	/// InputManager goes on the name field itself.
	/// </summary>
	static void gameover()
	{
		var script = Build.Obj("script");
		script.AddComponent<score_get>();
		script.AddComponent<online_ranking_yomikomi>();
		var rank = script.AddComponent<rank_kakunin>();
		var re = script.AddComponent<replay>();
		var share = script.AddComponent<share_script>();

		var canvas = Build.Obj("Canvas");
		Build.Text("score", canvas);
		Build.Text("yourwave", canvas);
		for (int i = 1; i <= 5; i++)
		{
			// Object names append "st" to every index, so row 3 is "3st", "3stname", "3stscore"
			// and "3stwave", while the visible label comes from juni.
			Build.Text(i + "st", canvas, juni[i - 1]);
			Build.Text(i + "stname", canvas);
			Build.Text(i + "stscore", canvas);
			Build.Text(i + "stwave", canvas);
			// Each highlight starts inactive, and show skips inactive objects, so it stays
			// unlisted until something activates it.
			Build.Text("rankinpanel" + i, canvas, "<- you").gameObject.SetActive(false);
		}
		Build.Button("rank_back_2", canvas, rank.rank_back_2, "<<");
		Build.Button("rank_back", canvas, rank.rank_back, "<");
		Build.Button("rank_next", canvas, rank.rank_next, ">");
		Build.Button("rank_next_2", canvas, rank.rank_next_2, ">>");
		// No end-edit callback is passed here because InputManager can only be added after the
		// field exists; the listener two lines down binds it once it does.
		var name = Build.InputField("name", canvas, "inputname", null);
		var input = name.gameObject.AddComponent<InputManager>();
		name.onEndEdit.AddListener(v => input.InputLogger());
		Build.Text("erorrmsg", canvas);
		Build.Button("next", canvas, re.Replay_click, "NEXT");
		Build.Button("share", canvas, share.OnPushShare, "SHARE");
	}

	static void offline_score()
	{
		var script = Build.Obj("script");
		var score = script.AddComponent<offline_score>();
		var share = script.AddComponent<share_script>();

		var canvas = Build.Obj("Canvas");
		Build.Text("yourscore_txt", canvas, "YOUR RANKING");
		Build.Text("this_score", canvas);
		Build.Text("this_wave", canvas);
		for (int i = 1; i <= 5; i++)
		{
			Build.Text(i + "st_score", canvas);
			Build.Text(i + "st_wave", canvas);
			// Unlike gameover's rankinpanel rows, these markers start active, so show lists all
			// five at first.
			Build.Text("rankin" + i, canvas, "<- this game");
		}
		Build.Add<Image>("online_ranking_panel", canvas);
		Build.Text("online_ranking_title", canvas, "ONLINE RANKING").gameObject.AddComponent<online_ranking_honyaku>();
		Build.Text("online_ranking_num", canvas);
		Build.Button("next", canvas, score.next_btn_on, "NEXT");
		// Build.Button names the label child "Text"; renaming it gives the share label its own
		// findable name.
		Build.Button("share", canvas, share.OnPushShare, "SHARE").GetComponentInChildren<Text>().gameObject.name = "share_txt";
	}
}
