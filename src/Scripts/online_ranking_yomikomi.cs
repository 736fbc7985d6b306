/*
 * Loads up to 1000 score records, highest first, into the static NCMBSettings table and notes the
 * first one whose pass equals the stored player_id as the earlier rank. Unless
 * title_btn.score_show_only is set, it inserts the current score at its sorted place. It then
 * picks the page holding a rank and calls rank_check(0).
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using NCMB;

public class online_ranking_yomikomi : MonoBehaviour {

	void Start () {
		NCMBSettings.names = new string[1000];
		NCMBSettings.scores = new int[1000];
		NCMBSettings.waves = new int[1000];
		NCMBSettings.rankin = 9999;
		NCMBSettings.kako_rankin_num = 9999;

		NCMBQuery<NCMBObject> query;
		query = new NCMBQuery<NCMBObject> ("score");
		query.OrderByDescending ("score");
		query.Limit = 1000;
		query.FindAsync ((List<NCMBObject> objList, NCMBException e) => {
			// kazu ends as the number of rows read; on an error it stays 0 and the loop below
			// blanks the whole table.
			int kazu = 0;
			if (e != null) {
				Debug.Log ("ERORR");
			} else {
				foreach (NCMBObject obj in objList) {
					NCMBSettings.names [kazu] = System.Convert.ToString (obj ["name"]);
					NCMBSettings.scores [kazu] = System.Convert.ToInt32 (obj ["score"]);
					NCMBSettings.waves [kazu] = System.Convert.ToInt32 (obj ["wave"]);
					// Rows come highest first and the 9999 check keeps only the first match, so
					// the best stored score is saved.
					if (NCMBSettings.kako_rankin_num == 9999 && System.Convert.ToString (obj ["pass"]) == PlayerPrefs.GetString ("player_id")) {
						NCMBSettings.kako_rankin_num = kazu;
						PlayerPrefs.SetInt ("kako_best_score", NCMBSettings.scores [kazu]);
						PlayerPrefs.Save ();
					}
					kazu++;
				}
			}
			for (int i = kazu; i < 1000; i++) {
				NCMBSettings.names [i] = string.Empty;
				NCMBSettings.scores [i] = 0;
				NCMBSettings.waves [i] = 0;
			}

			if (e == null && !title_btn.score_show_only) {
				int juni = 0;
				// juni is the first row scoring below the current score, so ties go after existing
				// rows: scores 900, 500, 500 and a score of 500 give juni = 3.
				while (juni < kazu && NCMBSettings.scores [juni] >= player_controll.score) {
					juni++;
				}
				// With 1000 rows all at or above the score, juni is 1000, nothing is inserted and
				// rankin stays 9999.
				if (juni < 1000) {
					for (int i = 999; i > juni; i--) {
						NCMBSettings.names [i] = NCMBSettings.names [i - 1];
						NCMBSettings.scores [i] = NCMBSettings.scores [i - 1];
						NCMBSettings.waves [i] = NCMBSettings.waves [i - 1];
					}
					NCMBSettings.names [juni] = PlayerPrefs.GetString ("ranking_input_name");
					NCMBSettings.scores [juni] = player_controll.score;
					NCMBSettings.waves [juni] = player_controll.wave_count;
					NCMBSettings.rankin = juni;
					GameObject.Find ("inputname").transform.parent.GetComponent<InputField> ().text = PlayerPrefs.GetString ("ranking_input_name");
				}
			}

			if (NCMBSettings.rankin < 1000) {
				// Five rows per page: rank 12 gives page 12 / 5 = 2, which holds rows 10 to 14.
				NCMBSettings.page_count = NCMBSettings.rankin / 5;
			} else if (NCMBSettings.kako_rankin_num < 1000) {
				NCMBSettings.page_count = NCMBSettings.kako_rankin_num / 5;
			} else {
				NCMBSettings.page_count = 0;
			}

			FindObjectOfType<rank_kakunin> ().rank_check (0);
		});
	}
}
