// The scenes title, help, skill, skill_get and loading: they stand in for the Unity editor's scene files
// (objects the scripts find, their components, start states and the Buttons' wiring).
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using SocialConnector;

public static class TitleScenes
{
	/// <summary>
	/// Registering only stores each builder under its scene name; nothing is built until Engine
	/// loads that scene, and Host.Boot loads title first.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("title", build_title);
		Engine.RegisterScene("help", build_help);
		Engine.RegisterScene("skill", build_skill);
		Engine.RegisterScene("skill_get", build_skill_get);
		Engine.RegisterScene("loading", build_loading);
	}

	// The English names of the twelve skills (the scenes' own texts; other languages come from the scripts).
	static readonly string[] skill_names = {
		"Improve revolver's firepower", "Improve firing time of revolver", "magazine capacity of revolver",
		"Improve rifle's firepower", "Improve firing time of rifle", "magazine capacity of rifle",
		"Improve shotgun's firepower", "Improve firing time of shotgun", "magazine capacity of shotgun",
		"fast run", "disable damage twice", "Improve reload speed" };

	/// <summary>
	/// The four root groups are present_canvas, Canvas, option_canvas and sousa_canvas. Each script
	/// component is added before the buttons that bind its methods, since a listener needs the
	/// component reference to exist.
	/// </summary>
	static void build_title()
	{
		// A new SoundManager is added every time title is built; per sound_manager's comment, the
		// copy kept from an earlier scene makes this one destroy itself.
		sound_manager();
		Build.Add<admob>("admob");

		// Present (video ad for better items), privacy policy, share and help: hidden until the title is tapped.
		var present_canvas = Build.Obj("present_canvas");
		// The present button and present_gray start inactive; present_ok, present_text and the
		// YES/NO buttons start active.
		var present = present_canvas.AddComponent<title_present>();
		var ps = present_canvas.AddComponent<ps_btn>();
		var share = present_canvas.AddComponent<share_script>();
		button("present", present_canvas, present.present_btn, "present_label", "PRESENT").gameObject.SetActive(false);
		Build.Text("present_gray", present_canvas, "PRESENT (no video ad)").gameObject.SetActive(false);
		Build.Text("present_ok", present_canvas, "ITEM\nRATE\nUP");
		Build.Text("present_text", present_canvas, "Watch a video ad and get\n\"item appearance rate UP (60 minutes)\"\nas a present!");
		button("present_miru", present_canvas, present.present_miru, "present_miru_text", "YES");
		button("present_minai", present_canvas, present.present_minai, "present_minai_text", "NO");
		// These three use Build.Button, so each label keeps the default name "Text" rather than a
		// name of its own like the button helper gives.
		Build.Button("ps_btn", present_canvas, ps.open_ps, "PRIVACY POLICY").gameObject.SetActive(false);
		Build.Button("share_btn", present_canvas, share.OnPushShare_2, "SHARE").gameObject.SetActive(false);
		Build.Button("help_btn", present_canvas, ps.open_help, "HELP").gameObject.SetActive(false);

		var canvas = Build.Obj("Canvas");
		canvas.AddComponent<open_setting>();
		var title = canvas.AddComponent<title_btn>();
		var review = canvas.AddComponent<review_btn>();
		Build.Text("zzw_title", canvas, "ZOMBIE ZOMBIE");
		Build.Text("zzw_title2", canvas, "WAVE");
		// The tap target is named "Button" with a default "Text" label. The four buttons after it
		// get named labels.
		Build.Button("Button", canvas, title.start_btn, "TAP TO START");
		button("gamestart", canvas, title.start_game, "gamestart_text", "GAME START");
		button("skill_setting_btn", canvas, title.skill_setting, "skill_setting_text", "SKILL SETTING");
		button("option_setting", canvas, title.option_btn, "option_text", "OPTION SETTING");
		button("ranking_btn", canvas, title.score_show_btn, "ranking_text", "RANKING");
		// The order of the options fixes the indices: 0 is English and 15 is Tiếng Việt, so "set
		// langage 1" selects 日本語.
		var langage = Build.Dropdown("langage", canvas, null, "English", "日本語", "简体中文", "繁體中文", "한국어", "Русский",
			"हिन्दी", "Português", "Deutsch", "Español", "Français", "العربية", "Italiano", "Bahasa Indonesia", "ไทย", "Tiếng Việt");
		var change = langage.gameObject.AddComponent<langage_change>();
		// The listener is added here rather than through Build.Dropdown because langage_change
		// exists only after the dropdown's object does. The index passed in is ignored.
		langage.onValueChanged.AddListener(v => change.cange_btn());
		Build.Obj("review_panel", canvas).AddComponent<Image>();
		Build.Text("review_txt", canvas, "Are you enjoying the game?\nIf you like it, please write a review.");
		button("review_yes", canvas, review.review_yes, "review_yes_txt", "REVIEW");
		button("review_no", canvas, review.review_no, "review_no_txt", "LATER");
		// These are plain Images, and show lists no bare Image, so neither appears on the screen
		// listing whatever its colour or alpha.
		Build.Obj("belroren_back", canvas).AddComponent<Image>().color = Color.black;
		Build.Obj("belroren_logo", canvas).AddComponent<Image>().color = new Color(1, 1, 1, 0);

		// Options: every group is hidden by open_setting's Start and shown by option_btn.
		var option_canvas = Build.Obj("option_canvas");
		Build.Obj("back_title", option_canvas).AddComponent<Image>();
		var aim_set = Build.Obj("aim_set", option_canvas);
		Build.Text("aim_title", aim_set, "Aim sensitivity");
		// title.aim_henkou runs through Build.Slider's wrapper, which drops the new value. The
		// handler gets no argument, and the range is 1 to 10 in whole steps.
		Build.Slider("aim_Slider", aim_set, title.aim_henkou, 1, 10).wholeNumbers = true;
		Build.Text("aim_num", aim_set);
		var voice_set = Build.Obj("voice_set", option_canvas);
		Build.Text("voice_title", voice_set, "Character voice");
		// No callback is wired, so whatever reads this setting must query isOn itself.
		Build.Toggle("voice_onoff", voice_set, null);
		var kaizoudo = Build.Obj("kaizoudo", option_canvas);
		Build.Text("kaizoudo_title", kaizoudo, "Graphic quality");
		Build.Text("kaizoudo_setumei", kaizoudo, "* Applied when the app restarts.");
		Build.Slider("kaizoudo_Slider", kaizoudo, title.kaizoudo, 1, 3).wholeNumbers = true;
		Build.Text("kaizoudo_num", kaizoudo);
		var aim_sousa = Build.Obj("aim_sousa", option_canvas);
		Build.Text("aimsousa_title", aim_sousa, "Aim operation");
		// Both aim toggles join one ToggleGroup, so they act as a single choice between button and
		// swipe.
		var group = aim_sousa.AddComponent<ToggleGroup>();
		var aim_button = Build.Toggle("aim_sousa_button", aim_sousa, null);
		// The label is a child of a Toggle, not of a Button or InputField, so show lists it as its
		// own line.
		Build.Text("aim_sousa_btn_text", aim_button.gameObject, "button");
		var aim_swipe = Build.Toggle("aim_sousa_button2", aim_sousa, null);
		Build.Text("aim_sousa_swipe_text", aim_swipe.gameObject, "swipe");
		aim_button.group = group;
		aim_swipe.group = group;
		button("option_back", option_canvas, title.option_end_btn, "option_back_text", "BACK");
		button("sousa_henkou_btn", option_canvas, title.sousa_henkou_btn, "btn_haichi_henkou_text", "Button arrangement");

		// The button layout screen: the game screen's buttons, their positions saved by back, reset to defaults.
		var sousa_canvas = Build.Obj("sousa_canvas");
		// These copies share names with the main scene's controls but are bare Images with no
		// EventTrigger. Press or release on them prints "is not a hold button".
		var controller = Build.Obj("controller", sousa_canvas);
		Build.Text("sousa_henkou_setumei", controller, "Drag the buttons to change their positions.");
		foreach (var name in new[] { "fire_show_btn", "syuryuudan_btn", "reload_show_btn", "kaihi_btn", "zoom_btn" })
			Build.Obj(name, controller).AddComponent<Image>();
		Build.Button("sousa_back_btn", controller, title.sousa_henkou_back, "BACK");
		Build.Button("reset_btn", controller, title.reset_btn_haithi, "RESET");
		// MobileJoystick sits under MobileSingleStickControl, while the left and right buttons
		// hang directly from sousa_canvas.
		var stick = Build.Obj("MobileSingleStickControl", sousa_canvas);
		Build.Obj("MobileJoystick", stick).AddComponent<Image>();
		Build.Obj("left_show_btn", sousa_canvas).AddComponent<Image>();
		Build.Obj("right_show_btn", sousa_canvas).AddComponent<Image>();
	}

	// Help: six pages; help_btn's Start translates them all, then hides pages 2-6.
	static readonly string[][] help_pages = {
		new[] { "sousa_setumei_text1", "HOW TO PLAY", "pause_txt", "Pause", "Lifegauge_txt", "Life gauge", "score_txt", "Score",
			"weaponchange_txt", "Weapon change", "Preciseshooting_txt", "Precise shooting", "Grenade_txt", "Grenade",
			"Move_txt", "Move", "turn around_txt", "Turn around", "Reload_txt", "Reload", "shot_txt", "Shot",
			"remaining bullets_txt", "Remaining bullets", "aim_txt", "Aim" },
		new[] { "sousa_setumei_text2", "HOW TO PLAY", "help2txt", "There are two ways to aim at zombies: touch the left and right buttons, or drag on the right side of the screen. You can change it in the option menu.\nThe button layout can also be changed in the option menu." },
		new[] { "help3txt", "About skill setting", "help3setumei_txt", "You get skills by playing the game or by watching video ads.\nOn the skill setting screen you can equip up to five of them." },
		new[] { "help4_txt", "About special items", "item_setumei_text", "You may find special items during the game.",
			"aidkit_text", "Restores your life.", "grenade_text", "A grenade. It attacks a wide area.",
			"machinegun_text", "A powerful machine gun. Single use: once picked up, you fire it until it is empty." },
		new[] { "help5_txt", "About weapon evolution", "help5_setumei_txt", "Each weapon can evolve twice during a game.\nThe first evolution comes after killing 100 zombies with that weapon.\nThe second comes when you step on the blue point on the map." },
		new[] { "help6_txt", "Survival tips", "help6_setumei_txt", "Walls of a different colour can be destroyed with grenades.\nSwitchboards can be destroyed with guns and grenades." } };

	/// <summary>
	/// Each page row is a flat list of name and text pairs read two at a time. Page 3's four
	/// entries give help3txt and help3setumei_txt; an odd-length row would fail at j + 1.
	/// </summary>
	static void build_help()
	{
		var canvas = Build.Obj("Canvas");
		var help = canvas.AddComponent<help_btn>();
		for (int i = 0; i < help_pages.Length; i++)
		{
			// Pages are named help1 to help6 from i + 1, and all start active.
			var page = Build.Obj("help" + (i + 1), canvas);
			page.AddComponent<Image>();
			for (int j = 0; j < help_pages[i].Length; j += 2)
				Build.Text(help_pages[i][j], page, help_pages[i][j + 1]);
		}
		Build.Button("next_btn", canvas, help.next_btn, "NEXT");
		Build.Button("back_btn", canvas, help.end_btn, "BACK");
	}

	static void build_skill()
	{
		sound_manager();
		var canvas = Build.Obj("Canvas");
		canvas.AddComponent<skill_setting_open>();
		var setting = canvas.AddComponent<skillsetting_btn>();
		var end = canvas.AddComponent<skillsetting_end_btn>();
		Build.Text("setumei_txt", canvas, "Up to 5 skills can be set");
		for (int i = 1; i <= 12; i++)
		{
			// Copying i into n gives each lambda its own value. Capturing i directly would make
			// every button call btn_click(13), the value i holds after the loop.
			int n = i;
			// Labels come from skill_names[i - 1], so btn1 reads "Improve revolver's firepower"
			// and btn12 "Improve reload speed"; label names follow as btn1text to btn12text.
			button("btn" + i, canvas, () => setting.btn_click(n), "btn" + i + "text", skill_names[i - 1]);
		}
		for (int i = 1; i <= 12; i++)
			Build.Text("btn" + i + "_use", canvas, "EQUIPPED");
		Build.Button("end", canvas, end.end_btn, "BACK");
		button("douga_btn", canvas, end.douga_btn, "get_skill_text", "GET SKILL");
		// douga_panel and both error panels start active, so show lists their texts until
		// something hides them.
		var douga_panel = Build.Obj("douga_panel", canvas);
		douga_panel.AddComponent<Image>();
		Build.Text("watch_video_text", douga_panel, "Watch a video ad and you surely get one skill.");
		button("douga_start", douga_panel, end.douga_start_btn, "douga_start_text", "WATCH");
		button("douga_cancel", douga_panel, end.douga_cancel_btn, "douga_cancel_text", "NO THANKS");
		var erorr_panel = Build.Obj("erorr_panel", canvas);
		erorr_panel.AddComponent<Image>();
		Build.Text("erorr_msg1", erorr_panel, "You don't have that skill yet!");
		var erorr_panel2 = Build.Obj("erorr_panel2", canvas);
		erorr_panel2.AddComponent<Image>();
		Build.Text("erorr_msg2", erorr_panel2, "Five skills are already set!");
	}

	/// <summary>
	/// title and setumei start empty, and the twelve skill images start active with no link to any
	/// button.
	/// </summary>
	static void build_skill_get()
	{
		sound_manager();
		var canvas = Build.Obj("Canvas");
		canvas.AddComponent<skill_get>();
		var back = canvas.AddComponent<skill_get_back_btn>();
		Build.Text("title", canvas);
		Build.Text("setumei", canvas);
		for (int i = 1; i <= 12; i++)
			Build.Obj("skill_image" + i, canvas).AddComponent<Image>();
		Build.Button("next", canvas, back.next_btn, "NEXT");
	}

	/// <summary>
	/// The scene holds only the text and the loading_script on the canvas.
	/// </summary>
	static void build_loading()
	{
		var canvas = Build.Obj("Canvas");
		Build.Text("loading_text", canvas, "NOW LOADING...");
		canvas.AddComponent<loading_script>();
	}

	// A Button whose label is a child Text named text_name (the scripts translate it by that name).
	static Button button(string name, GameObject parent, UnityAction on_click, string text_name, string label)
	{
		// The layout matches Build.Button, but the label Text is created under text_name directly
		// rather than renamed afterwards.
		var go = Build.Obj(name, parent);
		go.AddComponent<Image>();
		var b = go.AddComponent<Button>();
		b.onClick.AddListener(on_click);
		Build.Text(text_name, go, label);
		return b;
	}

	// The SoundManager with blank clips (it keeps itself across scenes; a second one destroys itself).
	static void sound_manager()
	{
		// The 35 effect slots and 2 music slots match the sizes MainScene gives its SoundManager.
		var sound = Build.Add<SoundManager>("SoundManager");
		sound.se_list = clips(35);
		sound.bgm_list = clips(2);
	}

	/// <summary>
	/// Each slot gets its own new blank AudioClip, so no entry is null.
	/// </summary>
	static AudioClip[] clips(int count)
	{
		var list = new AudioClip[count];
		for (int i = 0; i < count; i++)
			list[i] = new AudioClip();
		return list;
	}
}
