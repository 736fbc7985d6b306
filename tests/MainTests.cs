// The `main` game scene, reached from the title as the player does.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainTests
{
	// ---- as the player plays ----

	[Fact]
	public void Game_start_goes_through_loading_to_the_first_wave()
	{
		play();
		Assert.Equal("main", Engine.CurrentScene);
		Assert.True(Game.Printed("[scene] loading"));
		Assert.Equal("6／20", Game.Text("dangan_hyouji"));
		Assert.False(Game.Shown("btn_ak") || Game.Shown("teishi_canvas") || Game.Shown("gameover_canvas"));
		Assert.Equal(0, zombies());
		Game.Do("wait 2.1");
		Assert.Equal("WAVE 1", Game.Text("WAVE"));
		Assert.InRange(zombies(), 4, 8);
	}

	[Fact]
	public void She_walks_by_joystick_and_keys_turns_by_swipe_and_dodges()
	{
		play();
		quiet();
		Game.Do("axis Vertical 1", "wait 0.2", "axis Vertical 0");
		Assert.InRange(pos().z, 1.5f, 3f);
		Game.Do("key D 0.5");
		Assert.InRange(pos().x, 0.8f, 1.2f);
		Game.Do("swipe 100");
		Assert.Equal(38, yaw(), 0);
		Game.Do("key Z", "wait 1.5");
		Assert.Equal(218, yaw(), 0);
		play("click option_setting", "set aim_Slider 6", "click option_back");
		Game.Do("swipe 100");
		Assert.Equal(42, yaw(), 0);
	}

	[Fact]
	public void Revolver_fires_reloads_and_the_weapons_switch()
	{
		play();
		quiet();
		Game.Do("press reload_show_btn", "release reload_show_btn");
		Assert.Equal("6／20", dangan());
		Game.Do("press fire_show_btn", "release fire_show_btn");
		Assert.Equal("5／20", dangan());
		Assert.Single(GameObject.FindGameObjectsWithTag("dangan"));
		Game.Do("press reload_show_btn", "release reload_show_btn");
		Assert.Equal("reload...", dangan());
		Assert.Equal("Reload.", Game.Text("serihu_text"));
		Game.Do("wait 2");
		Assert.Equal("6／19", dangan());
		walk_onto(prefab_item("ak47"));
		Game.Do("click btn_ak");
		Assert.Equal("30／60", dangan());
		Assert.True(Game.Shown("Ak-47") && Game.Shown("fire_show_btn2") && !Game.Shown("Revolver") && !Game.Shown("fire_show_btn"));
		Game.Do("click btn_rivolver");
		Assert.Equal("6／19", dangan());
		Assert.True(Game.Shown("Revolver") && Game.Shown("fire_show_btn"));
	}

	[Fact]
	public void Zombies_chase_her_and_the_next_wave_comes_when_all_are_down()
	{
		play();
		Game.Do("wait 2.1");
		Assert.All(GameObject.FindGameObjectsWithTag("teki"), z => Assert.True(z.transform.position.magnitude > 25));
		Game.Do("wait 1.4");
		Assert.All(GameObject.FindGameObjectsWithTag("teki"), z => Assert.True(z.transform.position.magnitude < 24));
		int items = weapon_items();
		Game.Do("click syuryuudan_btn", "wait 2");
		Assert.Equal(0, zombies());
		Game.Do("wait 3");
		Assert.Equal("WAVE 2", Game.Text("WAVE"));
		Assert.True(weapon_items() > items);
	}

	[Fact]
	public void Kills_score_five_times_the_chain()
	{
		play();
		quiet();
		zombie(0, 6);
		zombie(0, 9);
		fire();
		Assert.Equal(1, zombies());
		Assert.Equal("5", Game.Text("score"));
		Assert.Equal("chain1", Game.Text("bornus"));
		Game.Do("wait 0.6");
		fire();
		Assert.Equal(0, zombies());
		Assert.Equal("15", Game.Text("score"));
		Assert.Equal("chain2", Game.Text("bornus"));
		Game.Do("wait 1.5");
		Assert.Equal("", Game.Text("bornus"));
		zombie(0, 6);
		fire();
		Assert.Equal("20", Game.Text("score"));
		// one that walks up to her stops touching her, hurts her, and the shot fired ahead of her kills it
		var z = zombie(0, 4);
		Game.Do("wait 0.1");
		z.GetComponent<teki>().teki_agent_koushin();
		Game.Do("wait 2");
		Assert.Equal(0.9f, z.transform.position.z, 3);
		Assert.True(hp() < 1);
		fire();
		Assert.Equal(0, zombies());
		Assert.Equal("25", Game.Text("score"));
	}

	[Fact]
	public void Items_give_ammo_weapons_and_grenades()
	{
		play();
		var lying = Engine.SceneObjects().Where(o => o.name.StartsWith("item_") && o.name.EndsWith("(Clone)")).ToList();
		Assert.NotEmpty(lying);
		Assert.All(lying, i => Assert.Equal(4, i.transform.position.magnitude, 1));
		quiet();
		walk_onto(prefab_item("livolver"));
		Assert.Equal("6／40", dangan());
		walk_onto(prefab_item("ak47"));
		Assert.True(Game.Shown("btn_ak"));
		walk_onto(prefab_item("ak47"));
		Game.Do("click btn_ak");
		Assert.Equal("30／120", dangan());
		walk_onto(prefab_item("shotgun"));
		Game.Do("click btn_shotgun");
		Assert.Equal("4／8", dangan());
		walk_onto(scene_item("item_syuryuudan1"));
		Assert.Equal("10000000", Game.Text("syuryuudan_text"));
	}

	[Fact]
	public void A_grenade_kills_zombies_cracks_walls_and_destroys_the_panels()
	{
		play();
		quiet();
		zombie(0, 10);
		Game.Do("click syuryuudan_btn");
		Assert.Equal("9999998", Game.Text("syuryuudan_text"));
		Game.Do("wait 1.5");
		Assert.Equal(1, zombies());
		Game.Do("wait 0.3");
		Assert.Equal(0, zombies());
		Assert.Equal("3", Game.Text("score"));
		Assert.True(Game.Shown("hakai_kabe/kabe_hibi"));
		Assert.False(Game.Shown("ereki_panel1") || Game.Shown("ereki_panel2") || Game.Shown("ereki_panel3"));
		Assert.False(Game.Shown("lock_pipe") || Game.Shown("lock_pipe2"));
	}

	[Fact]
	public void Three_hits_down_her_a_video_revives_her_and_then_the_result_comes()
	{
		play();
		quiet();
		zombie(0, 0.9f);
		Game.Do("wait 0.1");
		Assert.Equal(0.65f, hp());
		Game.Do("wait 6");
		Assert.True(player_controll.game_over_bool);
		Game.Do("wait 17");
		Assert.True(Game.Shown("gameover_canvas"));
		Game.Do("click yes", "wait 2");
		Assert.False(Game.Shown("gameover_canvas"));
		Assert.Equal(1f, hp());
		Assert.Equal(0, zombies());
		Assert.False(player_controll.game_over_bool);
		zombie(0, 0.9f);
		Game.Do("wait 24");
		Assert.Equal("gameover", Engine.CurrentScene);
	}

	[Fact]
	public void Pause_stops_the_game_and_the_title_button_starts_afresh()
	{
		play();
		walk_onto(prefab_item("ak47"));
		Game.Do("press fire_show_btn", "release fire_show_btn", "click pause");
		Assert.True(Game.Shown("teishi_canvas"));
		Game.Do("wait 3");
		Assert.Equal("", Game.Text("WAVE"));
		Game.Do("click return", "wait 1.2");
		Assert.False(Game.Shown("teishi_canvas"));
		Assert.Equal("WAVE 1", Game.Text("WAVE"));
		Game.Do("click pause", "click title", "click Button", "click gamestart", "wait 1");
		Assert.Equal("main", Engine.CurrentScene);
		Assert.Equal("6／20", dangan());
		Assert.Equal("", Game.Text("WAVE"));
		walk_onto(prefab_item("ak47"));
		Assert.True(Game.Shown("btn_ak"));
	}

	// ---- the rules beneath ----

	[Fact]
	public void Turning_buttons_and_arrow_keys_work_in_the_button_aim_mode_only()
	{
		play();
		Assert.False(Game.Shown("right_show_btn") || Game.Shown("left_show_btn"));
		Game.Do("key RightArrow 0.5");
		Assert.Equal(0, yaw(), 0);
		play("click option_setting", "set aim_sousa_button on", "set aim_sousa_button2 off", "click option_back");
		Assert.False(Game.Shown("touch_panel"));
		Game.Do("swipe 100");
		Assert.Equal(0, yaw(), 0);
		Game.Do("press right_show_btn", "wait 0.5", "release right_show_btn");
		Assert.Equal(16 * 3.8f, yaw(), 0);
		Game.Do("key LeftArrow 0.5");
		Assert.Equal(3.8f, yaw(), 0);
	}

	[Fact]
	public void Joystick_diagonals_are_slowed_to_071()
	{
		play();
		quiet();
		Game.Do("axis Vertical 1", "wait 0.1");
		var p = pos();
		Game.Do("wait 0.5");
		Assert.Equal(5, pos().z - p.z, 0.05);
		Game.Do("axis Horizontal 1", "wait 0.1");
		p = pos();
		Game.Do("wait 0.5");
		Assert.Equal(0.71 * 7 * 0.5, pos().x - p.x, 0.05);
		Assert.Equal(0.71 * 10 * 0.5, pos().z - p.z, 0.05);
	}

	[Fact]
	public void Reload_takes_only_what_the_reserve_holds_and_a_switch_cancels_it()
	{
		play();
		quiet();
		walk_onto(prefab_item("ak47"));
		walk_onto(prefab_item("shotgun"));
		fire();
		Game.Do("press reload_show_btn", "release reload_show_btn", "click btn_ak", "click btn_rivolver", "wait 2");
		Assert.Equal("5／20", dangan());
		(gun_hassya.dangan_now_in, gun_hassya.dangan_max) = (1, 3);
		reload();
		Assert.Equal("4／0", dangan());
		Game.Do("click btn_ak");
		(gun_hassya_ak.dangan_now_in, gun_hassya_ak.dangan_max) = (10, 5);
		reload();
		Assert.Equal("15／0", dangan());
		Game.Do("click btn_shotgun");
		(gun_hassya_shotgun.dangan_now_in, gun_hassya_shotgun.dangan_max) = (1, 2);
		reload();
		Assert.Equal("3／0", dangan());
	}

	[Fact]
	public void An_empty_magazine_reloads_itself_and_without_reserve_she_has_no_ammo()
	{
		play();
		quiet();
		gun_hassya.dangan_now_in = 1;
		fire();
		Assert.Equal("0／20", dangan());
		Game.Do("wait 0.6");
		fire();
		Assert.Equal("reload...", dangan());
		Assert.Equal("The magazine became empty!", Game.Text("serihu_text"));
		Game.Do("wait 2");
		Assert.Equal("6／14", dangan());
		walk_onto(prefab_item("ak47"));
		Game.Do("click btn_ak");
		(gun_hassya_ak.dangan_now_in, gun_hassya_ak.dangan_max) = (1, 0);
		fire("fire_show_btn2");
		fire("fire_show_btn2");
		Assert.Equal("0／0", dangan());
		Assert.Equal("No ammo….", Game.Text("serihu_text"));
	}

	[Fact]
	public void Holding_fire_shoots_once_with_the_revolver_and_on_and_on_with_the_ak()
	{
		play();
		quiet();
		walk_onto(prefab_item("ak47"));
		Game.Do("press fire_show_btn", "wait 1.5", "release fire_show_btn");
		Assert.Equal("5／20", dangan());
		Game.Do("click btn_ak", "press fire_show_btn2", "wait 1", "release fire_show_btn2");
		Assert.Equal("26／60", dangan());
	}

	[Fact]
	public void The_minigun_fires_by_itself_scores_two_a_kill_and_gives_the_gun_back_when_empty()
	{
		play();
		quiet();
		walk_onto(scene_item("item_minimi1"));
		Assert.True(Game.Shown("minimi") && !Game.Shown("Revolver") && Game.Shown("fire_show_btn2") && !Game.Shown("fire_show_btn"));
		zombie(0, pos().z + 5);
		Game.Do("wait 1", "click btn_rivolver");
		Assert.Equal("2", Game.Text("score"));
		Assert.True(Game.Shown("minimi"));
		int left = int.Parse(dangan().Split('／')[0]);
		Assert.InRange(left, 480, 495);
		walk_onto(scene_item("item_minimi2"));
		Assert.InRange(int.Parse(dangan().Split('／')[0]), left + 480, left + 500);
		gun_hassya_minimi.dangan_now_in = 2;
		Game.Do("wait 0.5");
		Assert.True(Game.Shown("Revolver") && !Game.Shown("minimi") && Game.Shown("fire_show_btn"));
		Assert.Equal(1, player_controll.juu_soubi_now);
		Assert.Equal("6／20", dangan());
	}

	[Fact]
	public void Each_spawn_point_sends_one_zombie_and_up_to_the_wave_number_more_then_extra_rounds()
	{
		play();
		quiet();
		var wave1 = spawned();
		Assert.Equal(4, wave1.Count);
		Assert.All(wave1, g => Assert.InRange(g.Count(), 1, 2));
		foreach (var z in GameObject.FindGameObjectsWithTag("teki")) Object.Destroy(z);
		player_controll.wave_count = 9;
		var wave10 = spawned();
		Assert.Equal("WAVE 10", Game.Text("WAVE"));
		Assert.All(wave10, g => Assert.InRange(g.Count(), 1, 11));
		int first = zombies();
		Assert.True(first > 8);
		Assert.Equal(0, player_controll.zombie_all_ok_count);
		Game.Do("wait 30");
		Assert.InRange(zombies(), first + 8, first + 56);
		Assert.Equal(4, player_controll.zombie_all_ok_count);
	}

	[Fact]
	public void Broken_walls_bring_zombies_by_the_nearer_points_and_open_pipes_bring_them_by_C_and_E_too()
	{
		play();
		quiet();
		Assert.Equal(new[] { "(-26, 0)", "(0, -26)", "(0, 26)", "(26, 0)" }, points(spawned()));
		Game.Do("axis Vertical 1", "wait 0.7", "axis Vertical 0");
		Game.Do("click syuryuudan_btn", "wait 2");
		Assert.True(Game.Shown("hakai_kabe"));
		Game.Do("click syuryuudan_btn", "wait 2");
		Assert.False(Game.Shown("hakai_kabe"));
		Assert.True(Game.Shown("lock_pipe"));
		Game.Do("axis Vertical -1", "wait 0.7", "axis Vertical 0");
		Assert.True(pos().magnitude < 0.5f);
		Assert.Equal(new[] { "(-24, 8)", "(0, -26)", "(0, 26)", "(24, -8)" }, points(spawned()));
		Game.Do("click syuryuudan_btn", "wait 2");
		Assert.False(Game.Shown("lock_pipe"));
		Assert.Equal(new[] { "(-24, 8)", "(-8, -24)", "(24, -8)", "(8, 24)" }, points(spawned()));
	}

	[Fact]
	public void From_wave_11_zombies_take_two_hits_but_the_revolver_hits_twice_and_the_shotgun_spreads()
	{
		play();
		quiet();
		walk_onto(prefab_item("ak47"));
		walk_onto(prefab_item("shotgun"));
		player_controll.wave_count = 11;
		zombie(0, pos().z + 5);
		fire();
		Assert.Equal(0, zombies());
		Game.Do("click btn_ak");
		zombie(0, pos().z + 5);
		fire("fire_show_btn2");
		Assert.Equal(1, zombies());
		fire("fire_show_btn2");
		Assert.Equal(0, zombies());
		Game.Do("click btn_shotgun");
		zombie(0, pos().z + 5);
		fire();
		Assert.Equal(0, zombies());
	}

	[Fact]
	public void The_hundredth_revolver_kill_evolves_it_and_standing_on_the_evolution_point_evolves_it_again()
	{
		play();
		quiet();
		gun_hassya.rivolver_teki_down_int = 99;
		zombie(0, 6);
		fire();
		Assert.Equal("20／140", dangan());
		Assert.Equal(Color.red, Game.Obj("Gun").GetComponent<Renderer>().material.color);
		Game.Do("axis Vertical -1", "wait 0.9", "axis Vertical 0", "wait 1");
		Assert.True(Game.Shown("buki_kyouka2_canvas"));
		Game.Do("axis Vertical 1", "wait 0.3", "axis Vertical 0", "wait 0.3");
		Assert.False(Game.Shown("buki_kyouka2_canvas"));
		Game.Do("axis Vertical -1", "wait 0.3", "axis Vertical 0", "wait 6.2");
		Assert.Equal("30／260", dangan());
		Assert.True(Game.Shown("fire_show_btn2") && !Game.Shown("fire_show_btn") && !Game.Shown("buki_kyouka2_canvas"));
		Game.Do("press fire_show_btn2", "wait 1", "release fire_show_btn2");
		Assert.Equal("28／260", dangan());
	}

	[Fact]
	public void A_medkit_heals_one_hit_to_full_two_hits_to_065_and_stays_when_unneeded()
	{
		play();
		quiet();
		var kit = scene_item("item_kyuukyuu1");
		walk_onto(kit);
		Assert.Equal(1f, hp());
		Assert.True(kit.activeSelf);
		kit.SetActive(false);
		hit(1);
		Assert.Equal(0.65f, hp());
		walk_onto(scene_item("item_kyuukyuu2"));
		Assert.Equal(1f, hp());
		Assert.False(Game.Shown("item_kyuukyuu2"));
		hit(2);
		Assert.Equal(0.3f, hp(), 3);
		walk_onto(scene_item("item_kyuukyuu3"));
		Assert.Equal(0.65f, hp());
	}

	[Fact]
	public void The_shield_skill_takes_the_first_two_hits()
	{
		play_with("shield");
		quiet();
		hit(2);
		Assert.Equal(1f, hp());
		hit(1);
		Assert.Equal(0.65f, hp());
	}

	[Theory]
	[InlineData("ad Finished", "click no")]
	[InlineData("ad Skipped", "click yes")]
	public void Down_without_a_finished_video_goes_to_the_result(string ad, string choice)
	{
		play();
		quiet();
		zombie(0, 0.9f);
		Game.Do("wait 23", ad);
		Assert.True(Game.Shown("gameover_canvas"));
		Game.Do(choice, "wait 0.1");
		Assert.Equal("gameover", Engine.CurrentScene);
	}

	[Fact]
	public void While_she_is_down_pause_grenades_and_weapon_switches_are_refused()
	{
		play();
		quiet();
		walk_onto(prefab_item("ak47"));
		zombie(0, pos().z + 0.9f);
		Game.Do("wait 6", "click pause", "click btn_ak", "click syuryuudan_btn");
		Assert.True(player_controll.game_over_bool);
		Assert.False(Game.Shown("teishi_canvas"));
		Assert.True(Game.Shown("Revolver") && !Game.Shown("Ak-47"));
		Assert.Equal("", Game.Text("syuryuudan_text"));
	}

	[Fact]
	public void A_grenade_reaches_twenty_metres()
	{
		play();
		quiet();
		zombie(0, -18.5f);
		zombie(0, -20.8f);
		Game.Do("click syuryuudan_btn", "wait 2");
		Assert.Equal(-20.8f, GameObject.FindGameObjectsWithTag("teki").Single().transform.position.z);
	}

	// ---- helpers ----

	// The title's game start; options are commands on the title menu first (e.g. the aim mode).
	static void play(params string[] options) => play_with(null, options);

	// The same with a skill owned and equipped (saved, then the game started again).
	static void play_with(string skill, params string[] options)
	{
		Game.Start();
		PlayerPrefs.SetInt("user_gengo", 999); // the lines she speaks, in English
		if (skill != null)
		{
			PlayerPrefs.SetInt(skill + "_in", 1);
			PlayerPrefs.SetInt(skill + "_use", 1);
			PlayerPrefs.Save();
			Host.Boot();
		}
		Game.Do("click Button");
		Game.Do(options);
		Game.Do("click gamestart", "wait 1");
	}

	// A controlled arena: no wave starts by itself, zombies stand where they are put, no weapon items lie about.
	static void quiet()
	{
		foreach (var i in Engine.SceneObjects().Where(o => o.name.StartsWith("item_") && o.name.EndsWith("(Clone)"))) Object.Destroy(i);
		Game.Obj("Player").GetComponent<player_controll>().CancelInvoke("next_wave_start");
		Game.Obj("teki_agent_update").SetActive(false);
	}

	static Vector3 pos() => Game.Obj("Player").transform.position;
	static float yaw() => Game.Obj("Player").transform.eulerAngles.y;
	static string dangan() => Game.Text("dangan_hyouji");
	static int zombies() => GameObject.FindGameObjectsWithTag("teki").Length;
	static float hp() => Game.Obj("Slider").GetComponent<Slider>().value;
	static int weapon_items() => Engine.SceneObjects().Count(o => o.name.StartsWith("item_") && o.name.EndsWith("(Clone)"));

	static void fire(string button = "fire_show_btn") => Game.Do("press " + button, "release " + button, "wait 0.5");
	static void reload() => Game.Do("press reload_show_btn", "release reload_show_btn", "wait 3.1");

	// n hits of a zombie that touches her and is then taken away.
	static void hit(int n)
	{
		var z = zombie(pos().x, pos().z + 0.9f);
		Game.Do("wait " + (0.1f + 2.9f * (n - 1)).ToString(CultureInfo.InvariantCulture));
		Object.Destroy(z);
		Game.Do("wait 3");
	}

	// A wave started as the game starts it; the zombies it brings, by where they stand.
	static List<IGrouping<string, GameObject>> spawned()
	{
		foreach (var z in GameObject.FindGameObjectsWithTag("teki")) Object.Destroy(z);
		Engine.Call(Game.Obj("Player").GetComponent<player_controll>(), "next_wave_start");
		Game.Do("wait 1.1");
		return GameObject.FindGameObjectsWithTag("teki").GroupBy(z => string.Format(CultureInfo.InvariantCulture,
			"({0:0}, {1:0})", z.transform.position.x, z.transform.position.z)).ToList();
	}

	static string[] points(List<IGrouping<string, GameObject>> groups) => groups.Select(g => g.Key).OrderBy(k => k).ToArray();

	// A zombie of the wave's prefab standing at x, z.
	static GameObject zombie(float x, float z) =>
		Object.Instantiate(Game.Obj("tekisyutugen_pointC").GetComponent<tekisyutugenAB>().teki1, new Vector3(x, 0, z), Quaternion.identity);

	// A weapon item of an item spawn point's prefabs (livolver, ak47, shotgun).
	static GameObject prefab_item(string field) =>
		Object.Instantiate((GameObject)typeof(item_syutugen).GetField(field).GetValue(Game.Obj("item_syutugen").GetComponent<item_syutugen>()));

	// One of the scene's hidden items (medkits, minigun, grenade), as a wave start shows it.
	static GameObject scene_item(string name) => Engine.SceneObjects().First(o => o.name == name);

	// She walks a metre forward onto an item put 1.5 m ahead of her.
	static void walk_onto(GameObject item)
	{
		var p = Game.Obj("Player").transform;
		item.transform.position = p.position + p.forward * 1.5f;
		item.SetActive(true);
		Game.Do("key W 0.5");
	}
}
