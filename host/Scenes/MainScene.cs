// The game scene `main` (stands in for main.unity): the Player with her guns, the zombie spawn points and their
// prefabs, items, grenade, breakable walls, electric panels and lock pipes, the evolution point, the outer walls
// and the UI canvases, wired as the scripts find them. Everything stands at y = 0; the Player starts at the centre
// facing +z, the items and the evolution point are a few steps away, walls and panels within a grenade's 20 m.
using System;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using UnityEngine.UI;

public static class MainScene
{
	public static void Register()
	{
		Engine.RegisterScene("main", build_main);
	}

	static void build_main()
	{
		// The scripts index 35 sound effects and 2 music clips; all of them are blank here.
		var sm = Build.Obj("SoundManager").AddComponent<SoundManager>();
		sm.se_list = clips(35);
		sm.bgm_list = clips(2);

		// ---- prefabs ----
		var bullet = dangan("bullet");
		var bullet_long = dangan("bullet_long");
		var bullet_nashi = dangan("bullet_nashi");
		var tekis = new GameObject[7];
		for (int i = 0; i < 7; i++) tekis[i] = zombie("teki" + (i + 1));
		var item_rivolver_pf = Engine.Prefab(item<item_rivolver>("item_rivolver", Vector3.zero));
		var item_ak_pf = Engine.Prefab(item<item_ak>("item_ak", Vector3.zero));
		var item_shotgun_pf = Engine.Prefab(item<item_shotgun>("item_shotgun", Vector3.zero));
		// This is the grenade body syuryuudan uses. Its launch point sits 1 m up and 1 m ahead.
		var syuryuudan_go = Build.Obj("syuryuudan_go");
		syuryuudan_go.AddComponent<Rigidbody>();
		syuryuudan_go.AddComponent<MeshRenderer>();
		Engine.Prefab(syuryuudan_go);
		var syuryuudan_pf = Build.Obj("syuryuudan");
		syuryuudan_pf.AddComponent<ParticleSystem>();
		Build.Audio(syuryuudan_pf);
		var bom = syuryuudan_pf.AddComponent<syuryuudan>();
		bom.syuryuudan_go = syuryuudan_go;
		bom.syuryuudan_hassya_point = point("hassya_point", syuryuudan_pf, 0, 1, 1);
		Engine.Prefab(syuryuudan_pf);

		// ---- the Player: created before the rest, so her Start finds the items and canvases (teishi_canvas too)
		// before their own Starts hide them ----
		var player = Build.Obj("Player", null, "Player", Vector3.zero);
		player.AddComponent<Rigidbody>();
		player.AddComponent<SphereCollider>().radius = 0.5f;
		for (int i = 0; i < 13; i++) Build.Audio(player); // bgm, damege1-2, wave_voice1-4, buki_get_voice1-2, get_buki_se, reload_se, kyuukyuukit_se, zombie_voice
		var pc = player.AddComponent<player_controll>();
		var girl = Build.Obj("SportyGirl", player);
		foreach (var n in new[] { "face", "hair", "leg", "skirt", "up body" }) Build.Add<SkinnedMeshRenderer>(n, girl);
		Build.Add<ParticleSystem>("L_Eletric_ball", player);

		// The guns; bullets start outside her collider and side by side at least 0.5 m apart (kabe_hit grows them).
		var ak = Build.Obj("Ak-47", player);
		foreach (var n in new[] { "Ak47Body", "Ak47Mag", "Cube_001" }) Build.Add<MeshRenderer>(n, ak);
		Build.Add<ParticleSystem>("ak_bakuhatu", ak);
		Build.Audio(ak);
		Build.Audio(ak);
		var ak_gun = ak.AddComponent<gun_hassya_ak>();
		ak_gun.bullet = bullet;
		ak_gun.spawn = point("spawn", ak, 0, 0, 1);
		// The evolved spawn is 0.5 m to the side of spawn, the minimum spacing given above.
		ak_gun.shinka_spawn = point("shinka_spawn", ak, 0.5f, 0, 1);

		var shotgun = Build.Obj("shotgun", player);
		Build.Add<MeshRenderer>("shotgun_hontai", shotgun);
		Build.Add<ParticleSystem>("shotgun_bakuhatu", shotgun);
		Build.Audio(shotgun);
		var st = shotgun.AddComponent<gun_hassya_shotgun>();
		st.bullet_long = bullet_long;
		st.bullet_nashi = bullet_nashi;
		st.spawn = point("spawn", shotgun, 0, 0, 1);
		// Five spawns sit 0.5 m apart at 1 m ahead, and two more at 1.5 m. The closest mixed pair,
		// spawn and spawn5, is sqrt(0.25² + 0.5²) ≈ 0.56 m apart.
		st.spawn1 = point("spawn1", shotgun, -0.5f, 0, 1);
		st.spawn2 = point("spawn2", shotgun, 0.5f, 0, 1);
		st.spawn3 = point("spawn3", shotgun, -1, 0, 1);
		st.spawn4 = point("spawn4", shotgun, 1, 0, 1);
		st.spawn5 = point("spawn5", shotgun, -0.25f, 0, 1.5f);
		st.spawn6 = point("spawn6", shotgun, 0.25f, 0, 1.5f);

		var minimi = Build.Obj("minimi", player);
		Build.Add<SkinnedMeshRenderer>("MachineGun_01", minimi);
		Build.Add<ParticleSystem>("minimi_bakuhatu", minimi);
		Build.Audio(minimi);
		var mg = minimi.AddComponent<gun_hassya_minimi>();
		mg.bullet = bullet;
		mg.spawn1 = point("spawn1", minimi, -0.5f, 0, 1);
		mg.spawn2 = point("spawn2", minimi, 0, 0, 1);
		mg.spawn3 = point("spawn3", minimi, 0.5f, 0, 1);

		var rivolver = Build.Obj("Revolver", player);
		var gun = Build.Obj("Gun", rivolver);
		gun.AddComponent<MeshRenderer>();
		Build.Audio(gun);
		Build.Add<MeshRenderer>("Cylinder", rivolver);
		Build.Add<MeshRenderer>("Cylinder1", rivolver);
		Build.Add<ParticleSystem>("rivolver_bakuhatu", rivolver);
		var gh = gun.AddComponent<gun_hassya>();
		gh.bullet = bullet;
		gh.spawn = point("spawn", gun, 0, 0, 1);

		// The grenade point is 1 m ahead of her.
		var bom_point = Build.Obj("syuryuudan_point", player, null, new Vector3(0, 0, 1));
		var seisei = bom_point.AddComponent<syuryuudan_seisei>();
		seisei.syuryuudan = syuryuudan_pf;

		// ---- UI ----
		var canvas = Build.Obj("Canvas");
		var sc = canvas.AddComponent<sumaho_controller>();
		// The life gauge starts full.
		Build.Slider("Slider", canvas, null).value = 1;
		Build.Text("score", canvas, "0");
		Build.Text("WAVE", canvas);
		Build.Text("bornus", canvas);
		Build.Text("dangan_hyouji", canvas);
		Build.Text("syuryuudan_text", canvas);
		Build.Text("WAVE_start_text", canvas);
		Build.Text("serihu_text", canvas);
		Build.Add<Image>("kaihuku", canvas).enabled = false;
		Build.Add<Image>("damage", canvas).enabled = false;
		Build.Add<Image>("fire_taiki", canvas);
		Build.Button("btn_rivolver", canvas, () => pc.buki_change(1), "Revolver");
		Build.Button("btn_ak", canvas, () => pc.buki_change(2), "AK-47");
		Build.Button("btn_shotgun", canvas, () => pc.buki_change(3), "Shotgun");
		Build.Button("syuryuudan_btn", canvas, seisei.bomAttack, "Grenade");
		// Both fire buttons share one handler.
		var holds = new (string name, Action<int> handler)[] {
			("fire_show_btn", sc.hassya), ("fire_show_btn2", sc.hassya), ("reload_show_btn", sc.reload),
			("kaihi_btn", sc.kaihi), ("left_show_btn", sc.left_idou), ("right_show_btn", sc.right_idou) };
		foreach (var h in holds) Build.Hold(h.name, canvas, h.handler);
		Build.Add<Image>("zoom_btn", canvas);
		Build.Add<Image>("MobileJoystick", canvas);
		var tp = Build.Obj("touch_panel", canvas);
		tp.AddComponent<Image>();
		tp.AddComponent<touch_panel>();
		// The pause button is built with no listener; teishi_btn is wired only after
		// ithijiteishi_btn exists on the same object.
		var pause = Build.Button("pause", canvas, null, "||");
		var ib = pause.gameObject.AddComponent<ithijiteishi_btn>();
		pause.onClick.AddListener(ib.teishi_btn);

		var teishi = Build.Obj("teishi_canvas");
		button("return", teishi, ib.return_game_btn, "returngame_txt", "Return to game");
		button("title", teishi, ib.go_to_title_btn, "gototitle_txt", "Go to title");

		var gameover = Build.Obj("gameover_canvas");
		var gb = gameover.AddComponent<gameover_btn>();
		Build.Text("gameover_txt", gameover, "Revive by watching a video ad?");
		button("yes", gameover, gb.gameover_yes, "gameover_yes_txt", "Revive");
		button("no", gameover, gb.gameover_no, "gameover_no_txt", "No");

		var kyouka = Build.Obj("buki_kyouka2_canvas");
		Build.Text("buki_kyouka_text", kyouka, "Strengthening the weapon");
		// The gauge runs from 0 to 30.
		Build.Slider("buki_kyouka_gage", kyouka, null, 0, 30);

		// ---- the arena ----
		// Zombie spawn points round the arena, each with its B point; C and E lie behind the lock pipes.
		var spawns = new (string name, float x, float z, float bx, float bz, bool ce)[] {
			("tekisyutugen_pointC", 0, 26, 8, 24, true), ("tekisyutugen_point_A", 26, 0, 24, -8, false),
			("tekisyutugen_point_G", -26, 0, -24, 8, false), ("tekisyutugen_pointE", 0, -26, -8, -24, true) };
		foreach (var s in spawns)
		{
			var a = Build.Obj(s.name, null, null, new Vector3(s.x, 0, s.z));
			var b = Build.Obj(s.name + "B", null, null, new Vector3(s.bx, 0, s.bz));
			// LookRotation(-position) faces the centre. None of these points is at the origin,
			// where the vector would be zero.
			a.transform.rotation = Quaternion.LookRotation(-a.transform.position);
			b.transform.rotation = Quaternion.LookRotation(-b.transform.position);
			var ab = a.AddComponent<tekisyutugenAB>();
			ab.teki1 = tekis[0]; ab.teki2 = tekis[1]; ab.teki3 = tekis[2]; ab.teki4 = tekis[3];
			ab.teki5 = tekis[4]; ab.teki6 = tekis[5]; ab.teki7 = tekis[6];
			ab.CorE_bool = s.ce;
			ab.teki_syutugen_pointB = b.transform;
		}
		Build.Obj("teki_agent_update").AddComponent<teki_agent_update>();

		// Weapon item spawn points on a ring of 4 m; medkits, minigun and grenade items on a ring of 7 m between them.
		var syutugen_names = new[] { "item_syutugen", "item_syutugen1", "item_syutugen2", "item_syutugen3", "item_syutugen4",
			"item_syutugen5", "item_syutugen6", "item_syutugen7", "item_syutugen8", "item_syutugen9", "item_syutugen10",
			"item_syutugen11", "item_syutugen12", "item_syutugen13" };
		for (int i = 0; i < syutugen_names.Length; i++)
		{
			// 14 points 360/14 ≈ 25.7° apart on the 4 m ring.
			var p = Build.Obj(syutugen_names[i], null, null, ring(4, i * 360f / syutugen_names.Length)).AddComponent<item_syutugen>();
			p.livolver = item_rivolver_pf;
			p.ak47 = item_ak_pf;
			p.shotgun = item_shotgun_pf;
		}
		// k runs from 0 to 19 across all three loops, so the 20 items fill 20 slots 18° apart. The
		// half-slot offset puts the first at 9° and the last at 351°.
		int k = 0;
		for (int i = 1; i <= 7; i++) item<item_kyuukyuu>("item_kyuukyuu" + i, ring(7, (k++ + 0.5f) * 18));
		for (int i = 1; i <= 7; i++) item<item_minimi>("item_minimi" + i, ring(7, (k++ + 0.5f) * 18));
		for (int i = 1; i <= 6; i++) item<item_syuryuudan>("item_syuryuudan" + i, ring(7, (k++ + 0.5f) * 18));

		// The evolution point, 10 m behind her.
		var shinka = Build.Obj("shinka_point", null, null, new Vector3(0, 0, -10));
		var sh_col = shinka.AddComponent<SphereCollider>();
		sh_col.isTrigger = true;
		sh_col.radius = 1;
		Build.Audio(shinka);
		shinka.AddComponent<shinka_point>();
		Build.Add<ParticleSystem>("Soul_mobile", shinka);

		// Breakable walls (two blasts) and the electric panels of the two lock pipes, all within 20 m of the start.
		foreach (var w in new[] { new Vector3(10, 0, 14), new Vector3(-10, 0, 14) })
		{
			var kabe = Build.Obj("hakai_kabe", null, "hakai_kabe", w);
			// The wall is 6 m wide, 3 m high and 1 m thick. At (±10, 0, 14) it is sqrt(100 + 196)
			// ≈ 17.2 m from the start.
			kabe.AddComponent<BoxCollider>().size = new Vector3(6, 3, 1);
			kabe.AddComponent<MeshRenderer>();
			kabe.AddComponent<hakai_kabe>();
			// The crack model starts hidden.
			Build.Obj("kabe_hibi", kabe).SetActive(false);
		}
		var pipe = Build.Obj("lock_pipe", null, null, new Vector3(0, 0, -21));
		pipe.AddComponent<MeshRenderer>();
		pipe.AddComponent<lock_pipe_open>();
		var pipe2 = Build.Obj("lock_pipe2", null, null, new Vector3(0, 0, 21));
		pipe2.AddComponent<MeshRenderer>();
		pipe2.AddComponent<lock_pipe_open2>();
		// Panels 1 and 2 open lock_pipe at z = -21, and panel 3 opens lock_pipe2 at z = 21. The
		// far ones are about 17.2 m out and panel 3 about 15.2 m.
		var panels = new (string name, Vector3 at, GameObject pipe)[] {
			("ereki_panel1", new Vector3(14, 0, -10), pipe), ("ereki_panel2", new Vector3(-14, 0, -10), pipe),
			("ereki_panel3", new Vector3(14, 0, 6), pipe2) };
		foreach (var p in panels)
		{
			var panel = Build.Obj(p.name, null, "ereki_panel", p.at);
			panel.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
			panel.AddComponent<MeshRenderer>();
			panel.AddComponent<ereki_panel_hakai>().lock_pipe = p.pipe;
		}

		// Outer walls: a ring of 48 overlapping spheres 32 m out; a bullet's kabe_hit ends it there.
		for (int i = 0; i < 48; i++)
			Build.Obj("soto_kabe", null, null, ring(32, i * 7.5f)).AddComponent<SphereCollider>().radius = 2.5f;
	}

