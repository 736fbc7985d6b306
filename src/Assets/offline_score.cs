/*
 * Builds the results screen after a run. It merges the run's score and wave into a five-entry
 * local leaderboard kept in PlayerPrefs, shows the ranks and marks the row the run landed on. On a
 * new first place it replaces the player's earlier best record in the NCMB "score" class. It also
 * asks the server how many records beat the stored past best to show an online rank, localizes
 * three labels, and saves the merged top five back. next_btn_on later resets the run counters and
 * picks the next scene, and a second component localizes one online-ranking label on its own
 * object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using NCMB;


public class offline_score : MonoBehaviour
{
	Text thistime_score_text;
	Text thistime_wave_text;

	/// <summary>
	/// Rows 0 to 4 hold the stored top five and row 5 holds the current run; column 0 is the score
	/// and column 1 the wave reached, and both columns are swapped together so a wave stays with
	/// its score.
	/// </summary>
	int[,] score_list;
	Text[,] score_list_text;

	/// <summary>
	/// Index (0 to 4) where the current run ends up after sorting; the initial 999 stays when the
	/// run never moves up, and any value of 5 or more hides every rank marker.
	/// </summary>
	int rankin = 999;

	/// <summary>
	/// First-place score and wave from before this run is merged, kept so the matching server
	/// record can be found and deleted when a new best replaces it.
	/// </summary>
	int old_best_score;
	int old_best_wave;

	/// <summary>
	/// Three localized labels in the order online ranking title, your-score label and share label,
	/// as font_change applies them; stays null for language codes outside 2 to 15.
	/// </summary>
	string[] honyaku_text;
	
	void Start ()
	{
		score_list = new int[6,2]; 

		// Only rank1_score is checked, so all ten keys are seeded with zeros together on first
		// launch, and the reads below then return zero for empty slots.
		if(!PlayerPrefs.HasKey("rank1_score"))
		{
		PlayerPrefs.SetInt("rank1_score",0);
		PlayerPrefs.SetInt("rank1_wave",0);
		PlayerPrefs.SetInt("rank2_score",0);
		PlayerPrefs.SetInt("rank2_wave",0);
		PlayerPrefs.SetInt("rank3_score",0);
		PlayerPrefs.SetInt("rank3_wave",0);
		PlayerPrefs.SetInt("rank4_score",0);
		PlayerPrefs.SetInt("rank4_wave",0);
		PlayerPrefs.SetInt("rank5_score",0);
		PlayerPrefs.SetInt("rank5_wave",0);
		PlayerPrefs.Save();
		}


		score_list[0,0] = PlayerPrefs.GetInt("rank1_score");
		score_list[0,1] = PlayerPrefs.GetInt("rank1_wave");
		old_best_score = PlayerPrefs.GetInt("rank1_score");
		old_best_wave = PlayerPrefs.GetInt("rank1_wave");
		score_list[1,0] = PlayerPrefs.GetInt("rank2_score");
		score_list[1,1] = PlayerPrefs.GetInt("rank2_wave");
		score_list[2,0] = PlayerPrefs.GetInt("rank3_score");
		score_list[2,1] = PlayerPrefs.GetInt("rank3_wave");
		score_list[3,0] = PlayerPrefs.GetInt("rank4_score");
		score_list[3,1] = PlayerPrefs.GetInt("rank4_wave");
		score_list[4,0] = PlayerPrefs.GetInt("rank5_score");
		score_list[4,1] = PlayerPrefs.GetInt("rank5_wave");

		// The current run is appended as a sixth row so the sort below can move it into place.
		score_list[5,0] = player_controll.score;
		score_list[5,1] = player_controll.wave_count;

		// Must run before the online ranking objects can be deactivated further down, because
		// font_change finds them with GameObject.Find, which does not return inactive objects.
		honyaku_text_show ();

		//score_listを降順に並べ替えて、その際にthistimeが何番目にあるか
		//判定する。
		for (int i=1 ; i < 6 ; i++)
		{
		// Bubble sort, descending by score: each pass walks from the bottom row up, so a larger
		// value rises one row per comparison. Swaps happen only when the upper score is strictly
		// smaller, so on a tie the stored entry stays above the run.
		for (int j=5 ; j >= i ; j--)
		{
		if (score_list[j-1,0] < score_list[j,0])
		{
		int temp = score_list[j-1,0];
		score_list[j-1,0] = score_list[j,0];
		score_list[j,0] = temp;
		int temp_wave = score_list[j-1,1];
		score_list[j-1,1] = score_list[j,1];
		score_list[j,1] = temp_wave;
		// rankin follows the value equal to this run's score as it rises. Example: stored 500,
		// 300, 200, 100, 50 and a run of 250 swap at j=5, 4 and 3, leaving rankin at 2, the third
		// row; a run of 50 or less never swaps and rankin stays 999.
		if(score_list[j-1,0] == player_controll.score)
		{
		rankin =j-1;
		}
		}
		}
		}

		// Each GameObject.Find here needs the named Text object active in the scene; a missing one
		// returns null and the GetComponent call then throws.
		thistime_score_text = GameObject.Find("this_score").GetComponent<Text>();
		thistime_score_text.text = (player_controll.score).ToString();
		thistime_wave_text = GameObject.Find("this_wave").GetComponent<Text>();
		thistime_wave_text.text = ((player_controll.wave_count).ToString())+"wave";

		// Only the top five rows are shown; row 5, the entry pushed out by the sort, is never
		// displayed or saved.
		score_list_text = new Text[5,2];
		score_list_text[0,0] = GameObject.Find("1st_score").GetComponent<Text>();
		score_list_text[0,0].text = (score_list[0,0]).ToString();
		score_list_text[0,1] = GameObject.Find("1st_wave").GetComponent<Text>();
		score_list_text[0,1].text = ((score_list[0,1]).ToString())+"wave";
		score_list_text[1,0] = GameObject.Find("2st_score").GetComponent<Text>();
		score_list_text[1,0].text = score_list[1,0].ToString();
		score_list_text[1,1] = GameObject.Find("2st_wave").GetComponent<Text>();
		score_list_text[1,1].text = (score_list[1,1].ToString())+"wave";
		score_list_text[2,0] = GameObject.Find("3st_score").GetComponent<Text>();
		score_list_text[2,0].text = score_list[2,0].ToString();
		score_list_text[2,1] = GameObject.Find("3st_wave").GetComponent<Text>();
		score_list_text[2,1].text = (score_list[2,1].ToString())+"wave";
		score_list_text[3,0] = GameObject.Find("4st_score").GetComponent<Text>();
		score_list_text[3,0].text = score_list[3,0].ToString();
		score_list_text[3,1] = GameObject.Find("4st_wave").GetComponent<Text>();
		score_list_text[3,1].text = (score_list[3,1].ToString())+"wave";
		score_list_text[4,0] = GameObject.Find("5st_score").GetComponent<Text>();
		score_list_text[4,0].text = score_list[4,0].ToString();
		score_list_text[4,1] = GameObject.Find("5st_wave").GetComponent<Text>();
		score_list_text[4,1].text = (score_list[4,1].ToString())+"wave";


		// One marker stays visible: each branch hides the four rankinN objects other than
		// rankin+1, so rankin 0 keeps rankin1.
		if(rankin<5)
			{
		// rankin 0 means the run's score is strictly above the old first place, so the new record
		// cannot match the old_best_score query used for deletion.
		if(rankin == 0)
			{
				GameObject.Find("rankin2").SetActive(false);
				GameObject.Find("rankin3").SetActive(false);
				GameObject.Find("rankin4").SetActive(false);
				GameObject.Find("rankin5").SetActive(false);

			//NCMBIDの取得
			if(!replay.online_kakikomi)
			{
			// Server writes are skipped when replay.online_kakikomi is true; the player_id stored
			// in PlayerPrefs goes into the pass field and is how this player's own records are
			// matched.
			string player_id = PlayerPrefs.GetString("player_id");

			// ranking_syokai is set to 1 after the first upload below, so deletion is only tried
			// once an earlier record may exist.
			if(PlayerPrefs.GetInt("ranking_syokai") == 1)
			{
			//同じユーザーで同じスコアのレコードを削除
			NCMBQuery<NCMBObject> query;
			query = new NCMBQuery<NCMBObject>("score");
			query.WhereEqualTo("score",old_best_score);
			query.WhereEqualTo("wave",old_best_wave);
			query.WhereEqualTo("pass",player_id);
			// The query and each DeleteAsync finish in callbacks, and the SaveAsync below is not
			// chained after them, so this code does not fix which of delete and save completes
			// first; errors are only logged.
			query.FindAsync ((List<NCMBObject> objList ,NCMBException e) =>{
				if (e != null) {
					//エラー処理
					Debug.Log("ヒットせず");
				} else {
					//成功時の処理
					foreach(NCMBObject obj in objList){
					Debug.Log("objectId:" + obj.ObjectId);
					//削除処理を実行
					obj.DeleteAsync((NCMBException eq)=>{
						if(eq != null){
							Debug.Log("消せなかった");
							//エラー処理
						}
						else
						{
							Debug.Log("消した");
						}
					});
					}
				}
			});
			}

			//最新のベストスコアをDBに保存
			NCMBObject score_obj = new NCMBObject("score");
			// name is always "unknown"; score and wave come from row 0, which in this branch is
			// the current run.
			score_obj.Add("name","unknown");
			score_obj.Add("score",score_list[0,0]);
			score_obj.Add("wave",score_list[0,1]);
			score_obj.Add("pass",player_id);
			score_obj.SaveAsync((NCMBException er)=>{
			if(er != null){
			//error
			Debug.Log("ERORR");
			}
			else
			{
			//succeess
			Debug.Log("OK");
			}
			});

			// Set as soon as SaveAsync is started, not when it succeeds, so after a failed save
			// later runs still try to delete an old record.
			PlayerPrefs.SetInt("ranking_syokai",1);
			PlayerPrefs.Save();
			}
		}
		if(rankin == 1)
			{
				GameObject.Find("rankin1").SetActive(false);
				GameObject.Find("rankin3").SetActive(false);
				GameObject.Find("rankin4").SetActive(false);
				GameObject.Find("rankin5").SetActive(false);
			}
		if(rankin == 2)
			{
				GameObject.Find("rankin2").SetActive(false);
				GameObject.Find("rankin1").SetActive(false);
				GameObject.Find("rankin4").SetActive(false);
				GameObject.Find("rankin5").SetActive(false);
			}
		if(rankin == 3)
			{
				GameObject.Find("rankin2").SetActive(false);
				GameObject.Find("rankin3").SetActive(false);
				GameObject.Find("rankin1").SetActive(false);
				GameObject.Find("rankin5").SetActive(false);
			}
		if(rankin == 4)
		{
				GameObject.Find("rankin2").SetActive(false);
				GameObject.Find("rankin3").SetActive(false);
				GameObject.Find("rankin4").SetActive(false);
				GameObject.Find("rankin1").SetActive(false);
		}
			
			}
		//ランキングが圏外だった場合
		else
		{
			// The run did not reach the top five (rankin still 999), so every marker is hidden.
			GameObject.Find("rankin1").SetActive(false);
			GameObject.Find("rankin2").SetActive(false);
			GameObject.Find("rankin3").SetActive(false);
			GameObject.Find("rankin4").SetActive(false);
			GameObject.Find("rankin5").SetActive(false);
		}

		// Only the displayed values are replaced with dashes; the merge above and the save below
		// still use player_controll.score.
		if(title_btn.score_show_only)
			{
				GameObject.Find("this_score").GetComponent<Text>().text = "------";
				GameObject.Find("this_wave").GetComponent<Text>().text = "------";
			}

		//オンライン結果欄。。。前回までのオンラインのベストスコアのランキングを表示。
		if(PlayerPrefs.GetInt("kako_best_score") != 0)
			{
			// The online rank is one more than the number of server records with a score strictly
			// greater than the stored kako_best_score, so ties share the better rank.
			NCMBQuery<NCMBObject> query;
			query = new NCMBQuery<NCMBObject>("score");
			query.WhereGreaterThan("score",PlayerPrefs.GetInt("kako_best_score"));
			query.CountAsync ((int online_rank, NCMBException e) =>
			{
				if (e != null)
				{
				// On failure the callback returns and leaves the online rank text unchanged.
				return;
				}
				else
				{
				online_rank++;
				}
				Debug.Log(online_rank);
				// English ordinal suffix: 1, 21 and 101 get st, 2 and 22 get nd, 3 and 23 get rd,
				// while 11, 12, 13, 111 and all other numbers get th.
				if(online_rank % 10 == 1 && online_rank % 100 != 11)
				{
				// The Canvas child is looked up with transform.Find, which, unlike
				// GameObject.Find, also reaches inactive children.
				GameObject.Find("Canvas").transform.Find("online_ranking_num").gameObject.GetComponent<Text>().text = online_rank + "st";
				}
				else if(online_rank % 10 == 2 && online_rank % 100 != 12)
				{
				GameObject.Find("Canvas").transform.Find("online_ranking_num").gameObject.GetComponent<Text>().text = online_rank + "nd";
				}
				else if(online_rank % 10 == 3 && online_rank % 100 != 13)
				{
				GameObject.Find("Canvas").transform.Find("online_ranking_num").gameObject.GetComponent<Text>().text = online_rank + "rd";
				}
				else
				{
				GameObject.Find("Canvas").transform.Find("online_ranking_num").gameObject.GetComponent<Text>().text = online_rank + "th";
				}
			});
			}
		else
			{
			// No past online best is stored, so the online rank panel, title and number are
			// hidden.
			GameObject.Find("online_ranking_panel").SetActive(false);
			GameObject.Find("online_ranking_title").SetActive(false);
			GameObject.Find("online_ranking_num").SetActive(false);
			}

			//オフラインランキングを更新。
			PlayerPrefs.SetInt("rank1_score",score_list[0,0]);
			// Writes the sorted top five back and drops row 5; this runs on every visit to the
			// screen, including when score_show_only is set.
			PlayerPrefs.SetInt("rank1_wave",score_list[0,1]);
			PlayerPrefs.SetInt("rank2_score",score_list[1,0]);
			PlayerPrefs.SetInt("rank2_wave",score_list[1,1]);
			PlayerPrefs.SetInt("rank3_score",score_list[2,0]);
			PlayerPrefs.SetInt("rank3_wave",score_list[2,1]);
			PlayerPrefs.SetInt("rank4_score",score_list[3,0]);
			PlayerPrefs.SetInt("rank4_wave",score_list[3,1]);
			PlayerPrefs.SetInt("rank5_score",score_list[4,0]);
			PlayerPrefs.SetInt("rank5_wave",score_list[4,1]);
			PlayerPrefs.Save();
	}

	/// <summary>
	/// Called from the continue button. A score above 300 draws open_range from Random.Range(0,5),
	/// an int from 0 to 4, so four draws in five lead toward the skill screen; at 300 or less
	/// open_range stays 0 and the title loads.
	/// </summary>
	public void next_btn_on()
	{

		int open_range = 0;
		//３００点より上だったらランダムでスキル獲得につながる。
		if(player_controll.score > 300)
		{
		open_range = Random.Range(0,5);
		}
		// game_play_end is set only for a real finished run, not a score-only view, and is cleared
		// again on both title paths, so it can stay true only when skill_get loads.
		player_controll.score = 0;
		player_controll.wave_count = 0;
		if(!title_btn.score_show_only)
		{
		player_controll.game_play_end = true;
		}
		title_btn.score_show_only = false;

		open_setting.setting_back = true;

		if(open_range > 0)
		{
		//オール１だったらスキル取得画面をかくだん。
		if(open_setting.r_fp_in == 1 && open_setting.r_rt_in == 1 && open_setting.r_mz_in == 1 && open_setting.ak_fp_in == 1 && open_setting.ak_rt_in == 1 && open_setting.ak_mz_in == 1
		  && open_setting.st_fp_in == 1 && open_setting.st_rt_in == 1 && open_setting.st_mz_in == 1 && open_setting.fast_run_in == 1 && open_setting.shield_in == 1 && open_setting.reload_in == 1)
		{
		// When all twelve open_setting flags equal 1, the player goes to the title instead of
		// skill_get, the same as a draw of 0.
		player_controll.game_play_end = false;
		memory_haki();
		SceneManager.LoadScene("title");
		}
		else
		{
		memory_haki();
		SceneManager.LoadScene("skill_get");
		}
		}
		else
		{
		player_controll.game_play_end = false;
		memory_haki();
		SceneManager.LoadScene("title");
		}
	}

	/// <summary>
	/// Starts unloading assets that nothing references and forces a garbage collection; called
	/// right before each LoadScene.
	/// </summary>
	private void memory_haki()
	{
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}

	/// <summary>
	/// Picks the three labels for the user_gengo code saved in PlayerPrefs. Codes 2 to 15 each fill
	/// the array and then call font_change, while any other code, including 0 when the key is
	/// absent, changes nothing and leaves the scene's own text.
	/// </summary>
	private void honyaku_text_show()
	{
		int user_gengo = PlayerPrefs.GetInt("user_gengo");

		if(user_gengo == 2)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "网上排名";
			honyaku_text[1] = "你的排名";
			honyaku_text[2] = "分享";
			font_change();
		}
		else if(user_gengo == 3)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "網上排名";
			honyaku_text[1] = "你的排名";
			honyaku_text[2] = "分享";
			font_change();
		}
		else if(user_gengo == 4)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "온라인 랭킹";
			honyaku_text[1] = "당신의 랭킹";
			honyaku_text[2] = "몫";
			font_change();
		}
		else if(user_gengo == 5)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "онлайн-рейтинг";
			honyaku_text[1] = "Ваш рейтинг";
			honyaku_text[2] = "Поделиться";
			font_change();
		}
		else if(user_gengo == 6)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "ऑनलाइन रैंकिंग";
			honyaku_text[1] = "आपका रैंकिंग";
			honyaku_text[2] = "शेयर";
			font_change();
		}
		else if(user_gengo == 7)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "ranking on-line";
			honyaku_text[1] = "Sua classificação";
			honyaku_text[2] = "Compartilhar";
			font_change();
		}
		else if(user_gengo == 8)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "Online-Ranking";
			honyaku_text[1] = "Ihr Ranking";
			honyaku_text[2] = "Aktie";
			font_change();
		}
		else if(user_gengo == 9)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "ranking en línea";
			honyaku_text[1] = "Su clasificación";
			honyaku_text[2] = "Compartir";
			font_change();
		}
		else if(user_gengo == 10)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "classement en ligne";
			honyaku_text[1] = "Votre classement";
			honyaku_text[2] = "Partager";
			font_change();
		}
		else if(user_gengo == 11)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "الترتيب على الانترنت";
			honyaku_text[1] = "الترتيب الخاص بك";
			honyaku_text[2] = "شارك";
			font_change();
		}
		else if(user_gengo == 12)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "classifica online";
			honyaku_text[1] = "La tua classifica";
			honyaku_text[2] = "Condividere";
			font_change();
		}
		else if(user_gengo == 13)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "peringkat online";
			honyaku_text[1] = "Peringkat Anda";
			honyaku_text[2] = "Bagikan";
			font_change();
		}
		else if(user_gengo == 14)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "การจัดอันดับออนไลน์";
			honyaku_text[1] = "การจัดอันดับของคุณ";
			honyaku_text[2] = "หุ้น";
			font_change();
		}
		else if(user_gengo == 15)
		{
			honyaku_text = new string[3];
			honyaku_text[0] = "xếp hạng trực tuyến";
			honyaku_text[1] = "Xếp hạng của bạn";
			honyaku_text[2] = "Chia sẻ";
			font_change();
		}
	}
	/// <summary>
	/// Switches the three labels to the built-in Arial.ttf font and writes honyaku_text into them.
	/// It must only run after honyaku_text is filled, and online_ranking_title, yourscore_txt and
	/// share_txt must be active.
	/// </summary>
	private void font_change()
	{
		GameObject online_ranking_title_br;
		GameObject yourscore_txt_br;
		GameObject share_txt_br;
		online_ranking_title_br = GameObject.Find("online_ranking_title");
		yourscore_txt_br = GameObject.Find("yourscore_txt");
		share_txt_br = GameObject.Find("share_txt");
		online_ranking_title_br.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		yourscore_txt_br.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		share_txt_br.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;

		online_ranking_title_br.GetComponent<Text>().text = honyaku_text[0];
		yourscore_txt_br.GetComponent<Text>().text = honyaku_text[1];
		share_txt_br.GetComponent<Text>().text = honyaku_text[2];



	}

}

/// <summary>
/// Sets its own Text to the localized online-ranking title in Arial for user_gengo 2 to 15, using
/// the same strings as honyaku_text[0] in offline_score; other codes leave the text and font as set
/// in the scene.
/// </summary>
public class online_ranking_honyaku : MonoBehaviour
{

	void Start()
	{
		int user_gengo = PlayerPrefs.GetInt("user_gengo");
		if(user_gengo == 2)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "网上排名";
		}
		else if(user_gengo == 3)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "網上排名";
		}
		else if(user_gengo == 4)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "온라인 랭킹";
		}
		else if(user_gengo == 5)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "онлайн-рейтинг";
		}
		else if(user_gengo == 6)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "ऑनलाइन रैंकिंग";
		}
		else if(user_gengo == 7)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "ranking on-line";
		}
		else if(user_gengo == 8)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "Online-Ranking";
		}
		else if(user_gengo == 9)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "ranking en línea";
		}
		else if(user_gengo == 10)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "classement en ligne";
		}
		else if(user_gengo == 11)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "الترتيب على الانترنت";
		}
		else if(user_gengo == 12)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "classifica online";
		}
		else if(user_gengo == 13)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "peringkat online";
		}
		else if(user_gengo == 14)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "การจัดอันดับออนไลน์";
		}
		else if(user_gengo == 15)
		{
			this.gameObject.GetComponent<Text>().font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
			this.gameObject.GetComponent<Text>().text = "xếp hạng trực tuyến";
		}
	}

}
