// The result screens: the `gameover` scene (score, online ranking, name entry, share), the `offline_score` local
// top five and the ranking viewed from the title; then the rules they rest on.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using NCMB;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each test starts a fresh game; the online ranking is kept in the file named by ZZW_NCMB_FILE and
/// read back with server().
/// </summary>
public class ResultTests
{
	[Fact]
	public void Result_shows_score_loads_and_pages_ranking_registers_name()
	{
		Game.Start();
		seven();
		gameover(350, 4);
		Assert.Equal(("350", "4wave"), (Game.Text("score"), Game.Text("yourwave")));
		// seven() holds 700 down to 100, so 350 lands just below p4's 400. Page one reads p7, p6,
		// p5, p4 and then this game in row 5.
		Assert.Equal(("p7", "p4", "350"), (Game.Text("1stname"), Game.Text("4stname"), Game.Text("5stscore")));
		Assert.Equal(new[] { 5 }, panels("rankinpanel"));
		Game.Do("click rank_next");
		// The second page starts at the 6th place, p3 with 300.
		Assert.Equal(("6th", "p3"), (Game.Text("1st"), Game.Text("1stname")));
		Game.Do("set name Alice", "click next");
		Assert.Equal("offline_score", Engine.CurrentScene);
		var me = server().Single(r => (string)r["name"] == "Alice");
		// The registered record carries the player's id as "pass", which is how the player's own
		// records are found later.
		Assert.Equal((350, 4, PlayerPrefs.GetString("player_id")), (num(me, "score"), num(me, "wave"), (string)me["pass"]));
	}

	[Fact]
	public void Local_ranking_inserts_and_highlights_game_shows_online_rank_then_skill_get()
	{
		Game.Start();
		top_five();
		record("me", 800, 8, PlayerPrefs.GetString("player_id"));
		record("a", 1000, 10, "a");
		record("b", 900, 9, "b");
		// Local five before this game: 900 700 500 300 100. Online: 1000, 900, and the player's
		// 800.
		gameover(600, 6);
		Game.Do("set name Alice", "click next");
		Assert.Equal(("600", "6wave"), (Game.Text("this_score"), Game.Text("this_wave")));
		// 600 goes in third, and 100 drops off the end.
		Assert.Equal("900 700 600 500 300", shown_scores());
		// The fifth saved score is now 300, the old fourth.
		Assert.Equal(("6wave", 300), (Game.Text("3st_wave"), PlayerPrefs.GetInt("rank5_score")));
		Assert.Equal(new[] { 3 }, panels("rankin"));
		// The online number is the player's best own record: 800 ranks third behind 1000 and 900.
		Assert.Equal("3rd", Game.Text("online_ranking_num"));
		Game.Do("click next");
		Assert.Equal("skill_get", Engine.CurrentScene);
		Game.Do("click next");
		Assert.Equal("title", Engine.CurrentScene);
	}

	[Fact]
	public void Ranking_from_title_shows_scores_only_without_registration()
	{
		Game.Start();
		seven();
		Game.Do("click Button", "click ranking_btn");
		Assert.Equal("gameover", Engine.CurrentScene);
		Assert.Equal(("p7", "p3"), (Game.Text("1stname"), Game.Text("5stname")));
		// No score from a game, so no row is highlighted.
		Assert.Empty(panels("rankinpanel"));
		Game.Do("click next");
		Assert.Equal(("------", "------"), (Game.Text("this_score"), Game.Text("this_wave")));
		// Still only the seven records from seven(): nothing is registered from the title.
		Assert.Equal(7, server().Count);
		Game.Do("click next");
		Assert.Equal("title", Engine.CurrentScene);
		// The flag is cleared on the way back, so the next game's result registers again.
		Assert.False(title_btn.score_show_only);
	}

	[Fact]
	public void Result_share_sends_score_wave_and_screenshot()
	{
		Game.Start();
		gameover(350, 4);
		Game.Do("click share", "wait 1");
		var line = Game.Output.Single(l => l.StartsWith("[share]"));
		// The separator between score and wave is a full-width space.
		Assert.Contains("SCORE:350　WAVE:4", line);
		Assert.Contains("#ZZW", line);
		Assert.Contains(Path.Combine(Game.SaveDir, "screenShot.png"), line);
		Assert.True(File.Exists(Path.Combine(Game.SaveDir, "screenShot.png")));
	}

	// Without a score of this game (the ranking seen from the title) the share carries the local best.
	[Fact]
	public void Share_from_title_ranking_carries_local_best()
	{
		Game.Start();
		top_five();
		Game.Do("click Button", "click ranking_btn", "click next", "click share", "wait 1");
		// top_five's best is 900 in wave 9.
		Assert.True(Game.Printed("SCORE:900　WAVE:9"));
	}

