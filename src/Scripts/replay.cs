/*
 * Handles the replay button after a game over. It resets the static weapon and player state for a
 * new run and submits the player's entry to the online score class when it ranked. It then clears
 * the shared ranking data and loads the offline_score scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using NCMB;

public class replay : MonoBehaviour {
	/// <summary>
	/// Set to true as soon as a save has been started; it does not wait for the save's result.
	/// </summary>
	public static bool online_kakikomi = false;
	int my_scores;
	string my_names;
	int my_waves;
	string my_pass;
	static NCMBCallback jb;
	public void Replay_click(){
		online_kakikomi = false;
		player_controll.wave_start = false;
		player_controll.ak47_shoji = false;
		player_controll.juu_soubi_now = 1;
		player_controll.shotgun_shoji = false;
		player_controll.zoom_num = 1.0f;
		player_controll.player_hp = 1f;
		gun_hassya.dangan_max = 20;
		gun_hassya.dangan_max_in = 6;
		gun_hassya.dangan_now_in=6;
		gun_hassya_ak.dangan_max = 60;
		gun_hassya_ak.dangan_max_in = 30;
		gun_hassya_ak.dangan_now_in=30;
		gun_hassya_shotgun.dangan_max = 8;
		gun_hassya_shotgun.dangan_max_in = 4;
		gun_hassya_shotgun.dangan_now_in=4;
		gun_hassya.reload_now = false;
		gun_hassya_ak.reload_now = false;
		gun_hassya_shotgun.reload_now = false;
		gun_hassya.rivolver_teki_down_int = 0;
		gun_hassya.rivolver_shinka_bool = false;
		gun_hassya_ak.ak_teki_down_int = 0;
		gun_hassya_ak.ak_shinka_bool = false;
		gun_hassya_shotgun.shotgun_teki_down_int = 0;
		gun_hassya_shotgun.shotgun_shinka_bool = false;
		// Only indices below 1000 are submitted. An empty name shows a prompt and returns before
		// the scene change, so the button can be pressed again.
		if (NCMBSettings.rankin < 1000) {
			if (GameObject.Find ("inputname").GetComponent<Text> ().text.ToString() == string.Empty) {
				GameObject.Find ("erorrmsg").GetComponent<Text> ().text = "Input Your name";
				return;
			}
			my_names = GameObject.Find ("inputname").GetComponent<Text> ().text.ToString ();
			my_scores = NCMBSettings.scores [NCMBSettings.rankin];
			my_waves = NCMBSettings.waves [NCMBSettings.rankin];
			my_pass = PlayerPrefs.GetString ("player_id");
			NCMBObject obj = new NCMBObject ("score");
			obj.Add ("name", my_names);
			obj.Add ("score", my_scores);
			obj.Add ("wave", my_waves);
			obj.Add ("pass", my_pass);
			// The save runs asynchronously and only logs its outcome; the scene change below does
			// not wait for it.
			obj.SaveAsync ((NCMBException e) => {
				if (e != null) {
					Debug.Log ("ERORR");
				}
				else{
					Debug.Log ("OK");
				}
			});
			online_kakikomi = true;
			PlayerPrefs.SetString ("ranking_input_name", my_names);
			PlayerPrefs.Save ();
		}
		NCMBSettings.names = null;
		NCMBSettings.scores = null;
		NCMBSettings.waves = null;
		NCMBSettings.page_count = 0;
		player_controll.game_over_bool = false;
		// 9999 is above 1000, so the ranking screen hides every highlight until a new index is
		// set.
		NCMBSettings.rankin = 9999;
		NCMBSettings.kako_rankin_num = 9999;
		SceneManager.LoadScene ("offline_score");
	}
}
