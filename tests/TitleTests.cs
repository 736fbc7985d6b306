// The `title` scene, its menus and the title image share, `help`, `skill` and `skill_get`, driven from the title as
// the player does; then the rules they rest on.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each fact starts a fresh game with Game.Start, drives it by object names through Game.Do and
/// reads back shown objects, texts, printed lines, PlayerPrefs and the open_setting statics;
/// launches in between go through reboot, so only what was saved to the save folder survives them.
/// </summary>
public class TitleTests
{
	/// <summary>
	/// The order is the skill setting's button order, btn1 being r_fp and btn12 reload, so own, the
	/// reflection lookups and the PlayerPrefs checks all index it by button number minus one;
	/// reordering it changes which key each button number means.
	/// </summary>
	static readonly string[] skills = { "r_fp", "r_rt", "r_mz", "ak_fp", "ak_rt", "ak_mz", "st_fp", "st_rt", "st_mz", "fast_run", "shield", "reload" };

	// ---- as the player plays ----

	[Fact]
	public void Start_up_shows_logo_saves_defaults_and_id_takes_system_language()
	{
		// The culture is set only while Game.Start runs, so the Simplified Chinese title is chosen
		// at the first launch from the system language.
		start_in("zh-CN");
		Assert.True(Game.Shown("belroren_logo") && Game.Shown("belroren_back"));
		Assert.Equal(("僵尸 僵尸", "波"), (Game.Text("zzw_title"), Game.Text("zzw_title2")));
		// One second in, the logo has faded in to nearly opaque; six seconds later both the logo
		// and its backdrop are gone.
		Game.Do("wait 1");
		Assert.True(Game.Obj("belroren_logo").GetComponent<Image>().color.a > 0.95f);
		Game.Do("wait 6");
		Assert.False(Game.Shown("belroren_logo") || Game.Shown("belroren_back"));
		var id = PlayerPrefs.GetString("player_id");
		// The id is thirteen digits or lower-case letters and is printed once behind a [log]
		// prefix.
		Assert.Matches("^[0-9a-z]{13}$", id);
		Assert.True(Game.Printed("[log] " + id));
		// After a relaunch the first launch's saved defaults read back: the same id, language 2
		// for zh-CN, aim sensitivity 5, voice on, aim_sousa 1, resolution 1280 and no plays
		// counted yet.
		reboot();
		Assert.Equal((id, 2, 5, 1, 1, 1280, 0), (PlayerPrefs.GetString("player_id"), PlayerPrefs.GetInt("user_gengo"), PlayerPrefs.GetInt("aim_kando"),
			PlayerPrefs.GetInt("voice_on"), PlayerPrefs.GetInt("aim_sousa"), PlayerPrefs.GetInt("kaizoudo"), PlayerPrefs.GetInt("game_play_int")));
		// The saved fire button x is the same 265.3 that the layout editor shows as the default
		// position.
		Assert.Equal(265.3f, PlayerPrefs.GetFloat("hassya_btn_x"));
		// The culture was restored in start_in, yet the title stays Chinese, so later launches
		// follow the saved user_gengo rather than the system language.
		Assert.Equal("僵尸 僵尸", Game.Text("zzw_title"));
	}

	[Fact]
	public void Title_tap_shows_menu_counts_plays_shows_ad_then_review_prompt()
	{
		Game.Start();
		Game.Do("click Button");
		Assert.True(new[] { "gamestart", "skill_setting_btn", "option_setting", "ranking_btn", "langage", "present", "ps_btn", "share_btn", "help_btn" }.All(Game.Shown));
		Assert.False(Game.Shown("zzw_title") || Game.Shown("Button") || Game.Shown("review_panel"));
		// The first tap on the title counts one play and shows a video ad.
		Assert.Equal(1, PlayerPrefs.GetInt("game_play_int"));
		Assert.True(Game.Printed("[ad] video"));
		// Stored as 4 and relaunched, the next tap is the fifth play, which shows the review panel
		// and no ad.
		set_prefs(("game_play_int", 4));
		Game.Do("click Button");
		Assert.True(Game.Shown("review_panel") && Game.Shown("review_txt") && Game.Shown("review_no"));
		Assert.False(Game.Printed("[ad]"));
		// Answering yes prints a [store] line and closes the whole panel.
		Game.Do("click review_yes");
		Assert.True(Game.Printed("[store]"));
		Assert.False(Game.Shown("review_panel") || Game.Shown("review_yes"));
	}