	// online_ranking_yomikomi: this game goes below the equal and higher scores; the page shown is the one holding it.
	[Theory]
	[InlineData(650, "1st", 2)]
	[InlineData(600, "1st", 3)]
	[InlineData(50, "6th", 3)]
	public void Online_ranking_inserts_this_game_and_opens_its_page(int score, string first, int row)
	{
		Game.Start();
		seven();
		gameover(score, 3);
		Assert.Equal(first, Game.Text("1st"));
		Assert.Equal(score.ToString(), Game.Text(row + "stscore"));
		Assert.Equal(new[] { row }, panels("rankinpanel"));
	}

	// rank_kakunin: 200 pages of five; one page and ten pages either way, wrapping at both ends; the highlight follows.
	[Fact]
	public void Ranking_pages_wrap_around()
	{
		Game.Start();
		seven();
		gameover(350, 4);
		// Back from the first page goes to the last page (996th), not to an empty page. Ten pages
		// back from the first also lands on the last page, not a carried remainder. From 996th,
		// ten back is 946th.
		var steps = new (string click, string first)[] {
			("rank_next", "6th"), ("rank_back", "1st"), ("rank_back", "996th"), ("rank_next", "1st"),
			("rank_next_2", "51st"), ("rank_back_2", "1st"), ("rank_back_2", "996th"), ("rank_next_2", "1st"),
			("rank_back", "996th"), ("rank_back_2", "946th"), ("rank_next_2", "996th") };
		foreach (var s in steps)
		{
			Game.Do("click " + s.click);
			Assert.Equal((s.click, s.first), (s.click, Game.Text("1st")));
			// This game's row 5 is on the first page only, so the highlight shows there alone.
			Assert.Equal(s.first == "1st" ? new[] { 5 } : new int[0], panels("rankinpanel"));
		}
	}

	// replay: no name, no registration; the registered name is offered at the next result.
	[Fact]
	public void Empty_name_refused_and_registered_name_offered_next_time()
	{
		Game.Start();
		gameover(350, 4);
		Game.Do("click next");
		Assert.Equal(("gameover", "Input Your name"), (Engine.CurrentScene, Game.Text("erorrmsg")));
		Assert.Empty(server());
		Game.Do("set name Bob", "click next");
		Assert.Equal("offline_score", Engine.CurrentScene);
		gameover(200, 2);
		// The earlier name fills the input, and it heads this game's row below Bob's 350.
		Assert.Equal(("Bob", "Bob"), (Game.Text("inputname"), Game.Text("2stname")));
		Game.Do("click next");
		Assert.Equal(2, server().Count(r => (string)r["name"] == "Bob"));
	}

	// online_ranking_yomikomi: the player's first (best) own record is found, its page opened and its score kept.
	[Fact]
	public void Own_past_record_found_from_title()
	{
		Game.Start();
		// Others score 1200 down to 100; six of them (1200 to 700) lie above the player's 650.
		for (int i = 1; i <= 12; i++) record("p" + i, i * 100, i, "x" + i);
		record("me", 650, 6, PlayerPrefs.GetString("player_id"));
		record("me", 250, 2, PlayerPrefs.GetString("player_id"));
		Game.Do("click Button", "click ranking_btn");
		// 650 is the 7th place: page two, row 2.
		Assert.Equal(("6th", "me"), (Game.Text("1st"), Game.Text("2stname")));
		Assert.Equal(new[] { 2 }, panels("rankinpanel"));
		// The higher of the two own records is kept, not the later or lower 250.
		Assert.Equal(650, PlayerPrefs.GetInt("kako_best_score"));
	}