	// A bullet prefab: tag dangan, a Rigidbody, a small box (kabe_hit enlarges it after 0.1 s) and kabe_hit.
	static GameObject dangan(string name)
	{
		var b = Build.Obj(name, null, "dangan");
		b.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
		b.AddComponent<Rigidbody>();
		b.AddComponent<BoxCollider>();
		b.AddComponent<MeshRenderer>();
		b.AddComponent<kabe_hit>();
		return Engine.Prefab(b);
	}

	// A zombie prefab: tag teki, collider, NavMeshAgent, teki, and the body that teki_bakuhatu throws off.
	static GameObject zombie(string name)
	{
		var z = Build.Obj(name, null, "teki");
		z.AddComponent<SphereCollider>().radius = 0.5f;
		z.AddComponent<NavMeshAgent>().stoppingDistance = 0.9f; // stops touching her, inside a bullet fired 1 m ahead
		z.AddComponent<teki>();
		var body = Build.Obj("body", z);
		body.AddComponent<SkinnedMeshRenderer>();
		body.AddComponent<teki_bakuhatu>();
		return Engine.Prefab(z);
	}

	// An item the Player picks up by walking onto it (trigger).
	static GameObject item<T>(string name, Vector3 at) where T : Component
	{
		var go = Build.Obj(name, null, null, at);
		var c = go.AddComponent<SphereCollider>();
		c.isTrigger = true;
		c.radius = 0.5f;
		go.AddComponent<MeshRenderer>();
		go.AddComponent<T>();
		return go;
	}

	static Transform point(string name, GameObject parent, float x, float y, float z)
	{
		var t = Build.Obj(name, parent).transform;
		// The position is local, so the offsets follow the parent gun.
		t.localPosition = new Vector3(x, y, z);
		return t;
	}

	static Vector3 ring(float radius, float degrees)
	{
		float a = degrees * Mathf.Deg2Rad;
		// 0° points to +z and 90° to +x: ring(4, 90) gives (4, 0, 0).
		return new Vector3(Mathf.Sin(a) * radius, 0, Mathf.Cos(a) * radius);
	}

	// A Button whose label Text has the name the scripts translate.
	static Button button(string name, GameObject parent, UnityAction onClick, string text_name, string label)
	{
		var b = Build.Button(name, parent, onClick, label);
		// This renames the child "Text" that Build.Button creates.
		b.transform.Find("Text").gameObject.name = text_name;
		return b;
	}

	static AudioClip[] clips(int n)
	{
		var list = new AudioClip[n];
		for (int i = 0; i < n; i++) list[i] = new AudioClip();
		return list;
	}
}