	[Fact]
	public void Options_are_saved_and_restored_on_the_next_boot()
	{
		Game.Start();
		Game.Do("click Button", "click option_setting");
		Assert.False(Game.Shown("gamestart"));
		// Defaults: sensitivity 5, resolution MEDIUM, voice on and the aim button toggle off.
		Assert.Equal(("5", "MEDIUM", true, false), (Game.Text("aim_num"), Game.Text("kaizoudo_num"), toggle("voice_onoff"), toggle("aim_sousa_button")));
		Game.Do("set aim_Slider 8", "set kaizoudo_Slider 3", "set voice_onoff off", "set aim_sousa_button on");
		// Slider value 3 reads HIGH, and aim_sousa_button2 reads the opposite of aim_sousa_button
		// once that one is turned on.
		Assert.Equal(("8", "HIGH", false), (Game.Text("aim_num"), Game.Text("kaizoudo_num"), toggle("aim_sousa_button2")));
		Game.Do("click option_back");
		Assert.True(Game.Shown("gamestart") && !Game.Shown("aim_Slider"));
		reboot();
		Game.Do("click Button", "click option_setting");
		Assert.Equal((8f, "8", "HIGH", false, true, false), (Game.Obj("aim_Slider").GetComponent<Slider>().value, Game.Text("aim_num"),
			Game.Text("kaizoudo_num"), toggle("voice_onoff"), toggle("aim_sousa_button"), toggle("aim_sousa_button2")));
		// The saved choices come back into open_setting: voice off is 0, HIGH is 1920 against the
		// default 1280, and the aim button toggle on is stored as aim_sousa 0.
		Assert.Equal((8, 0, 1920, 0), (open_setting.aim_kando, open_setting.voice_on, open_setting.kaizoudo, open_setting.aim_sousa));
	}

	[Fact]
	public void Button_layout_opens_saves_positions_on_back_and_resets()
	{
		Game.Start();
		Game.Do("click Button", "click option_setting", "click sousa_henkou_btn");
		// The layout editor replaces the options with the controller and joystick; the turn
		// buttons stay hidden while aim_sousa is 1.
		Assert.True(Game.Shown("controller") && Game.Shown("MobileJoystick") && !Game.Shown("aim_Slider") && !Game.Shown("left_show_btn"));
		Assert.Equal(new Vector3(265.3f, -49, 0), pos("fire_show_btn"));
		Game.Obj("fire_show_btn").transform.localPosition = new Vector3(100, 50, 0);	// the player's drag
		Game.Do("click sousa_back_btn");
		Assert.True(Game.Shown("aim_Slider") && !Game.Shown("controller"));
		// Leaving the editor writes the fire button's local position to hassya_btn_x and
		// hassya_btn_y.
		Assert.Equal((100f, 50f), (PlayerPrefs.GetFloat("hassya_btn_x"), PlayerPrefs.GetFloat("hassya_btn_y")));
		Game.Do("click sousa_henkou_btn");
		Assert.Equal(new Vector3(100, 50, 0), pos("fire_show_btn"));
		// Reset moves the button back to its default and saves that position at once, without
		// leaving the editor.
		Game.Do("click reset_btn");
		Assert.Equal(new Vector3(265.3f, -49, 0), pos("fire_show_btn"));
		Assert.Equal(265.3f, PlayerPrefs.GetFloat("hassya_btn_x"));
	}

	[Fact]
	public void Language_from_dropdown_is_saved_reloads_title_and_other_scenes_follow()
	{
		Game.Start();
		// Choosing index 1 saves language 1 and reloads the title with the menu already open and
		// no logo.
		Game.Do("click Button", "set langage 1");
		Assert.Equal(("title", 1), (Engine.CurrentScene, PlayerPrefs.GetInt("user_gengo")));
		Assert.True(Game.Shown("gamestart") && !Game.Shown("Button") && !Game.Shown("belroren_logo"));
		Assert.Equal(("ゲームスタート", 1), (Game.Text("gamestart_text"), Game.Obj("langage").GetComponent<Dropdown>().value));
		Game.Do("click skill_setting_btn");
		// The skill scene reads the saved language too.
		Assert.Equal(("リボルバー火力向上", "スキルをゲット"), (Game.Text("btn1text"), Game.Text("get_skill_text")));
		reboot();
		Assert.Equal(1, PlayerPrefs.GetInt("user_gengo"));
	}