	// offline_score: this game sorted into the saved five, below an equal score, highlighted; the new five saved.
	[Theory]
	[InlineData(1000, "1000 900 700 500 300", 1)]
	[InlineData(500, "900 700 500 500 300", 4)]
	[InlineData(50, "900 700 500 300 100", 0)]
	public void Local_top_five_insertion_and_highlight(int score, string five, int row)
	{
		Game.Start();
		top_five();
		gameover(score, 5);
		Game.Do("set name Alice", "click next");
		Assert.Equal(five, shown_scores());
		Assert.Equal(row == 0 ? new int[0] : new[] { row }, panels("rankin"));
		Assert.Equal(five, string.Join(" ", Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetInt("rank" + i + "_score"))));
	}

	// offline_score: a new local best not registered by name (a full online top 1000) goes online as "unknown",
	// replacing the player's earlier one; a lower score sends nothing. replay asks no name then.
	[Fact]
	public void Local_best_sent_online_replacing_the_old_one()
	{
		Game.Start();
		full_server();
		string id = PlayerPrefs.GetString("player_id");
		// The online ranking is 5000 down to 4001, so 400 has no place there and no name is asked.
		// It is still the local best, in row 1.
		gameover(400, 4);
		Game.Do("click next");
		Assert.Equal(("offline_score", 1), (Engine.CurrentScene, panels("rankin").Single()));
		var mine = server().Where(r => (string)r["pass"] == id).ToList();
		Assert.Equal(("unknown", 400, 4), ((string)mine.Single()["name"], num(mine.Single(), "score"), num(mine.Single(), "wave")));
		gameover(450, 5);
		Game.Do("click next");
		gameover(300, 3);
		Game.Do("click next");
		mine = server().Where(r => (string)r["pass"] == id).ToList();
		// 450 replaced the player's 400. 300, below the local best, sent nothing.
		Assert.Equal((450, 5), (num(mine.Single(), "score"), num(mine.Single(), "wave")));
	}

	// offline_score: skill_get only above 300 points and while some skill is unowned; otherwise the title.
	[Theory]
	[InlineData(600, false, "skill_get")]
	[InlineData(300, false, "title")]
	[InlineData(600, true, "title")]
	public void Next_goes_to_skill_get_or_title(int score, bool all_owned, string scene)
	{
		Game.Start();
		if (all_owned)
			foreach (var f in typeof(open_setting).GetFields().Where(f => f.Name.EndsWith("_in"))) f.SetValue(null, 1);
		gameover(score, 3);
		Game.Do("set name Alice", "click next", "click next");
		Assert.Equal(scene, Engine.CurrentScene);
		Assert.Equal(scene == "skill_get", player_controll.game_play_end);
	}

	// ---- helpers ----

	// The player died: the game's statics at death, and the scene loaded as gameover_btn loads it.
	static void gameover(int score, int wave)
	{
		player_controll.score = score;
		player_controll.wave_count = wave;
		// Marks a game result, as opposed to the ranking opened from the title.
		player_controll.game_over_bool = true;
		SceneManager.LoadScene("gameover");
		// A short wait lets the scene's start-up and ranking load run.
		Game.Do("wait 0.1");
	}

	static void record(string name, int score, int wave, string pass)
	{
		var o = new NCMBObject("score");
		o.Add("name", name);
		o.Add("score", score);
		o.Add("wave", wave);
		o.Add("pass", pass);
		o.SaveAsync();
	}

	// p1..p7 scoring 100..700.
	static void seven()
	{
		// p1 through p7 have waves 1 through 7 and passes x1 through x7.
		for (int i = 1; i <= 7; i++) record("p" + i, i * 100, i, "x" + i);
	}

	// An online ranking of 1000 others, all above 1000 points (written as the server's file at once).
	static void full_server()
	{
		var others = Enumerable.Range(0, 1000).Select(i => new Dictionary<string, object> {
			{ "objectId", "o" + i }, { "name", "o" + i }, { "score", 5000 - i }, { "wave", 9 }, { "pass", "o" + i } });
		File.WriteAllText(System.Environment.GetEnvironmentVariable("ZZW_NCMB_FILE"),
			JsonSerializer.Serialize(new Dictionary<string, object> { { "score", others } }));
	}

	// A saved local top five: 900..100 points, waves 9..1.
	static void top_five()
	{
		for (int i = 1; i <= 5; i++)
		{
			// i = 1 gives 900 and wave 9; i = 5 gives 100 and wave 1.
			PlayerPrefs.SetInt("rank" + i + "_score", 1100 - i * 200);
			PlayerPrefs.SetInt("rank" + i + "_wave", 11 - i * 2);
		}
		PlayerPrefs.Save();
	}

	static List<NCMBObject> server()
	{
		List<NCMBObject> found = null;
		// found is read straight after the call, so this relies on the callback having run by
		// then. The limit of 2000 covers full_server's 1000 plus the test's own records.
		new NCMBQuery<NCMBObject>("score") { Limit = 2000 }.FindAsync((l, e) => found = l);
		return found;
	}

	static int num(NCMBObject o, string key) => System.Convert.ToInt32(o[key]);

	static int[] panels(string prefix) => Enumerable.Range(1, 5).Where(i => Game.Shown(prefix + i)).ToArray();

	static string shown_scores() => string.Join(" ", Enumerable.Range(1, 5).Select(i => Game.Text(i + "st_score")));
}
