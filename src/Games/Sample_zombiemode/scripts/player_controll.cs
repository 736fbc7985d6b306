/*
 * Runs the player character in a wave-based zombie mode. Start finds scene objects by name, hides
 * weapons and pickups, applies saved settings and button positions, assigns thirteen AudioSources
 * by index, loads the localized speech lines and makes the first wave check. While the game is not
 * over, Update turns the character from arrow keys or on-screen buttons, starts a 180-degree dodge
 * spin and sets Rigidbody velocity from joystick and WASD input, scaled by zoom and a direction
 * factor. Contact with objects tagged teki uses up the shield and then HP, and runs either a
 * blinking recovery sequence or, on death, a tilt followed by a rewarded-ad panel or the game-over
 * scene. Waves move on through wave_end_check, which schedules next_wave_start to respawn item
 * points, roll random pickups and announce the wave with fading text and voice. Many timed steps
 * chain through Invoke by method name, so each string must match its method's name.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;
using UnityStandardAssets.CrossPlatformInput;


/// <summary>
/// A MonoBehaviour on the player object that needs a Rigidbody and its own AudioSources and reaches
/// everything else through GameObject.Find. Every name looked up in Start must exist and be active
/// in the scene when Start runs. Otherwise the chained GetComponent or SetActive call throws and
/// the rest of Start is skipped.
/// </summary>
public class player_controll : MonoBehaviour {

	//キャラクターの操作用

	private Rigidbody m_Rigidbody;

	/// <summary>
	/// The equipped weapon: 1 revolver, 2 AK-47, 3 shotgun, 4 minimi, matching the renderer groups
	/// that damage_flash and the death path hide and show. It is static and not reset in Start, so
	/// it keeps its value when the scene is loaded again.
	/// </summary>
	public static int juu_soubi_now =1;

	/// <summary>
	/// Flat amount added to x or z for each held WASD key. Unlike the joystick values, it is not
	/// divided by zoom_num.
	/// </summary>
	public float speed = 2.0f;//スピード

	/// <summary>
	/// Shows player_hp. It is updated only when a hit gets past the shield.
	/// </summary>
	public static Slider hp_slider;

	/// <summary>
	/// Health in slider units, 1.0 when full. Each unshielded hit removes 0.35: from full, the
	/// first leaves 0.65, the second 0.30 and the third -0.05, which is at or below 0.1 and ends
	/// the game. Start does not reset it.
	/// </summary>
	public static float player_hp = 1.0f;

	private Text score_text;


	public static Text wave_text;


	/// <summary>
	/// Set on the first enemy contact and held true until damage_flash finishes or the game-over
	/// scene is loaded. OnCollisionStay fires every physics step while touching, so this flag
	/// limits damage to one hit per window.
	/// </summary>
	public static bool damage_on;

	/// <summary>
	/// Full-screen damage overlay, shown on the first blink step and on death.
	/// </summary>
	public static Image panel_flashMonitor;

	/// <summary>
	/// The character body renderers, switched together to make the model blink after a hit.
	/// </summary>
	SkinnedMeshRenderer meshrender1,meshrender2,meshrender3,meshrender4,meshrender5;

	/// <summary>
	/// Weapon renderers grouped by juu_soubi_now value. They are hidden during blinking and on
	/// death, and buki_change turns the selected group back on.
	/// </summary>
	public static MeshRenderer meshrender_rivolver,meshrender_rivolver2,meshrender_rivolver3;
	public static MeshRenderer meshrender_ak1,meshrender_ak2,meshrender_ak3;
	public static MeshRenderer meshrender_shotgun;
	public static SkinnedMeshRenderer meshrender_minimi;
	/// <summary>
	/// Number of waves started. next_wave_start increments it before writing the labels. Start does
	/// not reset it.
	/// </summary>
	public static int wave_count;
	/// <summary>
	/// Set true by next_wave_start. While it is true, wave_end_check schedules nothing.
	/// </summary>
	public static bool wave_start;
	public static int score;

	/// <summary>
	/// Root objects of the four weapon models. For values 1 to 3, buki_change activates one of the
	/// first three and deactivates the rest.
	/// </summary>
	public static GameObject rivolver,ak47,shotgun,minimi;

	public static bool ak47_shoji,shotgun_shoji,minimi_shoji;

	public static GameObject ak47_btn,shotgun_btn;


	/// <summary>
	/// Joystick multiplier for the vertical axis, which feeds z. Start raises it to 13 when
	/// open_setting.fast_run_use is 1.
	/// </summary>
	public float sp_speed_tate = 10.0f;//スマホ操作時
	/// <summary>
	/// Joystick multiplier for the horizontal axis, which feeds x.
	/// </summary>
	public float sp_speed_yoko = 7.0f;//スマホ操作時


	/// <summary>
	/// Fourteen item spawn point objects, switched off and on at each wave start. The sixth field
	/// is found under the name item_syutugen, so field numbers and scene names differ by one from
	/// the seventh field on.
	/// </summary>
	GameObject itemu_syutugen1,itemu_syutugen2,itemu_syutugen3,itemu_syutugen4,itemu_syutugen5,itemu_syutugen6,itemu_syutugen7,itemu_syutugen8,itemu_syutugen9,itemu_syutugen10,itemu_syutugen11,itemu_syutugen12,itemu_syutugen13,itemu_syutugen14;

	/// <summary>
	/// Each value n sets a 1-in-n roll, done as Random.Range(0, n) == 0. item_ritsu_7 drives the
	/// kyuukyuu groups, item_ritsu_10 the minimi groups and item_ritsu_8 the syuryuudan groups.
	/// When the present_in preference is 1, Start lowers them to 6, 7 and 11, which raises the
	/// chance, for example from 1/8 to 1/6.
	/// </summary>
	int item_ritsu_7=8;
	int item_ritsu_8=9;
	int item_ritsu_10=12;

	/// <summary>
	/// Pickups kept inactive until next_wave_start picks one. Objects 1–4 form one group and 5–7 a
	/// second group.
	/// </summary>
	GameObject kyuukyuu1,kyuukyuu2,kyuukyuu3,kyuukyuu4,kyuukyuu5,kyuukyuu6,kyuukyuu7;

	/// <summary>
	/// Same grouping as the kyuukyuu pickups: 1–4 and 5–7, each group rolled separately.
	/// </summary>
	GameObject minimi1,minimi2,minimi3,minimi4,minimi5,minimi6,minimi7;

	/// <summary>
	/// Two groups, 1–3 and 4–6, each rolled once per wave.
	/// </summary>
	GameObject syuryuudan1,syuryuudan2,syuryuudan3,syuryuudan4,syuryuudan5,syuryuudan6;


	/// <summary>
	/// Running combo count. chain_kanri displays it and chain_sakujo zeroes it 1.5 s after the last
	/// update.
	/// </summary>
	public static int chain;

	/// <summary>
	/// Request flag. When set, the next Update calls chain_kanri, which clears the flag again.
	/// </summary>
	public static bool chain_now;

	Text chain_text;

	public static Image panel_kyuukyuu_flash;

	/// <summary>
	/// Hits absorbed before HP is touched: 2 when open_setting.shield_use is 1, otherwise 0.
	/// </summary>
	public int shield;

	/// <summary>
	/// Yaw in degrees applied each frame while a turn input is held, divided by zoom_num. Start
	/// derives it from open_setting.aim_kando.
	/// </summary>
	public static float aim_kando_play;

	/// <summary>
	/// Dodge progress counter. 45 means idle and a dodge may start; starting a dodge sets it to 0,
	/// and kaihi counts it back up to 45.
	/// </summary>
	int kaihi_int = 45;

	/// <summary>
	/// Every AudioSource on this object, assigned by index in Start. The component order on the
	/// object therefore decides which clip plays where.
	/// </summary>
	AudioSource[] audio_source;
	/// <summary>
	/// Public static, so other classes can play these sources once Start has assigned them.
	/// </summary>
	public static AudioSource damege1,damege2,wave_voice1,wave_voice2,wave_voice3,wave_voice4,buki_get_voice1,buki_get_voice2,get_buki_se,reload_se,kyuukyuukit_se,bgm;
	AudioSource zombie_voice;

	/// <summary>
	/// While true, Update schedules voice_kaijo on every frame. The first of those calls to run
	/// clears the flag about 2 s after it was set.
	/// </summary>
	public static bool item_get_now;

	/// <summary>
	/// Start moves it to the saved fire-button position and then hides it.
	/// </summary>
	public static  GameObject hassya_red_img;



	public static bool game_play_end;
	public static GameObject gameover_panel;
	/// <summary>
	/// An instance field, so it starts false in each loaded scene. The rewarded-ad revive panel is
	/// offered at most once per scene load; after that, death loads the game-over scene directly.
	/// </summary>
	bool dougakoukoku_mita;

	public static int juu_soubi_old;

	/// <summary>
	/// While true, chain_kanri plays no milestone voice. shinka_voice_on clears it 3 s after being
	/// called.
	/// </summary>
	public static bool shinka_voice_start;
	public static GameObject shinka_efect;

	public static bool lock_pipe_open_zumi;

	public static GameObject buki_kyouka2_canvas;

	public static GameObject fire_key1,fire_key2;

	/// <summary>
	/// Whether a syuryuudan pickup has been shown since Start. If none has, one is forced when
	/// wave_count is 9.
	/// </summary>
	bool syuryuudan_deta;



	/// <summary>
	/// Start sets it to 4 and next_wave_start sets it to 0. wave_end_check needs it above 3 to
	/// schedule the next wave; otherwise it restarts the four spawn points instead.
	/// </summary>
	public static int zombie_all_ok_count;


	/// <summary>
	/// The last enemy count passed to wave_end_check. It must be zero before a new wave can be
	/// scheduled.
	/// </summary>
	public static int teki_length;

	Text wave_start_text;

	Text serihu_text;
	/// <summary>
	/// Localized speech lines, 33 entries, read by serihu_text_show.
	/// </summary>
	string[] serihu_text_st;

	/// <summary>
	/// Set on death. It stops Update's input handling, weapon changes and dodge steps.
	/// </summary>
	public static bool game_over_bool;

	/// <summary>
	/// Step counter for the death tilt, reset to 0 after 500 steps.
	/// </summary>
	int gameover_katamuki_count;

	/// <summary>
	/// Step counter for the hit blink sequence, running 0 to 14 and reset when the sequence ends.
	/// </summary>
	int damage_count;

	/// <summary>
	/// Divisor applied to turn rate and joystick speed. 1 leaves them unchanged and 2 halves them.
	/// </summary>
	public static float zoom_num=1.0f;



	// Use this for initialization
	void Start () {
		//フレームレートを下げておく
		Application.targetFrameRate = 30;
		//キャラクターの各パーツを取ってくる
		m_Rigidbody = GetComponent<Rigidbody>();
		// GameObject.Find returns only active objects, so each lookup here has to come before the
		// matching SetActive(false). A name that is missing makes the chained GetComponent throw
		// and stops Start.
		hp_slider = GameObject.Find ("Slider").GetComponent<Slider> ();
		meshrender1 = GameObject.Find ("face").GetComponent<SkinnedMeshRenderer>();
		meshrender2 = GameObject.Find ("hair").GetComponent<SkinnedMeshRenderer>();
		meshrender3 = GameObject.Find ("leg").GetComponent<SkinnedMeshRenderer>();
		meshrender4 = GameObject.Find ("skirt").GetComponent<SkinnedMeshRenderer>();
		meshrender5 = GameObject.Find ("up body").GetComponent<SkinnedMeshRenderer>();
		// The revolver parts are looked up by mesh name. The revolver stays active because it is
		// the starting weapon.
		meshrender_rivolver = GameObject.Find ("Cylinder1").GetComponent<MeshRenderer>();
		meshrender_rivolver2 = GameObject.Find ("Gun").GetComponent<MeshRenderer>();
		meshrender_rivolver3 = GameObject.Find ("Cylinder").GetComponent<MeshRenderer>();
		meshrender_ak1 = GameObject.Find ("Ak47Body").GetComponent<MeshRenderer>();
		meshrender_ak2 = GameObject.Find ("Ak47Mag").GetComponent<MeshRenderer>();
		meshrender_ak3 = GameObject.Find ("Cube_001").GetComponent<MeshRenderer>();
		meshrender_shotgun= GameObject.Find ("shotgun_hontai").GetComponent<MeshRenderer>();
		meshrender_minimi= GameObject.Find ("MachineGun_01").GetComponent<SkinnedMeshRenderer>();
		score_text =GameObject.Find ("score").GetComponent<Text>();
		wave_text =GameObject.Find ("WAVE").GetComponent<Text>();
		chain_text =GameObject.Find ("bornus").GetComponent<Text>();

		rivolver = GameObject.Find("Revolver");
		ak47 = GameObject.Find("Ak-47");
		shotgun=GameObject.Find("shotgun");
		minimi=GameObject.Find("minimi");

		ak47_btn =GameObject.Find("btn_ak");
		shotgun_btn =GameObject.Find("btn_shotgun");

		// The other weapon roots and their buttons are hidden only after being found and stored in
		// statics, because Find could not reach them once inactive.
		ak47.SetActive(false);
		shotgun.SetActive(false);
		minimi.SetActive (false);
		ak47_btn.SetActive(false);
		shotgun_btn.SetActive(false);

		// The spawn points stay active here; next_wave_start switches them off and on.
		itemu_syutugen1 = GameObject.Find("item_syutugen1");
		itemu_syutugen2 = GameObject.Find("item_syutugen2");
		itemu_syutugen3 = GameObject.Find("item_syutugen3");
		itemu_syutugen4 = GameObject.Find("item_syutugen4");
		itemu_syutugen5 = GameObject.Find("item_syutugen5");
		itemu_syutugen6 = GameObject.Find("item_syutugen");
		itemu_syutugen7 = GameObject.Find("item_syutugen6");
		itemu_syutugen8 = GameObject.Find("item_syutugen7");
		itemu_syutugen9 = GameObject.Find("item_syutugen8");
		itemu_syutugen10 = GameObject.Find("item_syutugen9");
		itemu_syutugen11 = GameObject.Find("item_syutugen10");
		itemu_syutugen12 = GameObject.Find("item_syutugen11");
		itemu_syutugen13 = GameObject.Find("item_syutugen12");
		itemu_syutugen14 = GameObject.Find("item_syutugen13");
		// Each pickup is found and then hidden at once. next_wave_start activates at most one
		// object per group per wave.
		kyuukyuu1 =GameObject.Find("item_kyuukyuu1");
		kyuukyuu1.SetActive(false);
		kyuukyuu2 =GameObject.Find("item_kyuukyuu2");
		kyuukyuu2.SetActive(false);
		kyuukyuu3 =GameObject.Find("item_kyuukyuu3");
		kyuukyuu3.SetActive(false);
		kyuukyuu4 =GameObject.Find("item_kyuukyuu4");
		kyuukyuu4.SetActive(false);
		kyuukyuu5 =GameObject.Find("item_kyuukyuu5");
		kyuukyuu5.SetActive(false);
		kyuukyuu6 =GameObject.Find("item_kyuukyuu6");
		kyuukyuu6.SetActive(false);
		kyuukyuu7 =GameObject.Find("item_kyuukyuu7");
		kyuukyuu7.SetActive(false);

		minimi1 =GameObject.Find("item_minimi1");
		minimi1.SetActive(false);
		minimi2 =GameObject.Find("item_minimi2");
		minimi2.SetActive(false);
		minimi3 =GameObject.Find("item_minimi3");
		minimi3.SetActive(false);
		minimi4 =GameObject.Find("item_minimi4");
		minimi4.SetActive(false);
		minimi5 =GameObject.Find("item_minimi5");
		minimi5.SetActive(false);
		minimi6 =GameObject.Find("item_minimi6");
		minimi6.SetActive(false);
		minimi7 =GameObject.Find("item_minimi7");
		minimi7.SetActive(false);

		syuryuudan1 =GameObject.Find("item_syuryuudan1");
		syuryuudan1.SetActive(false);
		syuryuudan2 =GameObject.Find("item_syuryuudan2");
		syuryuudan2.SetActive(false);
		syuryuudan3 =GameObject.Find("item_syuryuudan3");
		syuryuudan3.SetActive(false);
		syuryuudan4 =GameObject.Find("item_syuryuudan4");
		syuryuudan4.SetActive(false);
		syuryuudan5 =GameObject.Find("item_syuryuudan5");
		syuryuudan5.SetActive(false);
		syuryuudan6 =GameObject.Find("item_syuryuudan6");
		syuryuudan6.SetActive(false);

		// Stored in a static before it is hidden, so it can be shown later without a Find, which
		// would fail on an inactive object.
		shinka_efect =GameObject.Find("L_Eletric_ball");
		shinka_efect.SetActive(false);

		panel_kyuukyuu_flash = GameObject.Find ("kaihuku").GetComponent<Image> ();
		panel_flashMonitor = GameObject.Find ("damage").GetComponent<Image> ();

		// Fast run raises only the vertical multiplier, from 10 to 13. The horizontal one stays at
		// 7.
		if (open_setting.fast_run_use == 1) {
			sp_speed_tate = 13.0f;
			sp_speed_yoko = 7.0f;
		}

		if (open_setting.shield_use == 1) {
			shield = 2;
		} else {
			shield = 0;
		}

		// A linear mapping centred on setting 5, where each step changes the turn by 0.4 degrees
		// per frame. For example, 7 gives 3.8 + 2 × 0.4 = 4.6 and 3 gives 3.8 − 0.8 = 3.0.
		if (open_setting.aim_kando == 5) {
			aim_kando_play = 3.8f;
		} else if(open_setting.aim_kando > 5) {
			aim_kando_play = 3.8f + (open_setting.aim_kando-5) * 0.4f;
		} else {
			aim_kando_play = 3.8f - (5-open_setting.aim_kando) * 0.4f;
		}


		// Both fire buttons use the saved fire position. fire_key2 starts hidden, and buki_change
		// chooses which button shows for each weapon.
		fire_key1=GameObject.Find("fire_show_btn");
		fire_key2=GameObject.Find("fire_show_btn2");
		// PlayerPrefs.GetFloat returns 0 for a missing key, so without a saved layout these
		// buttons sit at local (0, 0).
		fire_key2.transform.localPosition = new Vector3(PlayerPrefs.GetFloat("hassya_btn_x"),PlayerPrefs.GetFloat("hassya_btn_y"),0);
		fire_key2.SetActive(false);

		// Needs at least 13 AudioSources on this object. Indices 0 to 12 are fixed, and a shorter
		// array throws here.
		audio_source = GetComponents<AudioSource> ();
		bgm = audio_source [0];
		damege1 = audio_source [1];
		damege2 = audio_source [2];
		wave_voice1 = audio_source [3];
		wave_voice2 = audio_source [4];
		wave_voice3 = audio_source [5];
		wave_voice4 = audio_source [6];
		buki_get_voice1 = audio_source [7];
		buki_get_voice2 = audio_source [8];
		get_buki_se = audio_source [9];
		reload_se = audio_source [10];
		kyuukyuukit_se = audio_source [11];
		zombie_voice = audio_source [12];
		hassya_red_img=GameObject.Find("fire_taiki");
		hassya_red_img.transform.localPosition= new Vector3(PlayerPrefs.GetFloat("hassya_btn_x"),PlayerPrefs.GetFloat("hassya_btn_y"),0);

		hassya_red_img.SetActive(false);

		// The else branch repeats the field defaults, so the rates are reset whenever the
		// preference is not 1.
		if(PlayerPrefs.GetInt ("present_in") == 1){
			item_ritsu_7 = 6;
			item_ritsu_8 = 7;
			item_ritsu_10 = 11;
		}else{
			item_ritsu_7 = 8;
			item_ritsu_8 = 9;
			item_ritsu_10 = 12;
		}
		// Places the remaining controls from their saved positions. The fire button is found again
		// by name here even though fire_key1 already holds it.
		GameObject.Find("fire_show_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("hassya_btn_x"),PlayerPrefs.GetFloat("hassya_btn_y"),0);
		GameObject.Find("syuryuudan_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("syuryuudan_btn_x"),PlayerPrefs.GetFloat("syuryuudan_btn_y"),0);
		GameObject.Find("reload_show_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("reload_btn_x"),PlayerPrefs.GetFloat("reload_btn_y"),0);
		GameObject.Find("kaihi_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("kaihi_btn_x"),PlayerPrefs.GetFloat("kaihi_btn_y"),0);
		GameObject.Find("zoom_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("zoom_btn_x"),PlayerPrefs.GetFloat("zoom_btn_y"),0);
		GameObject.Find("MobileJoystick").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("joystick_btn_x"),PlayerPrefs.GetFloat("joystick_btn_y"),0);

		// Start reads the aim mode from PlayerPrefs, while Update reads open_setting.aim_sousa.
		// Mode 1 removes the left/right turn buttons; any other mode removes the touch panel and
		// places the turn buttons.
		if(PlayerPrefs.GetInt ("aim_sousa") == 1){

			GameObject.Find("left_show_btn").SetActive(false);
			GameObject.Find("right_show_btn").SetActive(false);

		}else{

			GameObject.Find("touch_panel").SetActive(false);
			GameObject.Find("left_show_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("hidari_btn_x"),PlayerPrefs.GetFloat("hidari_btn_y"),0);
			GameObject.Find("right_show_btn").transform.localPosition= new Vector3(PlayerPrefs.GetFloat("migi_btn_x"),PlayerPrefs.GetFloat("migi_btn_y"),0);

		}

		lock_pipe_open_zumi=false;


		syuryuudan_deta=false;

		wave_start_text =GameObject.Find("WAVE_start_text").GetComponent<Text>();

		serihu_text =GameObject.Find("serihu_text").GetComponent<Text>();

		// Runs before the two canvases below are hidden. serihu_text_input finds its labels with
		// GameObject.Find, which would fail for any label under a canvas that is already inactive.
		serihu_text_input();

		gameover_panel = GameObject.Find("gameover_canvas");
		gameover_panel.SetActive(false);


		buki_kyouka2_canvas = GameObject.Find("buki_kyouka2_canvas");
		buki_kyouka2_canvas.SetActive(false);

		// Only the statics assigned here are reset per scene load. player_hp, score, wave_count,
		// wave_start and juu_soubi_now keep whatever values they had before.
		game_over_bool = false;

		damage_on=false;
		chain=0;
		// Starting this at 4 (above 3), with teki_length at 0, makes the wave_end_check call below
		// schedule wave 1 after 2 s, as long as wave_start is false.
		zombie_all_ok_count=4;

		teki_length = 0;
		wave_end_check(teki_length);
		bgm.Play();
	}

	// Update is called once per frame
	void Update () {
		// After death this whole block is skipped, so nothing more is written to the Rigidbody,
		// the score text or the combo display.
		if( !game_over_bool){
			float x = 0.0f;
			float z = 0.0f;
			float v = 0.0f;
    		float h = 0.0f;

			// Raw axes from the cross-platform input layer, which includes the on-screen joystick.
			// Each value lies in -1..1.
			h = CrossPlatformInputManager.GetAxisRaw("Horizontal");
			v = CrossPlatformInputManager.GetAxisRaw("Vertical");



			// Button turning works only in aim mode 0; mode 1 does not turn the character here.
			if(open_setting.aim_sousa==0){
				// At 30 fps and zoom 1, the default sensitivity turns about 3.8 × 30 = 114 degrees
				// per second while held.
				if(Input.GetKey (KeyCode.RightArrow)||sumaho_controller.sumaho_controll_right_idou==1){

					//キャラクターを右に回転
					transform.Rotate( new Vector3(0,aim_kando_play/zoom_num,0));

				}
				if(Input.GetKey (KeyCode.LeftArrow)||sumaho_controller.sumaho_controll_left_idou==1){
					transform.Rotate( new Vector3(0,aim_kando_play*-1/zoom_num,0));
				}

			}



			// The mobile dodge flag is cleared after every read, so one button press triggers
			// once. A press during a running dodge is dropped because kaihi_int is below 45.
			if(Input.GetKeyDown(KeyCode.Z) ||sumaho_controller.sumaho_controll_kaihi == 1){

					if(kaihi_int == 45 ){
						kaihi_int = 0;
						kaihi();
					}
				sumaho_controller.sumaho_controll_kaihi = 0;

			}

			// Joystick contribution. For example, h = 1 and v = 1 at zoom 1 give x = 7 and z = 10
			// before the direction factor.
			x +=  h *sp_speed_yoko / zoom_num;
			z +=  v *sp_speed_tate / zoom_num;
			//ｄ（右）キーが押されたら
			if(Input.GetKey (KeyCode.D)){
				x +=speed;
			}
			//ａ（左）キーが押されたら
			if(Input.GetKey (KeyCode.A)){
				x -=speed;
			}
			//Wキーが押されたら
			if(Input.GetKey (KeyCode.W)){
				z +=speed;
			}
			//Sキーが押されたら
			if(Input.GetKey (KeyCode.S)){
				z -=speed;
			}


			// Direction of the stick in degrees: 0 is straight ahead and 90 is to the right. It
			// uses h and v only, so WASD keys do not change the factor, and with no stick input
			// Atan2(0, 0) is 0, which gives factor 1.
			float r = Mathf.Atan2(h,v)*Mathf.Rad2Deg;

			// Scales diagonal movement down. h = v = 1 gives r = 45 and a factor of 0.71, so the
			// velocity becomes (10·forward + 7·right) × 0.71.
			float gensan =gensan_keisan(r);
			//移動量
			m_Rigidbody.velocity = (z * transform.forward + x * transform.right) * gensan;

			score_text.text = score.ToString();

			// chain_kanri clears chain_now, so it runs once per request rather than every frame.
			if(chain_now){
				chain_kanri();
			}

			// Queues another voice_kaijo on every frame the flag stays set.
			if(item_get_now){
				Invoke ("voice_kaijo", 2f);
			}


     }
	}


	/// <summary>
	/// Runs every physics step while touching another collider. Only objects tagged teki do damage,
	/// and damage_on limits it to one hit until the blink sequence or the game-over handling clears
	/// the flag.
	/// </summary>
	void OnCollisionStay(Collision hit){

		if(hit.gameObject.tag == "teki" && !damage_on){
			damage_on = true;

			SoundManager.Instance.StopSE();
			SoundManager.Instance.PlaySE(31);

			// A shielded hit leaves HP and the slider unchanged. The HP check below still runs,
			// but against the old HP.
			if(shield > 0){
				shield -=1;
			}else{

				player_hp = player_hp - 0.35f;
				hp_slider.value  = player_hp;
			}


			// The death threshold is 0.1 rather than 0; with 0.35 per hit from 1.0, the third
			// unshielded hit ends the game. damage_on stays true on this path until
			// gameover_byousya loads the game-over scene, so no further hits register.
			if(player_hp <= 0.1f){
				game_over_bool = true;
				if(open_setting.voice_on==1){
					damege2.PlayOneShot(damege2.clip);
				}

				// Hides only the weapon group that matches juu_soubi_now. The body meshes stay
				// visible for the tilt animation.
				if(juu_soubi_now==1){
					meshrender_rivolver.enabled = false;
					meshrender_rivolver2.enabled = false;
					meshrender_rivolver3.enabled = false;

				}
				if(juu_soubi_now==2){
					meshrender_ak1.enabled = false;
					meshrender_ak2.enabled = false;
					meshrender_ak3.enabled = false;

				}
				if(juu_soubi_now==3){
					meshrender_shotgun.enabled = false;
				}
				if(juu_soubi_now==4){
					meshrender_minimi.enabled = false;
				}

				panel_flashMonitor.enabled = true;
				// Sets reload_now on each of the three gun scripts as part of the death handling.
				gun_hassya.reload_now = true;
				gun_hassya_ak.reload_now = true;
				gun_hassya_shotgun.reload_now = true;
				gameover_byousya();
			}else{
				if(open_setting.voice_on==1){
					damege1.PlayOneShot(damege1.clip);
				}

				// Starts the blink chain, which reschedules itself and clears damage_on when it is
				// done.
				damage_flash();
			}


		}
	}


	/// <summary>
	/// Tilts the object named SportyGirl by −0.5 degrees about its local x axis per step and
	/// reschedules itself with a 0.01 s Invoke. The 500 steps add up to 250 degrees. Afterwards it
	/// either shows the revive panel or clears damage_on and loads the gameover scene.
	/// </summary>
	private void gameover_byousya(){
		gameover_katamuki_count++;
		if(gameover_katamuki_count <500){
			GameObject.Find("SportyGirl").transform.Rotate(-0.5f,0,0,Space.Self);
			Invoke ("gameover_byousya",0.01f);
		}else{
			gameover_katamuki_count=0;

		// Needs a ready rewardedVideo placement. dougakoukoku_mita lets only the first death in
		// this scene show the panel; on that path this method does nothing more.
		if(Advertisement.IsReady("rewardedVideo") && !dougakoukoku_mita){


			dougakoukoku_mita = true;
			gameover_panel.SetActive(true);

		}
		else{
			damage_on=false;
			UnityEngine.SceneManagement.SceneManager.LoadScene("gameover");
		}
		}





	}


	/// <summary>
	/// Runs 15 steps, 0.2 s apart, driven by damage_count. Step 0 shows the red overlay and hides
	/// the body and the equipped weapon; step 1 hides the overlay; from step 2 on, even steps show
	/// the model and odd steps hide it. Step 14 is even, so the model ends visible, and then
	/// damage_count returns to 0 and damage_on is cleared about 2.8 s after the hit.
	/// </summary>
	private void damage_flash(){

		if(damage_count ==0){
			panel_flashMonitor.enabled = true;
			meshrender1.enabled = false;
			meshrender2.enabled = false;
			meshrender3.enabled = false;
			meshrender4.enabled = false;
			meshrender5.enabled = false;

			if(juu_soubi_now==1){
				meshrender_rivolver.enabled = false;
				meshrender_rivolver2.enabled = false;
				meshrender_rivolver3.enabled = false;
			}
			if(juu_soubi_now==2){
				meshrender_ak1.enabled = false;
				meshrender_ak2.enabled = false;
				meshrender_ak3.enabled = false;
			}
			if(juu_soubi_now==3){
				meshrender_shotgun.enabled = false;
			}
			if(juu_soubi_now==4){
				meshrender_minimi.enabled = false;
			}
		}

		// At step 1 the model is still hidden from step 0; only the overlay changes.
		if(damage_count==1){
			panel_flashMonitor.enabled = false;
		}

		// The weapon group is chosen from juu_soubi_now at each step, so a weapon change during
		// the sequence changes which renderers blink.
		if(damage_count > 1 && damage_count%2==0){
			meshrender1.enabled = true;
			meshrender2.enabled = true;
			meshrender3.enabled = true;
			meshrender4.enabled = true;
			meshrender5.enabled = true;

			if(juu_soubi_now==1){
				meshrender_rivolver.enabled = true;
				meshrender_rivolver2.enabled = true;
				meshrender_rivolver3.enabled = true;
			}
			if(juu_soubi_now==2){
				meshrender_ak1.enabled = true;
				meshrender_ak2.enabled = true;
				meshrender_ak3.enabled = true;
			}

			if(juu_soubi_now==3){
				meshrender_shotgun.enabled = true;
			}
			if(juu_soubi_now==4){
				meshrender_minimi.enabled = true;
			}
		}else if(damage_count > 1){
			meshrender1.enabled = false;
			meshrender2.enabled = false;
			meshrender3.enabled = false;
			meshrender4.enabled = false;
			meshrender5.enabled = false;

			if(juu_soubi_now==1){
				meshrender_rivolver.enabled = false;
				meshrender_rivolver2.enabled = false;
				meshrender_rivolver3.enabled = false;
			}

			if(juu_soubi_now==2){
				meshrender_ak1.enabled = false;
				meshrender_ak2.enabled = false;
				meshrender_ak3.enabled = false;
			}

			if(juu_soubi_now==3){
				meshrender_shotgun.enabled = false;
			}
			if(juu_soubi_now==4){
				meshrender_minimi.enabled = false;
			}
		}

		damage_count++;
		// Steps 0 to 14 each schedule the next one. When the counter reaches 15, the chain stops.
		if(damage_count < 15){
			Invoke ("damage_flash",0.2f);
		}else{
			damage_count =0;
			damage_on=false;
		}
	}



	/// <summary>
	/// Public weapon switch for values 1 to 3. It clears touch_panel.gun_hassya_bool first, even
	/// when the switch is refused. While the minimi (4) is equipped, or after death, nothing else
	/// happens; otherwise juu_soubi_now takes the argument even if no branch below matches it.
	/// </summary>
	public void buki_change(int buki){

		touch_panel.gun_hassya_bool = false;

		if(juu_soubi_now != 4 && !game_over_bool){
			juu_soubi_now = buki;
			SoundManager.Instance.PlaySE(3);

			if(buki == 1){
				rivolver.SetActive(true);
				ak47.SetActive(false);
				shotgun.SetActive(false);
				minimi.SetActive(false);
				// The renderers are enabled explicitly because blinking or death may have left
				// them disabled.
				meshrender_rivolver.enabled = true;
				meshrender_rivolver2.enabled = true;
				meshrender_rivolver3.enabled = true;

				// Once gun_hassya.rivolver_shinka2_bool is set, the revolver uses fire_key2,
				// otherwise fire_key1. The AK always uses fire_key2 and the shotgun fire_key1.
				if(!gun_hassya.rivolver_shinka2_bool){
					fire_key1.SetActive(true);
					fire_key2.SetActive(false);
				}else{
					fire_key1.SetActive(false);
					fire_key2.SetActive(true);
				}


			}
			if(buki == 2){
				rivolver.SetActive(false);
				ak47.SetActive(true);
				shotgun.SetActive(false);
				minimi.SetActive(false);

				fire_key1.SetActive(false);
				fire_key2.SetActive(true);

				meshrender_ak1.enabled = true;
				meshrender_ak2.enabled = true;
				meshrender_ak3.enabled = true;
			}

			if(buki == 3){
				rivolver.SetActive(false);
				ak47.SetActive(false);
				shotgun.SetActive(true);
				minimi.SetActive(false);

				fire_key1.SetActive(true);
				fire_key2.SetActive(false);

				meshrender_shotgun.enabled = true;
			}

			}

	}



	/// <summary>
	/// Dodge spin. Each call turns 4 degrees about y, reschedules itself after 0.01 s while
	/// kaihi_int is below 44, and then increments it. Started from 0, calls run for the values 0 to
	/// 44, which is 45 turns or 180 degrees, and leave kaihi_int at 45 so Update allows the next
	/// dodge. If game_over_bool is set midway, the spin stops without advancing kaihi_int.
	/// </summary>
	private void kaihi(){

		if(!game_over_bool){

			transform.Rotate( new Vector3(0,4,0));
			if(kaihi_int < 44){
				Invoke("kaihi",0.01f);
			}

			kaihi_int ++;

		}
	}


	/// <summary>
	/// Shows the count on every request. At each multiple of 5 (5, 10, 15…), it plays one of five
	/// random voice lines, unless shinka_voice_start is set or voice is off. Cancelling and
	/// rescheduling chain_sakujo means the counter is cleared only 1.5 s after the last update.
	/// </summary>
	private void chain_kanri(){
		CancelInvoke("chain_sakujo");

		chain_text.text ="chain"+chain;

		if(chain != 0 && chain %5 == 0 && !shinka_voice_start){
			if(open_setting.voice_on==1){
				SoundManager.Instance.StopSE();
				int rand_num = UnityEngine.Random.Range(1,6);

				if(rand_num == 1){
					serihu_text_show(17);
					SoundManager.Instance.PlaySE(12);
				}else if(rand_num == 2){
					serihu_text_show(18);
					SoundManager.Instance.PlaySE(13);
				}else if(rand_num == 3){
					serihu_text_show(19);
					SoundManager.Instance.PlaySE(14);
				}else if(rand_num == 4){
					serihu_text_show(20);
					SoundManager.Instance.PlaySE(15);
				}else{
					serihu_text_show(21);
					SoundManager.Instance.PlaySE(16);
				}
			}
		}

		Invoke ("chain_sakujo",1.5f);
		chain_now = false;
	}

	/// <summary>
	/// Hides the combo text and starts counting again from 0.
	/// </summary>
	private void chain_sakujo(){
		chain_text.text =string.Empty;
		chain = 0;
	}


	private void wave_start_voice(){

			int rand_num = UnityEngine.Random.Range(1,11);

			if(rand_num == 1){
				serihu_text_show(7);
				wave_voice1.PlayOneShot(wave_voice1.clip);
			}else if(rand_num == 2){
				serihu_text_show(8);
				wave_voice2.PlayOneShot(wave_voice2.clip);
			}else if(rand_num == 3){
				serihu_text_show(9);
				wave_voice3.PlayOneShot(wave_voice3.clip);
			}else if(rand_num == 4){
				serihu_text_show(10);
				wave_voice4.PlayOneShot(wave_voice4.clip);
			}else if(rand_num == 5){
				serihu_text_show(11);
				SoundManager.Instance.PlaySE(25);
			}else if(rand_num == 6){
				serihu_text_show(12);
				SoundManager.Instance.PlaySE(26);
			}else if(rand_num == 7){
				serihu_text_show(13);
				SoundManager.Instance.PlaySE(27);
			}else if(rand_num == 8){
				serihu_text_show(14);
				SoundManager.Instance.PlaySE(28);
			}else if(rand_num == 9){
				serihu_text_show(15);
				SoundManager.Instance.PlaySE(29);
			}else{
				serihu_text_show(16);
				SoundManager.Instance.PlaySE(30);
			}




	}


	/// <summary>
	/// Public entry for reporting the remaining enemy count. With zero enemies, wave_start false
	/// and no start already pending, it schedules next_wave_start after 2 s when
	/// zombie_all_ok_count is above 3, and otherwise calls wave_start2 on the four spawn points
	/// named here. next_wave_wait stops a second schedule if the method is called again during
	/// those 2 s.
	/// </summary>
	public void wave_end_check(int teki_length_in){

		teki_length=teki_length_in;

		if(teki_length == 0 && !wave_start && !next_wave_wait){

			if(zombie_all_ok_count > 3){
				Invoke ("next_wave_start",2f);
				next_wave_wait = true;
			}else{
				GameObject.Find("tekisyutugen_pointC").GetComponent<tekisyutugenAB>().wave_start2();
				GameObject.Find("tekisyutugen_point_A").GetComponent<tekisyutugenAB>().wave_start2();
				GameObject.Find("tekisyutugen_point_G").GetComponent<tekisyutugenAB>().wave_start2();
				GameObject.Find("tekisyutugen_pointE").GetComponent<tekisyutugenAB>().wave_start2();
			}
		}
	}

	/// <summary>
	/// True from the moment next_wave_start is scheduled until it runs.
	/// </summary>
	bool next_wave_wait;

	/// <summary>
	/// Starts the next wave. It clears the pending flag, cycles the spawn points, rolls pickups,
	/// then updates the counters, text and voice.
	/// </summary>
	private void next_wave_start(){
		next_wave_wait	= false;
		// Turning each spawn point off and back on runs its components' OnDisable and OnEnable, so
		// points that were already active start over.
		itemu_syutugen1.SetActive(false);
		itemu_syutugen2.SetActive(false);
		itemu_syutugen3.SetActive(false);
		itemu_syutugen4.SetActive(false);
		itemu_syutugen5.SetActive(false);
		itemu_syutugen6.SetActive(false);
		itemu_syutugen7.SetActive(false);
		itemu_syutugen8.SetActive(false);
		itemu_syutugen9.SetActive(false);
		itemu_syutugen10.SetActive(false);
		itemu_syutugen11.SetActive(false);
		itemu_syutugen12.SetActive(false);
		itemu_syutugen13.SetActive(false);
		itemu_syutugen14.SetActive(false);
		itemu_syutugen1.SetActive(true);
		itemu_syutugen2.SetActive(true);
		itemu_syutugen3.SetActive(true);
		itemu_syutugen4.SetActive(true);
		itemu_syutugen5.SetActive(true);
		itemu_syutugen6.SetActive(true);
		itemu_syutugen7.SetActive(true);
		itemu_syutugen8.SetActive(true);
		itemu_syutugen9.SetActive(true);
		itemu_syutugen10.SetActive(true);
		itemu_syutugen11.SetActive(true);
		itemu_syutugen12.SetActive(true);
		itemu_syutugen13.SetActive(true);
		itemu_syutugen14.SetActive(true);
		// Succeeds with probability 1 / item_ritsu_7, which is 1/8 by default; a success activates
		// one of kyuukyuu1–4 at random. The second roll below is independent, so both groups can
		// appear in the same wave.
		if(UnityEngine.Random.Range(0,item_ritsu_7)==0){
			int rand_num = UnityEngine.Random.Range(1,5);

			if(rand_num == 1){
				kyuukyuu1.SetActive(true);
			}else if(rand_num == 2){
				kyuukyuu2.SetActive(true);
			}else if(rand_num == 3){
				kyuukyuu3.SetActive(true);
			}else{
				kyuukyuu4.SetActive(true);
			}
		}

		if(UnityEngine.Random.Range(0,item_ritsu_7)==0){

			int rand_num = UnityEngine.Random.Range(1,4);

			if(rand_num == 1){
				kyuukyuu5.SetActive(true);
			}else if(rand_num == 2){
				kyuukyuu6.SetActive(true);
			}else{
				kyuukyuu7.SetActive(true);
			}
		}


		// The minimi pickups use item_ritsu_10, giving 1/12 by default or 1/11 with present_in,
		// for each of two independent groups.
		if(UnityEngine.Random.Range(0,item_ritsu_10)==0){

			int rand_num = UnityEngine.Random.Range(1,5);

			if(rand_num == 1){
				minimi1.SetActive(true);
			}else if(rand_num == 2){
				minimi2.SetActive(true);
			}else if(rand_num == 3){
				minimi3.SetActive(true);
			}else{
				minimi4.SetActive(true);
			}
		}

		if(UnityEngine.Random.Range(0,item_ritsu_10)==0){

			int rand_num = UnityEngine.Random.Range(1,4);

			if(rand_num == 1){
				minimi5.SetActive(true);
			}else if(rand_num == 2){
				minimi6.SetActive(true);
			}else{
				minimi7.SetActive(true);
			}
		}


		// The syuryuudan pickups use item_ritsu_8, giving 1/9 or 1/7. If this roll fails while
		// wave_count is still 9 (the wave about to become the tenth) and none has been shown since
		// Start, syuryuudan1 is forced.
		if(UnityEngine.Random.Range(0,item_ritsu_8)==0){

			int rand_num = UnityEngine.Random.Range(1,4);

			if(rand_num == 1){
				syuryuudan1.SetActive(true);
			}else if(rand_num == 2){
				syuryuudan2.SetActive(true);
			}else{
				syuryuudan3.SetActive(true);
			}

			// Only this first group and the forced case set syuryuudan_deta; the second group
			// below does not.
			if(!syuryuudan_deta){
				syuryuudan_deta = true;
			}
		}else if(wave_count == 9 && !syuryuudan_deta){
			syuryuudan1.SetActive(true);
			syuryuudan_deta = true;
		}

		if(UnityEngine.Random.Range(0,item_ritsu_8)==0){

			int rand_num = UnityEngine.Random.Range(1,4);

			if(rand_num == 1){
				syuryuudan4.SetActive(true);
			}else if(rand_num == 2){
				syuryuudan5.SetActive(true);
			}else{
				syuryuudan6.SetActive(true);
			}
		}

		// The increment comes before the labels are written, so they show the new wave number.
		// Clearing zombie_all_ok_count keeps wave_end_check from scheduling another wave until the
		// count is above 3 again.
		wave_count ++;
		wave_start = true;
		zombie_all_ok_count = 0;
		zombie_voice.PlayOneShot(zombie_voice.clip);
		wave_start_text_show();
		wave_text.text ="WAVE "+wave_count;

		if(open_setting.voice_on==1){
			// The first wave plays one of three opening lines (30–32, effects 22–24) at once.
			// Later waves defer wave_start_voice by 1.5 s.
			if(wave_count != 1){
				Invoke ("wave_start_voice",1.5f);
			}else{
				SoundManager.Instance.StopSE();
				int rand_num = UnityEngine.Random.Range(1,4);

				if(rand_num == 1){
					serihu_text_show(30);
					SoundManager.Instance.PlaySE(22);
				}else if(rand_num == 2){
					serihu_text_show(31);
					SoundManager.Instance.PlaySE(23);
				}else{
					serihu_text_show(32);
					SoundManager.Instance.PlaySE(24);
				}
			}
		}

	}


		/// <summary>
		/// The fade-in starts at alpha 0.2, and wave_start_alfa_plus applies it immediately.
		/// </summary>
		private void wave_start_text_show(){

			wave_start_text.text = "WAVE "+wave_count;
			alfa_count =0.2f;
			wave_start_alfa_plus();
		}

		/// <summary>
		/// Alpha of the wave banner, written by both the fade-in and the fade-out chains.
		/// </summary>
		float alfa_count;

		/// <summary>
		/// Raises alpha by 0.2 every 0.05 s until it reaches 1, then holds the text for 1 s before
		/// wave_start_alfa_down runs. The RGB here must match the fade-out's so that only alpha
		/// changes.
		/// </summary>
		private void wave_start_alfa_plus(){

			wave_start_text.color = new Color(0.329f,1,0.970f,alfa_count);

			if(alfa_count <1.0f){
				Invoke ("wave_start_alfa_plus",0.05f);
				alfa_count += 0.2f;
			}else{

				Invoke ("wave_start_alfa_down",1f);
			}

		}

		/// <summary>
		/// Lowers alpha by 0.2 every 0.05 s and stops once it is no longer above 0. The text is
		/// left transparent but still holds the wave string.
		/// </summary>
		private void wave_start_alfa_down(){

				alfa_count -= 0.2f;
				wave_start_text.color = new Color(0.329f,1,0.970f,alfa_count);

			if(alfa_count > 0.0f){
				Invoke ("wave_start_alfa_down",0.05f);
			}

		}

		/// <summary>
		/// Target of the per-frame Invoke in Update.
		/// </summary>
		private void voice_kaijo(){

			item_get_now=false;

		}

		/// <summary>
		/// Public. It only schedules the clearing of shinka_voice_start 3 s later; it does not set
		/// the flag.
		/// </summary>
		public void shinka_voice_on(){

			Invoke("shinka_voice_stop",3f);

		}

		private void shinka_voice_stop(){

			shinka_voice_start=false;

		}

	//移動方向の角度から倍率を決める関数
	private float gensan_keisan(float kakudo){

		// a starts at 9999, so any angle outside the four bands, meaning within 5 degrees of an
		// axis (including exactly 0, ±90 and 180), falls through to the final else and gets factor
		// 1.
		float a = 9999;

		// Each band folds the angle to its distance from the nearest axis, from 5 to 45. For
		// example, 60 gives 90 − 60 = 30, 120 gives 120 − 90 = 30, and −150 gives 180 − 150 = 30.
		if(5<=kakudo && kakudo <=85){
			if(kakudo <=45){
				a = kakudo;
			}else{
				a = 90-kakudo;
			}
		}
		if(-5>=kakudo && kakudo >=-85){
				if(kakudo >=-45){
					a = kakudo *-1;
				}else{
					a = 90+kakudo;
				}
		}

		if(95<=kakudo && kakudo <=175){
			if(kakudo <=135){
				a = kakudo - 90;
			}else{
				a = 180-kakudo;
			}
		}

		if(-95>=kakudo && kakudo >=-175){
			if(kakudo >=-135){
				a = kakudo *-1 - 90;
			}else{
				a = 180-kakudo*-1;
			}
		}

		// The distance maps in 5-degree buckets to a factor that falls from 0.97 down to 0.71 at
		// 45, near cos 45° ≈ 0.707. For example, 30 degrees lands in [30, 35) and gives 0.78.
		if(40<=a && a <=45){
			a=0.71f;
		}else if(35<=a && a <40){
			a=0.74f;
		}else if(30<=a && a <35){
			a=0.78f;
		}else if(25<=a && a <30){
			a=0.81f;
		}else if(20<=a && a <25){
			a=0.84f;
		}else if(15<=a && a <20){
			a=0.87f;
		}else if(10<=a && a <15){
			a=0.9f;
		}else if(5<=a && a <10){
			a=0.94f;
		}else if(0<=a && a <5){
			a=0.97f;
		}else{
			a=1f;
		}

		return a;



	}



	/// <summary>
	/// Fills the 33 speech lines for the language stored in PlayerPrefs user_gengo. 999 writes only
	/// the lines, 1 sets every line to string.Empty and rewrites six UI labels, and 2 to 15 write
	/// the lines and labels and then call font_change. Any other value, including 0 (GetInt's
	/// default for a missing key), leaves every entry null and the labels unchanged.
	/// </summary>
	private void serihu_text_input(){

		// Size 33 matches the highest index, 32, written by each language branch.
		serihu_text_st = new string[33];


		int gengo = PlayerPrefs.GetInt("user_gengo");

		if(gengo == 999){
			serihu_text_st[0] = "The magazine became empty!";
			serihu_text_st[1] = "No ammo….";
			serihu_text_st[2] = "Reload.";
			serihu_text_st[3] = "It`s better than nothing.";
			serihu_text_st[4] = "Maybe can use.";
			serihu_text_st[5] = "I will bury them!";
			serihu_text_st[6] = "I found a good one!";
			serihu_text_st[7] = "How many are they?";
			serihu_text_st[8] = "Darn it!";
			serihu_text_st[9] = "Give me a break!";
			serihu_text_st[10] = "What a day!";
			serihu_text_st[11] = "I did not think the corpses would walk.";
			serihu_text_st[12] = "I will annihilate it!";
			serihu_text_st[13] = "I understood. this is not over yet.";
			serihu_text_st[14] = "Let's do this!";
			serihu_text_st[15] = "Okay. I have not finished yet.";
			serihu_text_st[16] = "You guys head back to the ground.";
			serihu_text_st[17] = "Keep going!";
			serihu_text_st[18] = "Good night!";
			serihu_text_st[19] = "You've got the wrong person!";
			serihu_text_st[20] = "Who is next to be knocked down next?";
			serihu_text_st[21] = "I`m my top gear now!";
			serihu_text_st[22] = "Sorry.I can still fight!";
			serihu_text_st[23] = "I wanted this!";
			serihu_text_st[24] = "Have to save one's own life.";
			serihu_text_st[25] = "Start counter attack!";
			serihu_text_st[26] = "I was waiting for this!";
			serihu_text_st[27] = "That means keep on shooting bullets!";
			serihu_text_st[28] = "You can only flee!";
			serihu_text_st[29] = "This is so awesome!";
			serihu_text_st[30] = "I have a bad feeling about this.";
			serihu_text_st[31] = "I've got a bad feeling about today. ";
			serihu_text_st[32] = "What will happen from now?";

		}else if(gengo == 1){

			serihu_text_st[0] = string.Empty;
			serihu_text_st[1] = string.Empty;
			serihu_text_st[2] = string.Empty;
			serihu_text_st[3] = string.Empty;
			serihu_text_st[4] = string.Empty;
			serihu_text_st[5] = string.Empty;
			serihu_text_st[6] =string.Empty;
			serihu_text_st[7] = string.Empty;
			serihu_text_st[8] = string.Empty;
			serihu_text_st[9] = string.Empty;
			serihu_text_st[10] = string.Empty;
			serihu_text_st[11] = string.Empty;
			serihu_text_st[12] = string.Empty;
			serihu_text_st[13] = string.Empty;
			serihu_text_st[14] = string.Empty;
			serihu_text_st[15] = string.Empty;
			serihu_text_st[16] = string.Empty;
			serihu_text_st[17] = string.Empty;
			serihu_text_st[18] = string.Empty;
			serihu_text_st[19] = string.Empty;
			serihu_text_st[20] = string.Empty;
			serihu_text_st[21] = string.Empty;
			serihu_text_st[22] = string.Empty;
			serihu_text_st[23] = string.Empty;
			serihu_text_st[24] = string.Empty;
			serihu_text_st[25] = string.Empty;
			serihu_text_st[26] = string.Empty;
			serihu_text_st[27] = string.Empty;
			serihu_text_st[28] = string.Empty;
			serihu_text_st[29] = string.Empty;
			serihu_text_st[30] = string.Empty;
			serihu_text_st[31] = string.Empty;
			serihu_text_st[32] = string.Empty;

			// The labels are looked up by name, so these objects must be active when Start calls
			// this method.
			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("武器を強化中");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("タイトルへ");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("ゲームに戻る");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("動画広告を見て、復活しますか？");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("復活する");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("復活しない");

		}else if(gengo == 2){
			serihu_text_st[0] = "子弹之外！？";
			serihu_text_st[1] = "没有子弹！";
			serihu_text_st[2] = "子弹加载。";
			serihu_text_st[3] = "总比没有好。";
			serihu_text_st[4] = "这可能是可用的。";
			serihu_text_st[5] = "我可以埋葬他们！";
			serihu_text_st[6] = "我找到了一个好的！";
			serihu_text_st[7] = "这里有几个？";
			serihu_text_st[8] = "该死！";
			serihu_text_st[9] = "你适可而止！";
			serihu_text_st[10] = "好忙的一天啊。";
			serihu_text_st[11] = "我不认为死者走了。";
			serihu_text_st[12] = "我会歼灭它！";
			serihu_text_st[13] = "我明白 据说还没有结束。";
			serihu_text_st[14] = "做给你看！";
			serihu_text_st[15] = "好的。它仍然出来。";
			serihu_text_st[16] = "你们想要回到地面？";
			serihu_text_st[17] = "我还能跑！";
			serihu_text_st[18] = "晚安！";
			serihu_text_st[19] = "你很弱！";
			serihu_text_st[20] = "谁会被枪杀呢！？";
			serihu_text_st[21] = "我今天依旧状态绝佳！";
			serihu_text_st[22] = "你运气不好。 我仍然可以战斗。";
			serihu_text_st[23] = "我想要这个！";
			serihu_text_st[24] = "我不会死的。";
			serihu_text_st[25] = "开始反击。";
			serihu_text_st[26] = "我正在等待这个！";
			serihu_text_st[27] = "我会发射很多子弹！";
			serihu_text_st[28] = "你可以逃脱！";
			serihu_text_st[29] = "最棒的一天！";
			serihu_text_st[30] = "我有不好的预感。";
			serihu_text_st[31] = "我不知道发生了什么事。";
			serihu_text_st[32] = "我不明白未来。";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("武器加强");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("去标题");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("回到游戏");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("你用视频广告复活吗？");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("是");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("没有");
			// Switches the text objects to the built-in Arial font, as does every later language
			// branch.
			font_change();
		}else if(gengo == 3){
			serihu_text_st[0] = "子彈消失了！？";
			serihu_text_st[1] = "沒有子彈。";
			serihu_text_st[2] = "加載子彈";
			serihu_text_st[3] = "总比没有好";
			serihu_text_st[4] = "這似乎工作";
			serihu_text_st[5] = "有了這個，你可以填補他們";
			serihu_text_st[6] = "我找到了一個好的";
			serihu_text_st[7] = "這些動物有多少？";
			serihu_text_st[8] = "該死";
			serihu_text_st[9] = "別這樣";
			serihu_text_st[10] = "真是一天";
			serihu_text_st[11] = "我從來沒有想到死者走了。";
			serihu_text_st[12] = "我會殲滅你";
			serihu_text_st[13] = "好。這意味著它還沒有結束。";
			serihu_text_st[14] = "我會做的！";
			serihu_text_st[15] = "好。他們仍然出來。";
			serihu_text_st[16] = "你們想要回到地面";
			serihu_text_st[17] = "這仍然是可能的。";
			serihu_text_st[18] = "好，好";
			serihu_text_st[19] = "你很弱！";
			serihu_text_st[20] = "誰會被槍殺呢？";
			serihu_text_st[21] = "頂面窗體！";
			serihu_text_st[22] = "我的哀悼。我仍然可以戰鬥。";
			serihu_text_st[23] = "我想要這個";
			serihu_text_st[24] = "我不會死的";
			serihu_text_st[25] = "我會開始反擊";
			serihu_text_st[26] = "我正在等待這個";
			serihu_text_st[27] = "我發射了很多子彈";
			serihu_text_st[28] = "你會跑來跑去";
			serihu_text_st[29] = "我非常高興。";
			serihu_text_st[30] = "我有一個不好的感覺";
			serihu_text_st[31] = "我處境如此糟糕";
			serihu_text_st[32] = "我不知道現在會發生什麼事情";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("武器加強");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("去標題");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("回到遊戲");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("你用視頻廣告復活嗎？");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("是");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("沒有");
			font_change();

		}else if(gengo == 4){
			serihu_text_st[0] = "총알이 끊어진! ?";
			serihu_text_st[1] = "총알이 없다";
			serihu_text_st[2] = "탄환을 장전";
			serihu_text_st[3] = "없는 것보다는 낫다";
			serihu_text_st[4] = "이것은 사용이 가능 보인다";
			serihu_text_st[5] = "녀석을 저 세상으로 보내는";
			serihu_text_st[6] = "좋은 물건을 찾아 냈다";
			serihu_text_st[7] = "놈들은 몇 마리 존재합니까?";
			serihu_text_st[8] = "젠장";
			serihu_text_st[9] = "그만두면 좋겠다";
			serihu_text_st[10] = "최악의 날이다";
			serihu_text_st[11] = "나는 죽은 사람이 걷고 싶지 않았다";
			serihu_text_st[12] = "놈들을 전멸시켜 준다";
			serihu_text_st[13] = "알았다　이것이 아직 끝나지 않는다";
			serihu_text_st[14] = "내가 할거야";
			serihu_text_st[15] = "이해. 아직 나오는군요";
			serihu_text_st[16] = "당신들은 흙으로 돌아가고 싶은 거지?";
			serihu_text_st[17] = "아직 싸울";
			serihu_text_st[18] = "안녕히 주무세요";
			serihu_text_st[19] = "당신들은 약한";
			serihu_text_st[20] = "다음은 누가 사라진다?";
			serihu_text_st[21] = "나는 절정이다";
			serihu_text_st[22] = "아이러니하지만 나는 아직 싸울";
			serihu_text_st[23] = "나는 이것이 원한";
			serihu_text_st[24] = "나는 죽지 않는다";
			serihu_text_st[25] = "나는 반격을 시작하는";
			serihu_text_st[26] = "나는 이것을 기다리고 있었다";
			serihu_text_st[27] = "나는 많은 총알을 쏩니다";
			serihu_text_st[28] = "당신들은 도망 밖에 없다";
			serihu_text_st[29] = "최고의 날이다";
			serihu_text_st[30] = "나는 싫은 예감이 든다";
			serihu_text_st[31] = "나는 무슨 일이 일어나고 있는지 모르겠다";
			serihu_text_st[32] = "앞으로 무엇이 시작합니까?";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("무기 강화");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("제목으로 이동");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("게임으로 돌아 가기");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("비디오 광고로 부활합니까?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("예");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("아니");
			font_change();

		}else if(gengo == 5){
			serihu_text_st[0] = "Пуля исчезла! ?";
			serihu_text_st[1] = "Пуля нет!";
			serihu_text_st[2] = "Положить пулю";
			serihu_text_st[3] = "Это удобно.";
			serihu_text_st[4] = "Это хорошо.";
			serihu_text_st[5] = "Убить их";
			serihu_text_st[6] = "Я нашел хороший";
			serihu_text_st[7] = "Сколько их там?";
			serihu_text_st[8] = "Черт";
			serihu_text_st[9] = "Я хочу, чтобы ты это прекратил.";
			serihu_text_st[10] = "Это худший день.";
			serihu_text_st[11] = "Я не думал, что мертвые ходили.";
			serihu_text_st[12] = "Я убью всех";
			serihu_text_st[13] = "Хорошо. Все еще продолжается";
			serihu_text_st[14] = "Я буду действовать";
			serihu_text_st[15] = "Хорошо. Все еще убивать";
			serihu_text_st[16] = "Вы хотите умереть";
			serihu_text_st[17] = "Все еще борьба";
			serihu_text_st[18] = "Хороший ниг";
			serihu_text_st[19] = "Вы слабы";
			serihu_text_st[20] = "Кто умрет дальше?";
			serihu_text_st[21] = "Верхняя форма";
			serihu_text_st[22] = "Я все еще могу бороться";
			serihu_text_st[23] = "Я хотел этого";
			serihu_text_st[24] = "Я не умру";
			serihu_text_st[25] = "Я начну контратаку";
			serihu_text_st[26] = "Я ждал этого";
			serihu_text_st[27] = "Я стреляю много пуль";
			serihu_text_st[28] = "Ты убегаешь";
			serihu_text_st[29] = "Это лучший день.";
			serihu_text_st[30] = "У меня плохое чувство";
			serihu_text_st[31] = "Это плохая ситуация.";
			serihu_text_st[32] = "Я не знаю, что происходит";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Укрепление оружия");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Перейти к заголовку");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Вернуться к игре");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Вы оживляете видеорекламой?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("да");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("нет");
			font_change();
		}else if(gengo == 6){
			serihu_text_st[0] = "कोई गोली नहीं है! ?";
			serihu_text_st[1] = "कोई बुलेट नहीं है";
			serihu_text_st[2] = "बारूद डालें";
			serihu_text_st[3] = "मुझे मिल गया";
			serihu_text_st[4] = "यह सुविधाजनक लग रहा है";
			serihu_text_st[5] = "उन्हें मारना";
			serihu_text_st[6] = "मुझे एक अच्छा मिला";
			serihu_text_st[7] = "यह कितने लोग हैं?";
			serihu_text_st[8] = "लानत";
			serihu_text_st[9] = "मैं चाहता हूं कि आप इसे रोक दें।";
			serihu_text_st[10] = "यह सबसे खराब दिन है।";
			serihu_text_st[11] = "मुझे नहीं लगता कि मृत लोग चलते हैं";
			serihu_text_st[12] = "सभी को मारने के लिए";
			serihu_text_st[13] = "मैं चाहता हूं कि आप मुझे क्षमा करें";
			serihu_text_st[14] = "मैं लड़ता हूं";
			serihu_text_st[15] = "क्या आप मारना चाहते हैं?";
			serihu_text_st[16] = "क्या आप मरना चाहते हैं?";
			serihu_text_st[17] = "मैं अब भी लड़ सकता हूँ";
			serihu_text_st[18] = "अच्छा स्थान";
			serihu_text_st[19] = "आप कमजोर हैं";
			serihu_text_st[20] = "अगले कौन मर जाएगा?";
			serihu_text_st[21] = "मैं अच्छी हालत में हूँ";
			serihu_text_st[22] = "मैं अब भी लड़ सकता हूँ";
			serihu_text_st[23] = "मैं यह चाहता था";
			serihu_text_st[24] = "मैं मर नहीं जाऊँगा";
			serihu_text_st[25] = "मैं एक हमले शुरू करूँगा";
			serihu_text_st[26] = "मैं इसके लिए इंतजार कर रहा था";
			serihu_text_st[27] = "मैं बहुत सारी गोलियों को आग लगा सकता हूं";
			serihu_text_st[28] = "तुम बस भागते हो";
			serihu_text_st[29] = "यह सबसे अच्छा दिन है";
			serihu_text_st[30] = "मेरे पास एक बुरा लग रहा है";
			serihu_text_st[31] = "मुझे नहीं पता कि क्या चल रहा है";
			serihu_text_st[32] = "मुझे नहीं पता कि क्या शुरू होगा";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("हथियार मजबूत बनाना");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("शीर्षक पर जाएं");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("खेल पर वापस आयें");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("क्या आप वीडियो विज्ञापनों के साथ पुनर्जीवित करते हैं?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("हाँ");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("नहीं");
			font_change();
		}else if(gengo == 7){
			serihu_text_st[0] = "A bala se foi! O que?";
			serihu_text_st[1] = "Não há bala";
			serihu_text_st[2] = "Coloque uma bala";
			serihu_text_st[3] = "Eu encontrei algo.";
			serihu_text_st[4] = "Isso parece ser possível usar";
			serihu_text_st[5] = "Com isso eu aniquilo-os";
			serihu_text_st[6] = "Eu encontrei um bom";
			serihu_text_st[7] = "Quantos deles estão lá?";
			serihu_text_st[8] = "Dammit";
			serihu_text_st[9] = "Pare com isso.";
			serihu_text_st[10] = "É o pior dia.";
			serihu_text_st[11] = "Não pensei que os mortos andassem.";
			serihu_text_st[12] = "Eu aniquilo-os";
			serihu_text_st[13] = "Eu entendo. Eles ainda andam";
			serihu_text_st[14] = "Eu luto";
			serihu_text_st[15] = "Certo. Ainda está saindo";
			serihu_text_st[16] = "Você quer morrer?";
			serihu_text_st[17] = "Ainda posso lutar";
			serihu_text_st[18] = "Boa noite";
			serihu_text_st[19] = "Você é fraco";
			serihu_text_st[20] = "Quem morrerá depois?";
			serihu_text_st[21] = "Estou em boa forma";
			serihu_text_st[22] = "Ainda posso correr";
			serihu_text_st[23] = "Eu queria isso";
			serihu_text_st[24] = "Não vou morrer";
			serihu_text_st[25] = "Vou iniciar um contra-ataque";
			serihu_text_st[26] = "Eu estava esperando por isso";
			serihu_text_st[27] = "Eu posso disparar muitas balas";
			serihu_text_st[28] = "Você é repreendido";
			serihu_text_st[29] = "É o melhor dia.";
			serihu_text_st[30] = "Eu tenho um mau pressentimento";
			serihu_text_st[31] = "Uma coisa ruim vai acontecer";
			serihu_text_st[32] = "Não sei o que vai acontecer";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Fortalecimento de armas");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Ir para Título");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Retornar ao jogo");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Você revive com anúncios de vídeo?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("sim");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("não");
			font_change();
		}else if(gengo == 8){
			serihu_text_st[0] = "Munition ist weg! Was?";
			serihu_text_st[1] = "Es gibt keine Munition";
			serihu_text_st[2] = "Setzen Sie Munition";
			serihu_text_st[3] = "Ich habe etwas.";
			serihu_text_st[4] = "Dies ist wahrscheinlich verwendbar";
			serihu_text_st[5] = "Damit vernichte ich sie";
			serihu_text_st[6] = "Ich habe einen guten bekommen";
			serihu_text_st[7] = "Wie viele Tiere gibt es?";
			serihu_text_st[8] = "Verdammt";
			serihu_text_st[9] = "Hör auf damit.";
			serihu_text_st[10] = "Es ist der schlimmste Tag.";
			serihu_text_st[11] = "Ich glaube nicht, dass die Toten gehen";
			serihu_text_st[12] = "Ich vernichte";
			serihu_text_st[13] = "Okay. Es kommt immer noch raus";
			serihu_text_st[14] = "Ich werde handeln";
			serihu_text_st[15] = "Okay. Um zu töten";
			serihu_text_st[16] = "Willst du sterben?";
			serihu_text_st[17] = "Ich schieße immer noch";
			serihu_text_st[18] = "Gute Nacht";
			serihu_text_st[19] = "Du bist schwach";
			serihu_text_st[20] = "Wer wird als nächstes sterben?";
			serihu_text_st[21] = "Ich bin in guter Verfassung";
			serihu_text_st[22] = "Leider lebe ich noch";
			serihu_text_st[23] = "Ich wollte das";
			serihu_text_st[24] = "Ich werde nicht sterben";
			serihu_text_st[25] = "Ich werde einen Gegenangriff starten";
			serihu_text_st[26] = "Ich habe darauf gewartet";
			serihu_text_st[27] = "Ich feuere viele Kugeln";
			serihu_text_st[28] = "Du rennst weg";
			serihu_text_st[29] = "Es ist der beste Tag.";
			serihu_text_st[30] = "Ich habe ein schlechtes Gefühl";
			serihu_text_st[31] = "Eine schlechte Sache wird passieren";
			serihu_text_st[32] = "Ich weiß nicht, was passieren wird";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Stärkung der Waffen");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Gehe zu Titel");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Zum Spiel zurückkehren");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Reaktivieren Sie mit Videowerbung?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("Ja");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("Nein");
			font_change();
		}else if(gengo == 9){
			serihu_text_st[0] = "¡Se acabó la munición! Que?";
			serihu_text_st[1] = "No hay munición";
			serihu_text_st[2] = "Recarga de municiones";
			serihu_text_st[3] = "Encontré algo.";
			serihu_text_st[4] = "Esto es probable que sea utilizable";
			serihu_text_st[5] = "Para aniquilarlos";
			serihu_text_st[6] = "Encontré uno bueno";
			serihu_text_st[7] = "¿Cuántos hay aquí?";
			serihu_text_st[8] = "Estar enojado";
			serihu_text_st[9] = "Detenerlo";
			serihu_text_st[10] = "Es el peor día.";
			serihu_text_st[11] = "No pensé que los muertos caminaran";
			serihu_text_st[12] = "Lo aniquilaré";
			serihu_text_st[13] = "De acuerdo. Todavía sale";
			serihu_text_st[14] = "Yo puedo";
			serihu_text_st[15] = "De acuerdo. Aún mata";
			serihu_text_st[16] = "¿Quieres morir?";
			serihu_text_st[17] = "Aún mata";
			serihu_text_st[18] = "Buena noche";
			serihu_text_st[19] = "Eres débil";
			serihu_text_st[20] = "¿Quién morirá después?";
			serihu_text_st[21] = "Estoy en buena forma";
			serihu_text_st[22] = "Lo siento pero aún puedo pelear";
			serihu_text_st[23] = "Yo quería esto";
			serihu_text_st[24] = "No moriré";
			serihu_text_st[25] = "Comenzaré un contraataque";
			serihu_text_st[26] = "Estaba esperando esto";
			serihu_text_st[27] = "Disparo muchas balas";
			serihu_text_st[28] = "Deberías escapar";
			serihu_text_st[29] = "Es el mejor día";
			serihu_text_st[30] = "Tengo un mal presentimiento";
			serihu_text_st[31] = "Es una situación muy mala";
			serihu_text_st[32] = "No sé lo que sucederá";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Fortalecimiento de armas");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Ir al título");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Regresar al juego");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("¿Revive con anuncios de video?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("sí");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("no");
			font_change();

		}else if(gengo == 10){
			serihu_text_st[0] = "Les munitions sont parties!";
			serihu_text_st[1] = "Il n'y a pas de munitions";
			serihu_text_st[2] = "Recharge de munitions";
			serihu_text_st[3] = "J'ai trouvé quelque chose.";
			serihu_text_st[4] = "Ceci est susceptible d'être utilisable";
			serihu_text_st[5] = "Je peux les anéantir";
			serihu_text_st[6] = "J'ai trouvé un bon";
			serihu_text_st[7] = "Combien y en a-t-il?";
			serihu_text_st[8] = "Dammit";
			serihu_text_st[9] = "Arrête ça.";
			serihu_text_st[10] = "C'est le pire jour.";
			serihu_text_st[11] = "Je n'ai jamais pensé que les morts marchent.";
			serihu_text_st[12] = "J'annihile";
			serihu_text_st[13] = "Ok. Il sort toujours";
			serihu_text_st[14] = "Je peux le faire";
			serihu_text_st[15] = "Ok. Toujours tuer";
			serihu_text_st[16] = "Veux-tu mourir?";
			serihu_text_st[17] = "Toujours tuer";
			serihu_text_st[18] = "Bonne nuit";
			serihu_text_st[19] = "Tu es faible";
			serihu_text_st[20] = "Qui va mourir ensuite?";
			serihu_text_st[21] = "Je suis en bonne forme";
			serihu_text_st[22] = "Je suis désolé mais je peux encore me battre";
			serihu_text_st[23] = "Je voulais ça";
			serihu_text_st[24] = "Je ne mourrai pas";
			serihu_text_st[25] = "Je vais commencer une contre-attaque";
			serihu_text_st[26] = "J'attendais ça";
			serihu_text_st[27] = "Je tire beaucoup de balles";
			serihu_text_st[28] = "Vous devriez échapper";
			serihu_text_st[29] = "C'est le meilleur jour.";
			serihu_text_st[30] = "J'ai un mauvais pressentiment";
			serihu_text_st[31] = "C'est une très mauvaise situation";
			serihu_text_st[32] = "Je ne sais pas ce qu'il va se passer";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Renforcement des armes");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Aller au titre");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Revenir au jeu");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Ressuscitez-vous avec des publicités vidéo?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("Oui");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("non");
			font_change();


		}else if(gengo == 11){
			serihu_text_st[0] = "الذخيرة ذهب! ؟";
			serihu_text_st[1] = "ليس هناك ذخيرة";
			serihu_text_st[2] = "إعادة ملء الذخائر";
			serihu_text_st[3] = "لقد وجدت شيئا.";
			serihu_text_st[4] = "ومن المرجح أن يكون ذلك قابلا للاستعمال";
			serihu_text_st[5] = "أنا يمكن أن إبادة لهم";
			serihu_text_st[6] = "لقد وجدت جيدة";
			serihu_text_st[7] = "كم هناك؟";
			serihu_text_st[8] = "لعنة";
			serihu_text_st[9] = "توقف الآن.";
			serihu_text_st[10] = "إنه أسوأ يوم.";
			serihu_text_st[11] = "لم أكن أعتقد أن المشي الميت.";
			serihu_text_st[12] = "أنا إبادة";
			serihu_text_st[13] = "حسنا. لا يزال يخرج";
			serihu_text_st[14] = "أستطيع أن أفعل ذلك";
			serihu_text_st[15] = "حسنا. لا يزال يقتل";
			serihu_text_st[16] = "هل تريد أن تموت؟";
			serihu_text_st[17] = "لا يزال يقتل";
			serihu_text_st[18] = "جيد نيغث";
			serihu_text_st[19] = "كنت ضعيفا";
			serihu_text_st[20] = "من سيموت بعد ذلك؟";
			serihu_text_st[21] = "أنا في حالة جيدة";
			serihu_text_st[22] = "أنا آسف ولكن لا يزال بإمكاني قتال";
			serihu_text_st[23] = "أردت هذا";
			serihu_text_st[24] = "لن أموت";
			serihu_text_st[25] = "سأبدأ هجوم مضاد";
			serihu_text_st[26] = "كنت في انتظار هذا";
			serihu_text_st[27] = "أنا إطلاق الكثير من الرصاص";
			serihu_text_st[28] = "يجب عليك الهروب";
			serihu_text_st[29] = "هذا هو أفضل يوم.";
			serihu_text_st[30] = "لدي شعور سيء";
			serihu_text_st[31] = "انها حالة سيئة للغاية";
			serihu_text_st[32] = "أنا لا أعرف ماذا سيحدث";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("سلاح تعزيز");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("انتقل إلى العنوان");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("يعود الى اللعبة");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("هل تنعش مع إعلانات الفيديو؟");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("نعم فعلا");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("لا");
			font_change();
		}else if(gengo == 12){
			serihu_text_st[0] = "Le munizioni sono sparite! ?";
			serihu_text_st[1] = "Non ci sono munizioni";
			serihu_text_st[2] = "Ricarica le munizioni";
			serihu_text_st[3] = "Ho trovato qualcosa.";
			serihu_text_st[4] = "È probabile che sia utilizzabile";
			serihu_text_st[5] = "Posso annientarli";
			serihu_text_st[6] = "Ne ho trovato uno buono";
			serihu_text_st[7] = "Quanti ci sono?";
			serihu_text_st[8] = "accidenti";
			serihu_text_st[9] = "Smettila.";
			serihu_text_st[10] = "È il giorno peggiore.";
			serihu_text_st[11] = "Non ho mai pensato che il morto camminasse.";
			serihu_text_st[12] = "Annullo";
			serihu_text_st[13] = "Va bene. Esce ancora";
			serihu_text_st[14] = "Posso farlo";
			serihu_text_st[15] = "Va bene. Uccidi ancora";
			serihu_text_st[16] = "Vuoi morire?";
			serihu_text_st[17] = "Uccidi ancora";
			serihu_text_st[18] = "Buona notte";
			serihu_text_st[19] = "Sei debole";
			serihu_text_st[20] = "Chi morirà dopo?";
			serihu_text_st[21] = "Sono in buona forma";
			serihu_text_st[22] = "Mi dispiace ma posso ancora combattere";
			serihu_text_st[23] = "Volevo questo";
			serihu_text_st[24] = "Non morirò";
			serihu_text_st[25] = "Inizierò un contrattacco";
			serihu_text_st[26] = "Stavo aspettando questo";
			serihu_text_st[27] = "Sparo un sacco di proiettili";
			serihu_text_st[28] = "Dovresti scappare";
			serihu_text_st[29] = "È il miglior giorno";
			serihu_text_st[30] = "Ho una brutta sensazione";
			serihu_text_st[31] = "È una situazione molto brutta";
			serihu_text_st[32] = "Non so cosa succederà";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Rafforzamento dell'arma");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Vai al titolo");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Tornare al gioco");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Rianimi con le pubblicità video?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("sì");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("no");
			font_change();


		}else if(gengo == 13){
			serihu_text_st[0] = "Amunisi hilang! Apa?";
			serihu_text_st[1] = "Tidak ada amunisi";
			serihu_text_st[2] = "Isi ulang amunisi";
			serihu_text_st[3] = "Saya menemukan sesuatu";
			serihu_text_st[4] = "Hal ini mungkin bisa digunakan";
			serihu_text_st[5] = "Aku bisa memusnahkan mereka";
			serihu_text_st[6] = "Saya menemukan yang bagus";
			serihu_text_st[7] = "Berapa jumlahnya?";
			serihu_text_st[8] = "Sialan";
			serihu_text_st[9] = "Hentikan itu";
			serihu_text_st[10] = "Ini hari terburuk.";
			serihu_text_st[11] = "Saya tidak pernah berpikir bahwa jalannya yang sudah mati.";
			serihu_text_st[12] = "Aku memusnahkan";
			serihu_text_st[13] = "Baiklah Masih keluar";
			serihu_text_st[14] = "Aku bisa melakukannya";
			serihu_text_st[15] = "Baiklah Masih membunuh";
			serihu_text_st[16] = "Apakah kamu ingin mati?";
			serihu_text_st[17] = "Masih membunuh";
			serihu_text_st[18] = "Bagus nigth";
			serihu_text_st[19] = "Kamu lemah";
			serihu_text_st[20] = "Siapa yang akan mati selanjutnya?";
			serihu_text_st[21] = "Saya dalam keadaan baik";
			serihu_text_st[22] = "Saya minta maaf tapi saya masih bisa bertarung";
			serihu_text_st[23] = "Aku menginginkan ini";
			serihu_text_st[24] = "Aku tidak akan mati";
			serihu_text_st[25] = "Saya akan memulai serangan balik";
			serihu_text_st[26] = "Aku sedang menunggu ini";
			serihu_text_st[27] = "Aku menembakkan banyak peluru";
			serihu_text_st[28] = "Kamu harus melarikan diri";
			serihu_text_st[29] = "Ini adalah hari terbaik.";
			serihu_text_st[30] = "Aku punya firasat buruk";
			serihu_text_st[31] = "Ini adalah situasi yang sangat buruk";
			serihu_text_st[32] = "Saya tidak tahu apa yang akan terjadi";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Memperkuat Senjata");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Pergi ke Judul");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Kembali ke permainan");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Apakah Anda menghidupkan kembali dengan iklan video?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("iya nih");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("tidak");
			font_change();

		}else if(gengo == 14){
			serihu_text_st[0] = "กระสุนหายไปแล้ว! ?";
			serihu_text_st[1] = "ไม่มีกระสุนปืน";
			serihu_text_st[2] = "เติมกระสุน";
			serihu_text_st[3] = "ฉันพบบางสิ่งบางอย่าง";
			serihu_text_st[4] = "นี้น่าจะใช้งานได้";
			serihu_text_st[5] = "ฉันสามารถทำลายพวกเขาได้";
			serihu_text_st[6] = "ฉันพบว่าดี";
			serihu_text_st[7] = "มีกี่คน?";
			serihu_text_st[8] = "แช่ง";
			serihu_text_st[9] = "หยุดมัน";
			serihu_text_st[10] = "เป็นวันที่เลวร้ายที่สุด";
			serihu_text_st[11] = "ฉันไม่เคยคิดว่าการเดินตาย";
			serihu_text_st[12] = "ฉันทำลายล้าง";
			serihu_text_st[13] = "ถูก มันยังคงออกมา";
			serihu_text_st[14] = "ฉันสามารถทำมันได้";
			serihu_text_st[15] = "ถูก ยังคงฆ่า";
			serihu_text_st[16] = "คุณต้องการที่จะตาย?";
			serihu_text_st[17] = "ยังคงฆ่า";
			serihu_text_st[18] = "ดีมาก";
			serihu_text_st[19] = "คุณอ่อนแอ";
			serihu_text_st[20] = "ใครจะตายต่อไป?";
			serihu_text_st[21] = "ฉันอยู่ในสภาพดี";
			serihu_text_st[22] = "ฉันขอโทษ แต่ฉันยังสามารถต่อสู้ได้";
			serihu_text_st[23] = "ฉันต้องการสิ่งนี้";
			serihu_text_st[24] = "ฉันจะไม่ตาย";
			serihu_text_st[25] = "ฉันจะเริ่มตีโต้";
			serihu_text_st[26] = "ฉันรออยู่";
			serihu_text_st[27] = "ฉันยิงกระสุนจำนวนมาก";
			serihu_text_st[28] = "คุณควรจะหลบหนี";
			serihu_text_st[29] = "เป็นวันที่ดีที่สุด";
			serihu_text_st[30] = "ฉันรู้สึกแย่";
			serihu_text_st[31] = "สถานการณ์เลวร้ายมาก";
			serihu_text_st[32] = "ฉันไม่รู้ว่าจะเกิดอะไรขึ้น";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("การเสริมกำลังอาวุธ");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("ไปที่ Title");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("กลับไปที่เกม");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("คุณฟื้นด้วยโฆษณาวิดีโอหรือไม่");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("ใช่");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("ไม่");
			font_change();

		}else if(gengo == 15){
			serihu_text_st[0] = "Đạn dược đã biến mất! Cái gì?";
			serihu_text_st[1] = "Không có đạn";
			serihu_text_st[2] = "Đạn dược bổ sung";
			serihu_text_st[3] = "Tôi tìm thấy một cái gì đó.";
			serihu_text_st[4] = "Điều này có thể được sử dụng được";
			serihu_text_st[5] = "Tôi có thể tiêu diệt chúng";
			serihu_text_st[6] = "Tôi tìm thấy một cái tốt";
			serihu_text_st[7] = "Có bao nhiêu người ở đó?";
			serihu_text_st[8] = "Dammit";
			serihu_text_st[9] = "Dừng lại.";
			serihu_text_st[10] = "Đó là ngày tồi tệ nhất.";
			serihu_text_st[11] = "Tôi không bao giờ nghĩ rằng đi bộ chết.";
			serihu_text_st[12] = "Tôi huỷ diệt";
			serihu_text_st[13] = "Được rồi. Nó vẫn xuất hiện";
			serihu_text_st[14] = "Tôi có thể làm điều đó";
			serihu_text_st[15] = "Được rồi. Vẫn giết";
			serihu_text_st[16] = "Bạn có muốn chết không?";
			serihu_text_st[17] = "Vẫn giết";
			serihu_text_st[18] = "Tốt nigth";
			serihu_text_st[19] = "Bạn yếu";
			serihu_text_st[20] = "Ai sẽ chết sau đó?";
			serihu_text_st[21] = "Tôi có hình dạng tốt";
			serihu_text_st[22] = "Tôi xin lỗi nhưng tôi vẫn có thể chiến đấu";
			serihu_text_st[23] = "Tôi muốn điều này";
			serihu_text_st[24] = "Tôi sẽ không chết";
			serihu_text_st[25] = "Tôi sẽ bắt đầu một cuộc phản công";
			serihu_text_st[26] = "Tôi đã chờ đợi điều này";
			serihu_text_st[27] = "Tôi bắn rất nhiều viên đạn";
			serihu_text_st[28] = "Bạn nên trốn thoát";
			serihu_text_st[29] = "Đây là ngày tốt nhất.";
			serihu_text_st[30] = "Tôi có một cảm giác xấu";
			serihu_text_st[31] = "Đó là một tình huống rất xấu";
			serihu_text_st[32] = "Tôi không biết điều gì sẽ xảy ra";

			GameObject.Find("buki_kyouka_text").GetComponent<Text>().text = ("Tăng cường Vũ khí");
			GameObject.Find("gototitle_txt").GetComponent<Text>().text = ("Chuyển đến Tiêu đề");
			GameObject.Find("returngame_txt").GetComponent<Text>().text = ("Trở lại với trò chơi");
			GameObject.Find("gameover_txt").GetComponent<Text>().text = ("Bạn có hồi sinh với quảng cáo video?");
			GameObject.Find("gameover_yes_txt").GetComponent<Text>().text = ("Vâng");
			GameObject.Find("gameover_no_txt").GetComponent<Text>().text = ("Không");
			font_change();
		}

	}

	/// <summary>
	/// Shows speech line i for 3 s. Cancelling the pending clear first gives a newer line its full
	/// 3 s instead of letting the previous timer erase it. This class uses indices 7–21 and 30–32,
	/// and i must be below 33.
	/// </summary>
	public void serihu_text_show(int i){
		serihu_text.text = serihu_text_st[i];
		CancelInvoke("serihu_text_derete");
		Invoke ("serihu_text_derete",3.0f);
	}

	private void serihu_text_derete(){
		serihu_text.text = string.Empty;
	}


	/// <summary>
	/// Applies the built-in Arial.ttf to the speech text and the six labels. Each Find must
	/// succeed, so these objects need to be active when this runs.
	/// </summary>
	private void font_change(){
		GameObject.Find ("serihu_text").GetComponent<Text> ().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("buki_kyouka_text").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("gototitle_txt").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("returngame_txt").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("gameover_txt").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("gameover_yes_txt").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		GameObject.Find("gameover_no_txt").GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;


	}

}