	[Fact]
	public void Privacy_policy_link_and_help_pages_forward_and_back_to_title()
	{
		Game.Start();
		Game.Do("click Button", "click ps_btn");
		Assert.True(Game.Printed("[open url] http://games.example/koetayo/privacy-policy.html"));
		Game.Do("click help_btn");
		Assert.Equal("help", Engine.CurrentScene);
		// Each next_btn shows only the following page; on page 6 next_btn itself is hidden.
		for (int page = 1; page < 6; page++)
		{
			Assert.True(Game.Shown("help" + page) && !Game.Shown("help" + (page + 1)));
			Game.Do("click next_btn");
		}
		Assert.True(Game.Shown("help6") && !Game.Shown("help5") && !Game.Shown("next_btn"));
		// back_btn in help returns to the title with the menu open rather than the tap screen.
		Game.Do("click back_btn");
		Assert.Equal("title", Engine.CurrentScene);
		Assert.True(Game.Shown("gamestart") && !Game.Shown("Button"));
	}

	[Fact]
	public void Title_share_sends_the_title_image_copied_to_the_save_folder()
	{
		Game.Start();
		// The title share copies icatch.png from the streaming assets into the save folder and
		// shares that copy with the title text, tag and page.
		Game.Do("click Button", "click share_btn", "wait 0.1");
		var line = Game.Output.Single(l => l.StartsWith("[share]"));
		var copy = Path.Combine(Game.SaveDir, "icatch.png");
		Assert.StartsWith("[share] ZOMBIE ZOMBIE WAVE", line);
		Assert.Contains("#ZZW | http://games.example/zzw/st.html | image: " + copy, line);
		// The copy must match the source byte for byte.
		Assert.Equal(File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, "icatch.png")), File.ReadAllBytes(copy));
	}

	[Fact]
	public void Present_video_raises_item_rates_and_the_title_shows_it()
	{
		Game.Start();
		Game.Do("click Button");
		// Before the video only the present button shows, neither the granted mark nor the offer
		// text.
		Assert.True(Game.Shown("present") && !Game.Shown("present_ok") && !Game.Shown("present_text"));
		Game.Do("click present");
		Assert.True(Game.Shown("present_text") && Game.Shown("present_miru") && Game.Shown("present_minai"));
		// A Finished video stores present_in 1 and present_time as a DateTime.ToBinary number in a
		// string, which the next line parses back.
		Game.Do("click present_miru");
		Assert.True(Game.Printed("[ad] rewardedVideo shown: Finished"));
		Assert.True(Game.Shown("present_ok") && !Game.Shown("present") && !Game.Shown("present_text"));
		Assert.Equal(1, PlayerPrefs.GetInt("present_in"));
		Assert.InRange((DateTime.Now - DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("present_time")))).TotalSeconds, 0, 60);
		Game.Do("click gamestart");
		Assert.Equal("main", Engine.CurrentScene);
		var player = Game.Obj("Player").GetComponent<player_controll>();
		// With the present on, the private item_ritsu_7 of the player in main is 6.
		Assert.Equal(6, typeof(player_controll).GetField("item_ritsu_7", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(player));
	}

	[Fact]
	public void Skill_setting_equips_owned_skills_up_to_five_and_saves_on_leaving()
	{
		Game.Start();
		own(1, 2, 3, 4, 5, 6);
		Game.Do("click Button", "click skill_setting_btn");
		// Owned skills show at full alpha and unowned ones at 0.3; none is equipped at first.
		Assert.Equal((1f, 0.3f), (alpha("btn1"), alpha("btn7")));
		Assert.DoesNotContain(Enumerable.Range(1, 12), i => Game.Shown("btn" + i + "_use"));
		Game.Do("click btn1");
		Assert.True(Game.Shown("btn1_use"));
		Game.Do("click btn1");
		Assert.False(Game.Shown("btn1_use"));
		// Clicking btn1 again equips it; the sixth equip is refused, btn6 stays off and
		// erorr_panel2 shows.
		Game.Do("click btn1", "click btn2", "click btn3", "click btn4", "click btn5", "click btn6");
		Assert.True(Game.Shown("btn5_use") && !Game.Shown("btn6_use") && Game.Shown("erorr_panel2"));
		// An unowned skill shows erorr_panel instead and is never equipped.
		Game.Do("swipe 0", "click btn7");
		Assert.True(Game.Shown("erorr_panel") && !Game.Shown("erorr_panel2") && !Game.Shown("btn7_use"));
		Game.Do("swipe 0", "click end");
		Assert.Equal("title", Engine.CurrentScene);
		// Only leaving through end saves: five _use flags and skill_count 5, with btn6 and btn7 at
		// 0.
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 0, 0, 5 }, skills.Take(7).Select(s => PlayerPrefs.GetInt(s + "_use")).Append(PlayerPrefs.GetInt("skill_count")));
	}

	[Fact]
	public void Skill_video_grants_a_random_unowned_skill_and_goes_back_to_skill_setting()
	{
		Game.Start();
		Game.Do("click Button", "click skill_setting_btn", "click douga_btn");
		Assert.True(Game.Shown("douga_panel"));
		Game.Do("click douga_start");
		Assert.True(Game.Printed("[ad] rewardedVideo shown: Finished"));
		Assert.Equal(("skill_get", "NEW SKILL GET!"), (Engine.CurrentScene, Game.Text("title")));
		// got is the button number of the one skill the video granted.
		int got = Array.FindIndex(skills, s => PlayerPrefs.GetInt(s + "_in") == 1) + 1;
		Assert.Equal(1, skills.Count(s => PlayerPrefs.GetInt(s + "_in") == 1));
		// skill_get shows only that skill's image.
		Assert.Equal(new[] { got }, Enumerable.Range(1, 12).Where(i => Game.Shown("skill_image" + i)));
		var name = Game.Text("setumei");
		Game.Do("click next");
		Assert.Equal("skill", Engine.CurrentScene);
		// Back in the skill scene the granted button is owned (alpha 1) and its label is the name
		// shown on skill_get.
		Assert.Equal((name, 1f), (Game.Text("btn" + got + "text"), alpha("btn" + got)));
	}

	// ---- the rules beneath ----

	[Theory]
	[InlineData("en-US", 999, "ZOMBIE ZOMBIE")]
	[InlineData("zh-TW", 3, "殭屍 殭屍")]
	[InlineData("fr-FR", 10, "zombi zombi")]
	[InlineData("hi-IN", 999, "ZOMBIE ZOMBIE")]
	public void System_language_picks_the_first_language(string culture, int gengo, string title)
	{
		// en-US and hi-IN both save 999 with the English title, zh-TW saves 3 and fr-FR 10; the
		// logo still shows at every first launch.
		start_in(culture);
		Assert.Equal((gengo, title), (PlayerPrefs.GetInt("user_gengo"), Game.Text("zzw_title")));
		Assert.True(Game.Shown("belroren_logo"));
	}

	[Theory]
	[InlineData(0, 999, "GAME START")]
	[InlineData(6, 6, "खेल शुरू")]
	[InlineData(15, 15, "TRÒ CHƠI BẮT ĐẦU")]
	public void Language_dropdown_index_maps_to_saved_language(int index, int gengo, string start_text)
	{
		Game.Start();
		// The first set reloads the title with the menu open, so the second set works on the
		// reloaded dropdown; index 0 saves 999, index 6 saves 6 and index 15 saves 15.
		Game.Do("click Button", "set langage 1", "set langage " + index);
		Assert.Equal((gengo, start_text, index), (PlayerPrefs.GetInt("user_gengo"), Game.Text("gamestart_text"), Game.Obj("langage").GetComponent<Dropdown>().value));
	}

	[Fact]
	public void Review_prompt_comes_on_fifth_play_no_restarts_count_yes_stops_it()
	{
		Game.Start();
		// Stored count 3 makes the tap the fourth play: an ad, no prompt.
		set_prefs(("game_play_int", 3));
		Game.Do("click Button");
		Assert.Equal((4, true, false), (PlayerPrefs.GetInt("game_play_int"), Game.Printed("[ad] video"), Game.Shown("review_panel")));
		reboot();
		Game.Do("click Button");
		// At 5 the prompt replaces the ad.
		Assert.Equal((5, false, true), (PlayerPrefs.GetInt("game_play_int"), Game.Printed("[ad] video"), Game.Shown("review_panel")));
		Game.Do("click review_no");
		// No puts the count back to 2 and opens no store.
		Assert.Equal((2, false, false), (PlayerPrefs.GetInt("game_play_int"), Game.Printed("[store]"), Game.Shown("review_no")));
		// With review_zumi 1 the count stays 9 through a tap and the ad shows instead of the
		// prompt.
		set_prefs(("review_zumi", 1), ("game_play_int", 9));
		Game.Do("click Button");
		Assert.Equal((9, true, false), (PlayerPrefs.GetInt("game_play_int"), Game.Printed("[ad] video"), Game.Shown("review_panel")));
	}

	[Theory]
	[InlineData(59, true)]
	[InlineData(61, false)]
	public void Present_lasts_sixty_minutes(int minutes_ago, bool on)
	{
		Game.Start();
		// The start time is saved the way the present button saves it; 59 minutes ago keeps the
		// present, 61 expires it and clears present_in to 0.
		set_prefs(("present_in", 1), ("present_time", DateTime.Now.AddMinutes(-minutes_ago).ToBinary().ToString()));
		Game.Do("click Button");
		Assert.Equal((on, !on, on ? 1 : 0), (Game.Shown("present_ok"), Game.Shown("present"), PlayerPrefs.GetInt("present_in")));
	}

	[Fact]
	public void Present_is_grey_without_an_ad_and_not_given_for_a_skipped_or_declined_video()
	{
		Game.Start();
		// With no ad available the present button shows greyed.
		Game.Do("ad none", "click Button");
		Assert.True(Game.Shown("present_gray") && !Game.Shown("present"));
		reboot();
		// A Skipped video grants nothing and returns to the plain present button.
		Game.Do("ad Skipped", "click Button", "click present", "click present_miru");
		Assert.True(Game.Shown("present") && !Game.Shown("present_ok") && !Game.Shown("present_text"));
		// present_minai closes the offer without playing anything, so the run prints only the one
		// skipped video.
		Game.Do("click present", "click present_minai");
		Assert.False(Game.Shown("present_text") || Game.Shown("present_miru"));
		Assert.Equal((0, 1), (PlayerPrefs.GetInt("present_in"), Game.Output.Count(l => l.StartsWith("[ad] rewardedVideo"))));
	}

	[Fact]
	public void Layout_in_button_aim_mode_shows_and_saves_the_turn_buttons()
	{
		Game.Start();
		Game.Do("click Button", "click option_setting", "set aim_sousa_button on", "click sousa_henkou_btn");
		// aim_sousa is already 0 on entering the editor, so the turn buttons show at their
		// defaults 210 and 324.6 on y -154.
		Assert.Equal(0, PlayerPrefs.GetInt("aim_sousa"));
		Assert.Equal((new Vector3(210, -154, 0), new Vector3(324.6f, -154, 0)), (pos("left_show_btn"), pos("right_show_btn")));
		Game.Obj("left_show_btn").transform.localPosition = new Vector3(150, -100, 0);
		Game.Do("click sousa_back_btn");
		// Leaving saves the left button as hidari_btn_x and hidari_btn_y and hides it again.
		Assert.Equal((150f, -100f), (PlayerPrefs.GetFloat("hidari_btn_x"), PlayerPrefs.GetFloat("hidari_btn_y")));
		Assert.False(Game.Shown("left_show_btn"));
	}

	[Fact]
	public void Each_skill_button_equips_its_own_skill()
	{
		Game.Start();
		// With all twelve owned the video button is hidden, since no skill is left to grant.
		own(Enumerable.Range(1, 12).ToArray());
		Game.Do("click Button", "click skill_setting_btn");
		Assert.False(Game.Shown("douga_btn"));
		for (int i = 1; i <= 12; i++)
		{
			// The open_setting field for button i is looked up by the array name plus _use, so
			// each click is checked against that skill's own static and skill_count.
			var use = typeof(open_setting).GetField(skills[i - 1] + "_use");
			Game.Do("click btn" + i);
			Assert.Equal((true, 1, 1), (Game.Shown("btn" + i + "_use"), (int)use.GetValue(null), open_setting.skill_count));
			Game.Do("click btn" + i);
			Assert.Equal((false, 0, 0), (Game.Shown("btn" + i + "_use"), (int)use.GetValue(null), open_setting.skill_count));
		}
		// Equipping btn8 to btn12 fills the five slots; end saves exactly those five.
		Game.Do("click btn8", "click btn9", "click btn10", "click btn11", "click btn12", "click end");
		Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1 }, skills.Select(s => PlayerPrefs.GetInt(s + "_use")));
	}

	[Fact]
	public void Five_skill_limit_holds_on_the_next_visit_and_a_freed_slot_takes_the_sixth()
	{
		Game.Start();
		own(1, 2, 3, 4, 5, 6);
		// Five equipped, then end and back: the equipped state reloads from the saved flags.
		Game.Do("click Button", "click skill_setting_btn", "click btn1", "click btn2", "click btn3", "click btn4", "click btn5", "click end", "click skill_setting_btn");
		Assert.True(Enumerable.Range(1, 5).All(i => Game.Shown("btn" + i + "_use")));
		Game.Do("click btn6");
		Assert.True(Game.Shown("erorr_panel2") && !Game.Shown("btn6_use"));
		Game.Do("swipe 0");
		Assert.False(Game.Shown("erorr_panel2"));
		// Unequipping btn3 frees a slot, so btn6 is accepted and the count stays 5.
		Game.Do("click btn3", "click btn6");
		Assert.True(Game.Shown("btn6_use") && !Game.Shown("btn3_use") && !Game.Shown("erorr_panel2"));
		Assert.Equal(5, open_setting.skill_count);
	}

	[Fact]
	public void Skill_video_button_needs_a_ready_video_and_a_skipped_video_gives_nothing()
	{
		Game.Start();
		// With no ad ready the video button is hidden; once an ad becomes ready it appears after a
		// wait without leaving the scene.
		Game.Do("ad none", "click Button", "click skill_setting_btn");
		Assert.False(Game.Shown("douga_btn"));
		Game.Do("ad Skipped", "wait 1");
		Assert.True(Game.Shown("douga_btn"));
		Game.Do("click douga_btn", "click douga_start");
		// A skipped video keeps the skill scene, closes the panel and owns nothing new.
		Assert.Equal(("skill", false), (Engine.CurrentScene, Game.Shown("douga_panel")));
		Assert.DoesNotContain(skills, s => PlayerPrefs.GetInt(s + "_in") == 1);
	}

	[Fact]
	public void Skill_video_grants_the_only_missing_skill_and_keeps_the_equipped_ones()
	{
		Game.Start();
		// Only the twelfth skill, reload, is unowned, so the grant cannot be random here.
		own(Enumerable.Range(1, 11).ToArray());
		Game.Do("click Button", "click skill_setting_btn", "click btn1", "click douga_btn", "click douga_start");
		Assert.Equal(("Improve reload speed", 1), (Game.Text("setumei"), PlayerPrefs.GetInt("reload_in")));
		Assert.True(Game.Shown("skill_image12"));
		Game.Do("click next");
		Assert.True(Game.Shown("btn1_use"));
		// btn1 stays equipped after the round trip, and the new skill is owned but not equipped,
		// so skill_count stays 1.
		Assert.Equal((1f, 1), (alpha("btn12"), open_setting.skill_count));
	}

	// ---- helpers ----

	// The game started with the phone's language set to culture.
	static void start_in(string culture)
	{
		var old = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		// The finally puts the culture back even if the launch throws, so later launches in the
		// same thread read the old culture.
		try { Game.Start(); }
		finally { CultureInfo.CurrentUICulture = old; }
	}

	// A new launch of the app on the same phone: fresh statics, the same saved PlayerPrefs.
	static void reboot()
	{
		var old = Game.SaveDir;
		Game.Start(prepare: dir =>
		{
			Directory.CreateDirectory(dir);
			// Every file of the previous save folder is copied into the new one before the launch,
			// so values saved there survive while statics start fresh; anything not yet saved to
			// the folder is lost.
			foreach (var f in Directory.GetFiles(old)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
		});
	}

	// Saved values, then a new launch that reads them.
	static void set_prefs(params (string key, object value)[] prefs)
	{
		foreach (var p in prefs)
			if (p.value is int i) PlayerPrefs.SetInt(p.key, i); else PlayerPrefs.SetString(p.key, (string)p.value);
		// The save comes before reboot, since the relaunch only sees what is already in the save
		// folder.
		PlayerPrefs.Save();
		reboot();
	}

	// Skills 1-12 (skill setting's button numbers) owned.
	static void own(params int[] numbers)
	{
		// Button number n maps to skills[n - 1], so numbers outside 1 to 12 throw; each call
		// relaunches the game.
		set_prefs(numbers.Select(n => (skills[n - 1] + "_in", (object)1)).ToArray());
	}

	static bool toggle(string name) => Game.Obj(name).GetComponent<Toggle>().isOn;
	static Vector3 pos(string name) => Game.Obj(name).transform.localPosition;
	/// <summary>
	/// Alpha is how the skill screen shows ownership: 1 owned, 0.3 not.
	/// </summary>
	static float alpha(string name) => Game.Obj(name).GetComponent<Image>().color.a;
}
