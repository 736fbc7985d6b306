/*
 * Runs the title screen's buttons by switching which children of the "Canvas", "present_canvas",
 * "option_canvas" and "sousa_canvas" objects are active, loading scenes, and moving settings
 * between UI controls, the static fields of open_setting and PlayerPrefs. option_btn and
 * sousa_henkou_back copy open_setting into sliders and toggles, and option_end_btn and
 * sousa_henkou_btn copy them back and save. The static slider and text references are captured
 * when the options panel is shown, and the slider callbacks aim_henkou and kaizoudo do nothing
 * until aim_junbi_ok has been set. A control-layout editor stores each on-screen control position
 * as an x/y float pair in PlayerPrefs: sousa_henkou_btn loads the pairs, sousa_henkou_back saves
 * them and reset_btn_haithi overwrites them with fixed defaults.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class title_btn : MonoBehaviour
{
	/// <summary>
	/// Static references shared by every instance of this component. option_btn and
	/// sousa_henkou_back assign them after the option controls are activated, and the slider
	/// callbacks read them.
	/// </summary>
	public static Slider aim_slider = null;
	public static Text aim_num = null;
	/// <summary>
	/// Gate for aim_henkou and kaizoudo. It is set true only after the slider and text references
	/// above have been assigned, so earlier callbacks skip their work instead of using null
	/// references.
	/// </summary>
	public static bool aim_junbi_ok = false;
	/// <summary>
	/// Set just before the "gameover" scene loads. Because it is static, the value survives the
	/// scene change.
	/// </summary>
	public static bool score_show_only = false;
	public static Slider kaizoudo_slider = null;
	public static Text kaizoudo_num = null;


	/// <summary>
	/// Leaves the title display for the main menu. The review prompt is counted here: while
	/// "review_zumi" is 0 (GetInt returns 0 for a missing key), each press adds one to
	/// "game_play_int". Presses one to four show an interstitial ad, and from the fifth (count 5
	/// &gt; 4) the review panel replaces the ad. Once "review_zumi" is nonzero, the counter is left
	/// alone and the ad is always shown.
	/// </summary>
	public void start_btn(){
		SoundManager.Instance.PlaySE (0);

	// GameObject.Find only returns active objects, so these title objects must still be active
	// here. Otherwise Find returns null and the SetActive call throws.
	GameObject.Find ("zzw_title").SetActive (false);
	GameObject.Find ("zzw_title2").SetActive (false);

		GameObject.Find("Button").SetActive(false);
		// Transform.Find also reaches inactive children, which GameObject.Find cannot. Hidden menu
		// items are therefore looked up through their active parent canvas.
		GameObject.Find("Canvas").transform.Find("gamestart").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("skill_setting_btn").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("option_setting").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("ranking_btn").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("langage").gameObject.SetActive(true);
		// present_check is called each time the menu is reshown, here and in option_end_btn,
		// before the remaining present_canvas buttons are turned on.
		GameObject.Find("present_canvas").GetComponent<title_present>().present_check();
		GameObject.Find("present_canvas").transform.Find("ps_btn").gameObject.SetActive(true);
		GameObject.Find("present_canvas").transform.Find("share_btn").gameObject.SetActive(true);
		GameObject.Find("present_canvas").transform.Find("help_btn").gameObject.SetActive(true);

		if (PlayerPrefs.GetInt("review_zumi") == 0){
		int game_play_int = PlayerPrefs.GetInt("game_play_int");
		game_play_int = game_play_int + 1;
		PlayerPrefs.SetInt("game_play_int",game_play_int);
		PlayerPrefs.Save();
			if(game_play_int > 4){
				GameObject.Find("Canvas").transform.Find ("review_panel").gameObject.SetActive (true);
				GameObject.Find("Canvas").transform.Find ("review_txt").gameObject.SetActive (true);
				GameObject.Find("Canvas").transform.Find ("review_yes").gameObject.SetActive (true);
				GameObject.Find("Canvas").transform.Find ("review_no").gameObject.SetActive (true);
			}else{
				GameObject.Find("admob").GetComponent<admob>().admob_inter_show ();
			}
		}else{
			GameObject.Find("admob").GetComponent<admob>().admob_inter_show ();
		}
	}


	/// <summary>
	/// Stops the background music before switching to the "loading" scene.
	/// </summary>
	public void start_game(){
		SoundManager.Instance.PlaySE (0);
			SoundManager.Instance.StopBGM ();
			SceneManager.LoadScene("loading");
	}

	public void skill_setting(){
		SoundManager.Instance.PlaySE (0);
			SceneManager.LoadScene("skill");

	}
	/// <summary>
	/// Raises score_show_only before loading "gameover", so that scene is entered in score-display
	/// mode rather than after a play.
	/// </summary>
	public void score_show_btn(){
		SoundManager.Instance.PlaySE (0);
		score_show_only = true;
		SceneManager.LoadScene("gameover");

	}

	/// <summary>
	/// Hides the menu and the present items, then shows the option panel and fills its controls
	/// from open_setting.
	/// </summary>
	public void option_btn(){
		SoundManager.Instance.PlaySE (0);
		GameObject.Find("Canvas").transform.Find("gamestart").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("skill_setting_btn").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("option_setting").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("ranking_btn").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("present").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("present_gray").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("present_ok").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("ps_btn").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("share_btn").gameObject.SetActive(false);
		GameObject.Find("present_canvas").transform.Find("help_btn").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("langage").gameObject.SetActive(false);
	
		GameObject.Find("option_canvas").transform.Find ("aim_set").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("voice_set").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("kaizoudo").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("aim_sousa").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("back_title").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("option_back").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("sousa_henkou_btn").gameObject.SetActive(true);

		// This must come after the activations above. GameObject.Find cannot see "aim_Slider" and
		// the other controls while they are inactive.
		aim_slider = GameObject.Find("aim_Slider").GetComponent<Slider>();
		aim_slider.value = open_setting.aim_kando;
		aim_num = GameObject.Find ("aim_num").GetComponent<Text>();
		aim_num.text = open_setting.aim_kando.ToString ();

		kaizoudo_slider = GameObject.Find("kaizoudo_Slider").GetComponent<Slider>();
		kaizoudo_num = GameObject.Find ("kaizoudo_num").GetComponent<Text>();
		// Maps the stored width to the slider's three positions: 854 gives 1/LOW, 1280 gives
		// 2/MEDIUM, and any other value, including 1920 or an unexpected number, gives 3/HIGH.
		if (open_setting.kaizoudo == 854) {
			kaizoudo_slider.value = 1;
			kaizoudo_num.text ="LOW";
		} else if (open_setting.kaizoudo == 1280) {
			kaizoudo_slider.value = 2;
			kaizoudo_num.text ="MEDIUM";
		} else {
			kaizoudo_slider.value = 3;
			kaizoudo_num.text ="HIGH";
		}
		


		// Set only after all four references are assigned, which lets the slider callbacks start
		// updating labels.
		aim_junbi_ok = true;

		// Only a stored 1 turns the voice toggle on, and any other value leaves it off.
		if (open_setting.voice_on == 1) {
			GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn = true;
		} else {
			GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn = false;
		}

		// The two aim toggles mirror each other: a value of 0 checks the first one, and any other
		// value checks the second.
		if (open_setting.aim_sousa == 0) {
			GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn = true;
			GameObject.Find ("aim_sousa_button2").GetComponent<Toggle> ().isOn = false;
		} else {
			GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn = false;
			GameObject.Find ("aim_sousa_button2").GetComponent<Toggle> ().isOn = true;
		}


	}

	/// <summary>
	/// Saves the option panel to open_setting and PlayerPrefs, then returns to the main menu. The
	/// sensitivity is cast to int, so a fractional slider value such as 7.8 is stored as 7. The
	/// first aim toggle being on maps to aim_sousa 0, and otherwise to 1. A single Save flushes all
	/// of the keys.
	/// </summary>
	public void option_end_btn(){
		SoundManager.Instance.PlaySE (0);
		PlayerPrefs.SetInt ("aim_kando", (int)(aim_slider.value));	
		open_setting.aim_kando = (int)(aim_slider.value);
		if (GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn) {
			PlayerPrefs.SetInt ("voice_on", 1);
			open_setting.voice_on = 1;
		} else {
			PlayerPrefs.SetInt ("voice_on", 0);
			open_setting.voice_on = 0;
		}

		// open_setting.kaizoudo has already been changed live by the kaizoudo callback, so this
		// line only persists it.
		PlayerPrefs.SetInt ("kaizoudo", open_setting.kaizoudo);


		if (GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn) {
			PlayerPrefs.SetInt ("aim_sousa", 0);
			open_setting.aim_sousa = 0;
		} else {
			PlayerPrefs.SetInt ("aim_sousa", 1);
			open_setting.aim_sousa = 1;
		}
		PlayerPrefs.Save ();

		GameObject.Find("Canvas").transform.Find("gamestart").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("skill_setting_btn").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("option_setting").gameObject.SetActive(true);
		GameObject.Find("Canvas").transform.Find("ranking_btn").gameObject.SetActive(true);

		GameObject.Find("option_canvas").transform.Find ("aim_set").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("voice_set").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("kaizoudo").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("aim_sousa").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("back_title").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("option_back").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("sousa_henkou_btn").gameObject.SetActive(false);

		GameObject.Find("present_canvas").GetComponent<title_present>().present_check();
		GameObject.Find("present_canvas").transform.Find("ps_btn").gameObject.SetActive(true);
		GameObject.Find("present_canvas").transform.Find("share_btn").gameObject.SetActive(true);
		GameObject.Find("present_canvas").transform.Find("help_btn").gameObject.SetActive(true);
			GameObject.Find("Canvas").transform.Find("langage").gameObject.SetActive(true);
	}

	/// <summary>
	/// Slider callback that copies the current sensitivity into its label while the option
	/// references are ready.
	/// </summary>
	public void aim_henkou(){
		Debug.Log (aim_junbi_ok);
		if (aim_junbi_ok) {
			aim_num.text = aim_slider.value.ToString ();
		}

	}
	/// <summary>
	/// Slider callback that applies the resolution choice to open_setting at once but does not
	/// write PlayerPrefs. Position 1 gives 854/LOW and 2 gives 1280/MEDIUM. Any other value,
	/// including 3, gives 1920/HIGH, so after this runs the stored width always matches one of the
	/// three labels.
	/// </summary>
	public void kaizoudo(){

		if (aim_junbi_ok) {
			if (kaizoudo_slider.value == 1) {
				open_setting.kaizoudo = 854;
				kaizoudo_num.text ="LOW";
			} else if (kaizoudo_slider.value == 2) {
				open_setting.kaizoudo = 1280;
				kaizoudo_num.text ="MEDIUM";
			} else {
				open_setting.kaizoudo = 1920;
				kaizoudo_num.text ="HIGH";
			}
		}

	}

	/// <summary>
	/// Saves the option settings the same way option_end_btn does, then swaps the option panel for
	/// the control-layout editor. Each control is placed from its saved x/y pair. GetFloat returns
	/// 0 for a missing key, so a control whose position was never saved sits at its parent's
	/// origin.
	/// </summary>
	public void sousa_henkou_btn(){
		SoundManager.Instance.PlaySE (0);
		PlayerPrefs.SetInt ("aim_kando", (int)(aim_slider.value));	
		open_setting.aim_kando = (int)(aim_slider.value);
		if (GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn) {
			PlayerPrefs.SetInt ("voice_on", 1);
			open_setting.voice_on = 1;
		} else {
			PlayerPrefs.SetInt ("voice_on", 0);
			open_setting.voice_on = 0;
		}

		PlayerPrefs.SetInt ("kaizoudo", open_setting.kaizoudo);

		if (GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn) {
			PlayerPrefs.SetInt ("aim_sousa", 0);
			open_setting.aim_sousa = 0;
		} else {
			PlayerPrefs.SetInt ("aim_sousa", 1);
			open_setting.aim_sousa = 1;
		}

		PlayerPrefs.Save ();

		GameObject.Find("option_canvas").transform.Find ("aim_set").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("voice_set").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("kaizoudo").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("aim_sousa").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("back_title").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("sousa_henkou_btn").gameObject.SetActive(false);
		GameObject.Find("option_canvas").transform.Find ("option_back").gameObject.SetActive(false);

		// These are activated before the GameObject.Find lookups below, which only see active
		// objects.
		GameObject.Find("sousa_canvas").transform.Find ("controller").gameObject.SetActive(true);
		GameObject.Find("sousa_canvas").transform.Find ("MobileSingleStickControl").gameObject.SetActive(true);

		GameObject.Find("fire_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("hassya_btn_x"),PlayerPrefs.GetFloat("hassya_btn_y"),0);
		GameObject.Find("syuryuudan_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("syuryuudan_btn_x"),PlayerPrefs.GetFloat("syuryuudan_btn_y"),0);
		GameObject.Find("reload_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("reload_btn_x"),PlayerPrefs.GetFloat("reload_btn_y"),0);
		GameObject.Find("kaihi_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("kaihi_btn_x"),PlayerPrefs.GetFloat("kaihi_btn_y"),0);
		GameObject.Find("zoom_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("zoom_btn_x"),PlayerPrefs.GetFloat("zoom_btn_y"),0);
		GameObject.Find("MobileJoystick").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("joystick_btn_x"),PlayerPrefs.GetFloat("joystick_btn_y"),0);
		// Reads the aim_sousa value just saved above. Only mode 0 shows the left and right buttons
		// and restores their saved positions.
		if (PlayerPrefs.GetInt ("aim_sousa") == 1) {
			GameObject.Find("sousa_canvas").transform.Find ("left_show_btn").gameObject.SetActive(false);
			GameObject.Find("sousa_canvas").transform.Find ("right_show_btn").gameObject.SetActive(false);
		} else {
			GameObject.Find("sousa_canvas").transform.Find ("left_show_btn").gameObject.SetActive(true);
			GameObject.Find("sousa_canvas").transform.Find ("right_show_btn").gameObject.SetActive(true);
			GameObject.Find("left_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("hidari_btn_x"),PlayerPrefs.GetFloat("hidari_btn_y"),0);
			GameObject.Find("right_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("migi_btn_x"),PlayerPrefs.GetFloat("migi_btn_y"),0);
		}

	}
	/// <summary>
	/// Leaves the layout editor. It writes each control's current local position to the same keys
	/// that sousa_henkou_btn and reset_btn_haithi use, then rebuilds the option panel as option_btn
	/// does, without touching the main menu.
	/// </summary>
	public void sousa_henkou_back(){

		PlayerPrefs.SetFloat("zoom_btn_x", GameObject.Find ("zoom_btn").transform.localPosition.x);
		PlayerPrefs.SetFloat("zoom_btn_y", GameObject.Find ("zoom_btn").transform.localPosition.y);
		PlayerPrefs.SetFloat("syuryuudan_btn_x", GameObject.Find ("syuryuudan_btn").transform.localPosition.x);
		PlayerPrefs.SetFloat("syuryuudan_btn_y", GameObject.Find ("syuryuudan_btn").transform.localPosition.y);
		PlayerPrefs.SetFloat("joystick_btn_x", GameObject.Find ("MobileJoystick").transform.localPosition.x);
		PlayerPrefs.SetFloat("joystick_btn_y", GameObject.Find ("MobileJoystick").transform.localPosition.y);
		PlayerPrefs.SetFloat("kaihi_btn_x", GameObject.Find ("kaihi_btn").transform.localPosition.x);
		PlayerPrefs.SetFloat("kaihi_btn_y", GameObject.Find ("kaihi_btn").transform.localPosition.y);
		PlayerPrefs.SetFloat("reload_btn_x", GameObject.Find ("reload_show_btn").transform.localPosition.x);
		PlayerPrefs.SetFloat("reload_btn_y", GameObject.Find ("reload_show_btn").transform.localPosition.y);
		PlayerPrefs.SetFloat("hassya_btn_x", GameObject.Find ("fire_show_btn").transform.localPosition.x);
		PlayerPrefs.SetFloat("hassya_btn_y", GameObject.Find ("fire_show_btn").transform.localPosition.y);
		// The left/right pair is saved only in mode 0, the only mode in which they are active. In
		// mode 1, GameObject.Find could not locate them.
		if (PlayerPrefs.GetInt ("aim_sousa") == 0) {
			PlayerPrefs.SetFloat("hidari_btn_x", GameObject.Find ("left_show_btn").transform.localPosition.x);
			PlayerPrefs.SetFloat("hidari_btn_y", GameObject.Find ("left_show_btn").transform.localPosition.y);
			PlayerPrefs.SetFloat("migi_btn_x", GameObject.Find ("right_show_btn").transform.localPosition.x);
			PlayerPrefs.SetFloat("migi_btn_y", GameObject.Find ("right_show_btn").transform.localPosition.y);}
		PlayerPrefs.Save ();


		// Hiding comes after the saving above, because the lookups there need these objects still
		// active.
		GameObject.Find("sousa_canvas").transform.Find ("left_show_btn").gameObject.SetActive(false);
		GameObject.Find("sousa_canvas").transform.Find ("right_show_btn").gameObject.SetActive(false);
		GameObject.Find("sousa_canvas").transform.Find ("controller").gameObject.SetActive(false);
		GameObject.Find("sousa_canvas").transform.Find ("MobileSingleStickControl").gameObject.SetActive(false);

		SoundManager.Instance.PlaySE (0);

		GameObject.Find("option_canvas").transform.Find ("aim_set").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("voice_set").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("kaizoudo").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("aim_sousa").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("back_title").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("option_back").gameObject.SetActive(true);
		GameObject.Find("option_canvas").transform.Find ("sousa_henkou_btn").gameObject.SetActive(true);

		// The references are captured again in the same order as in option_btn: the panel is
		// activated first, then the references are found, and aim_junbi_ok is set last.
		aim_slider = GameObject.Find("aim_Slider").GetComponent<Slider>();
		aim_slider.value = open_setting.aim_kando;
		aim_num = GameObject.Find ("aim_num").GetComponent<Text>();
		aim_num.text =  open_setting.aim_kando.ToString ();

		kaizoudo_slider = GameObject.Find("kaizoudo_Slider").GetComponent<Slider>();
		kaizoudo_num = GameObject.Find ("kaizoudo_num").GetComponent<Text>();
		if (open_setting.kaizoudo == 854) {
			kaizoudo_slider.value = 1;
			kaizoudo_num.text ="LOW";
		} else if (open_setting.kaizoudo == 1280) {
			kaizoudo_slider.value = 2;
			kaizoudo_num.text ="MEDIUM";
		} else {
			kaizoudo_slider.value = 3;
			kaizoudo_num.text ="HIGH";
		}

		aim_junbi_ok = true;

		if (open_setting.voice_on == 1) {
			GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn = true;
		} else {
			GameObject.Find ("voice_onoff").GetComponent<Toggle> ().isOn = false;
		}

		if (open_setting.aim_sousa == 0) {
			GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn = true;
			GameObject.Find ("aim_sousa_button2").GetComponent<Toggle> ().isOn = false;
		} else {
			GameObject.Find ("aim_sousa_button").GetComponent<Toggle> ().isOn = false;
			GameObject.Find ("aim_sousa_button2").GetComponent<Toggle> ().isOn = true;
		}

	}

	/// <summary>
	/// Overwrites every stored control position with fixed defaults and saves them. The left/right
	/// pair is written whatever aim_sousa is, so a later switch to mode 0 finds values already
	/// there.
	/// </summary>
	public void reset_btn_haithi(){
		PlayerPrefs.SetFloat("zoom_btn_x", -335.8f);
		PlayerPrefs.SetFloat("zoom_btn_y", 105.9f);
		PlayerPrefs.SetFloat("syuryuudan_btn_x", -240.1f);
		PlayerPrefs.SetFloat("syuryuudan_btn_y", 111.4f);
		PlayerPrefs.SetFloat("joystick_btn_x", 48f);
		PlayerPrefs.SetFloat("joystick_btn_y", 51f);
		PlayerPrefs.SetFloat("kaihi_btn_x", 248f);
		PlayerPrefs.SetFloat("kaihi_btn_y", 82.7f);
		PlayerPrefs.SetFloat("reload_btn_x", 336f);
		PlayerPrefs.SetFloat("reload_btn_y", 42.5f);
		PlayerPrefs.SetFloat("hassya_btn_x",265.3f);
		PlayerPrefs.SetFloat("hassya_btn_y", -49f);
		PlayerPrefs.SetFloat("hidari_btn_x",210);
		PlayerPrefs.SetFloat("hidari_btn_y", -154f);
		PlayerPrefs.SetFloat("migi_btn_x", 324.6f);
		PlayerPrefs.SetFloat("migi_btn_y", -154f);
		PlayerPrefs.Save ();

		// Positions are read back from PlayerPrefs rather than set from the literals. This reuses
		// the same placement and left/right visibility steps as sousa_henkou_btn.
		GameObject.Find("fire_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("hassya_btn_x"),PlayerPrefs.GetFloat("hassya_btn_y"),0);
		GameObject.Find("syuryuudan_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("syuryuudan_btn_x"),PlayerPrefs.GetFloat("syuryuudan_btn_y"),0);
		GameObject.Find("reload_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("reload_btn_x"),PlayerPrefs.GetFloat("reload_btn_y"),0);
		GameObject.Find("kaihi_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("kaihi_btn_x"),PlayerPrefs.GetFloat("kaihi_btn_y"),0);
		GameObject.Find("zoom_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("zoom_btn_x"),PlayerPrefs.GetFloat("zoom_btn_y"),0);
		GameObject.Find("MobileJoystick").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("joystick_btn_x"),PlayerPrefs.GetFloat("joystick_btn_y"),0);
		if (PlayerPrefs.GetInt ("aim_sousa") == 1) {
			GameObject.Find("sousa_canvas").transform.Find ("left_show_btn").gameObject.SetActive(false);
			GameObject.Find("sousa_canvas").transform.Find ("right_show_btn").gameObject.SetActive(false);
		} else {
			GameObject.Find("sousa_canvas").transform.Find ("left_show_btn").gameObject.SetActive(true);
			GameObject.Find("sousa_canvas").transform.Find ("right_show_btn").gameObject.SetActive(true);
			GameObject.Find("left_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("hidari_btn_x"),PlayerPrefs.GetFloat("hidari_btn_y"),0);
			GameObject.Find("right_show_btn").transform.localPosition = new Vector3(PlayerPrefs.GetFloat("migi_btn_x"),PlayerPrefs.GetFloat("migi_btn_y"),0);
		}

	}

}
