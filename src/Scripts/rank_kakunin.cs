/*
 * Shows one page of five rows from the online ranking kept in the static NCMBSettings arrays, and
 * marks the row of the player's own entry. The four button handlers pass a code to rank_check.
 * rank_check first moves the shared NCMBSettings.page_count within 0 to 199, wrapping at both
 * ends. It then writes rank labels with English ordinal suffixes, names, scores and waves for
 * indices page_count*5 to page_count*5+4, and finally switches the five rankinpanel highlights.
 * The names, scores and waves arrays must be filled before any call, and replay resets page_count
 * to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using NCMB;

public class rank_kakunin : MonoBehaviour {
	/// <summary>
	/// These references are looked up again on every rank_check call, so they only hold the latest
	/// lookup. GameObject.Find sees active objects only, so each named label must be active
	/// whenever a page is drawn.
	/// </summary>
	Text juni_text1;
	Text juni_text2;
	Text juni_text3;
	Text juni_text4;
	Text juni_text5;
	Text name_text1;
	Text name_text2;
	Text name_text3;
	Text name_text4;
	Text name_text5;
	Text score_text1;
	Text score_text2;
	Text score_text3;
	Text score_text4;
	Text score_text5;
	Text wave_text1;
	Text wave_text2;
	Text wave_text3;
	Text wave_text4;
	Text wave_text5;
	/// <summary>
	/// rank_next and rank_back step one page (codes 1 and 2); rank_next_2 and rank_back_2 jump ten
	/// pages (codes 3 and 4).
	/// </summary>
	public void rank_next(){
		rank_check (1);
	}
	public void rank_back(){
		rank_check (2);
	}
	public void rank_next_2(){
		rank_check (3);
	}
	public void rank_back_2(){
		rank_check (4);
	}
	/// <summary>
	/// Any other code, such as 0, skips the paging step and only redraws the current page with its
	/// highlight.
	/// </summary>
	public void rank_check(int i){
		if (i == 1) {
			// Single steps wrap around: going forward from page 199 gives 0, and going back from
			// page 0 gives 199.
			if (NCMBSettings.page_count < 199) {
				NCMBSettings.page_count = NCMBSettings.page_count + 1;
			} else {
				NCMBSettings.page_count = 0;
			}
		} else if (i == 2) {
			if (NCMBSettings.page_count > 0) {
				NCMBSettings.page_count = NCMBSettings.page_count - 1;
			} else {
				NCMBSettings.page_count = 199;
			}
		} else if (i == 3) {
			// Ten-page jumps wrap to the far end instead of keeping the remainder: 195 + 10 = 205
			// becomes 0, and 3 - 10 = -7 becomes 199.
			NCMBSettings.page_count = NCMBSettings.page_count + 10;
			if (NCMBSettings.page_count > 199) {
				NCMBSettings.page_count = 0;
			}
		} else if (i == 4) {
			NCMBSettings.page_count = NCMBSettings.page_count - 10;
			if (NCMBSettings.page_count < 0) {
				NCMBSettings.page_count = 199;
			}
		}

		// suuji is the array index of the page's first row. Page 199 gives 995, so the arrays need
		// at least 1000 entries for every page to be readable.
		int suuji = NCMBSettings.page_count * 5;

		// A rank gets st, nd or rd only when its last digit is 1, 2 or 3 and its last two digits
		// are not 11, 12 or 13. For example, page 2 shows 11th, 12th and 13th, while page 4 shows
		// 21st, 22nd and 23rd.
		juni_text1 = GameObject.Find ("1st").GetComponent<Text> ();
		if ((NCMBSettings.page_count * 5 + 1) % 10 == 1 && (NCMBSettings.page_count * 5 + 1) % 100 != 11) {
			juni_text1.text = (NCMBSettings.page_count * 5 + 1) + "st";
		} else {
			juni_text1.text = (NCMBSettings.page_count * 5 + 1) + "th";
		}

		juni_text2 = GameObject.Find ("2st").GetComponent<Text> ();
		if ((NCMBSettings.page_count * 5 + 2) % 10 == 2 && (NCMBSettings.page_count * 5 + 2) % 100 != 12) {
			juni_text2.text = (NCMBSettings.page_count * 5 + 2) + "nd";
		} else {
			juni_text2.text = (NCMBSettings.page_count * 5 + 2) + "th";
		}

		juni_text3 = GameObject.Find ("3st").GetComponent<Text> ();
		if ((NCMBSettings.page_count * 5 + 3) % 10 == 3 && (NCMBSettings.page_count * 5 + 3) % 100 != 13) {
			juni_text3.text = (NCMBSettings.page_count * 5 + 3) + "rd";
		} else {
			juni_text3.text = (NCMBSettings.page_count * 5 + 3) + "th";
		}

		// Row 4 always ends in 4 or 9 and row 5 in 5 or 0, so th is correct for every page there.
		juni_text4 = GameObject.Find ("4st").GetComponent<Text> ();
		juni_text4.text = (NCMBSettings.page_count * 5 + 4) + "th";

		juni_text5 = GameObject.Find ("5st").GetComponent<Text> ();
		juni_text5.text = (NCMBSettings.page_count * 5 + 5) + "th";

		// Rows 1 to 5 read indices suuji to suuji+4 of the three parallel arrays, so names, scores
		// and waves must stay aligned entry by entry.
		name_text1 = GameObject.Find ("1stname").GetComponent<Text> ();
		name_text1.text = NCMBSettings.names [suuji];

		name_text2 = GameObject.Find ("2stname").GetComponent<Text> ();
		name_text2.text = NCMBSettings.names [1 + suuji];

		name_text3 = GameObject.Find ("3stname").GetComponent<Text> ();
		name_text3.text = NCMBSettings.names [2 + suuji];

		name_text4 = GameObject.Find ("4stname").GetComponent<Text> ();
		name_text4.text = NCMBSettings.names [3 + suuji];

		name_text5 = GameObject.Find ("5stname").GetComponent<Text> ();
		name_text5.text = NCMBSettings.names [4 + suuji];

		score_text1 = GameObject.Find ("1stscore").GetComponent<Text> ();
		score_text1.text = NCMBSettings.scores [suuji].ToString();

		score_text2 = GameObject.Find ("2stscore").GetComponent<Text> ();
		score_text2.text = NCMBSettings.scores [1 + suuji].ToString();

		score_text3 = GameObject.Find ("3stscore").GetComponent<Text> ();
		score_text3.text = NCMBSettings.scores [2 + suuji].ToString();

		score_text4 = GameObject.Find ("4stscore").GetComponent<Text> ();
		score_text4.text = NCMBSettings.scores [3 + suuji].ToString();

		score_text5 = GameObject.Find ("5stscore").GetComponent<Text> ();
		score_text5.text = NCMBSettings.scores [4 + suuji].ToString();

		wave_text1 = GameObject.Find ("1stwave").GetComponent<Text> ();
		// The unit is appended with no space, so a wave count of 7 shows as 7wave.
		wave_text1.text = NCMBSettings.waves [suuji].ToString() + "wave";

		wave_text2 = GameObject.Find ("2stwave").GetComponent<Text> ();
		wave_text2.text = NCMBSettings.waves [1 + suuji].ToString() +"wave";

		wave_text3 = GameObject.Find ("3stwave").GetComponent<Text> ();
		wave_text3.text = NCMBSettings.waves [2 + suuji].ToString()+"wave";

		wave_text4 = GameObject.Find ("4stwave").GetComponent<Text> ();
		wave_text4.text = NCMBSettings.waves [3 + suuji].ToString()+"wave";

		wave_text5 = GameObject.Find ("5stwave").GetComponent<Text> ();
		wave_text5.text = NCMBSettings.waves [4 + suuji].ToString()+"wave";

		// rankin is the zero-based index of the player's entry in these arrays, and a value above
		// 1000 means there is no current entry. In that case kako_rankin_num is checked instead,
		// and if it is also above 1000, every highlight is hidden.
		if (NCMBSettings.rankin > 1000) {
			if (NCMBSettings.kako_rankin_num > 1000) {
				// transform.Find on Canvas is used because it still finds panels after they have
				// been deactivated, which GameObject.Find would not.
				GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
			} else {
				// The entry is on this page when index / 5 equals page_count, and index % 5 picks
				// the panel. For example, index 12 is on page 2 and lights rankinpanel3, the row
				// labelled 13th.
				if (NCMBSettings.kako_rankin_num / 5 == NCMBSettings.page_count) {
					if (NCMBSettings.kako_rankin_num % 5 == 0) {
						GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (true);
						GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
					}
					if (NCMBSettings.kako_rankin_num % 5 == 1) {
						GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (true);
						GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
					}
					if (NCMBSettings.kako_rankin_num % 5 == 2) {
						GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (true);
						GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
					}
					if (NCMBSettings.kako_rankin_num % 5 == 3) {
						GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (true);
						GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
					}
					if (NCMBSettings.kako_rankin_num % 5 == 4) {
						GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
						GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (true);
					}
				} else {
					// When the entry lies on another page, all five panels are turned off so a
					// highlight from an earlier page does not stay visible.
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
				}
			}
		} else {
			// An index of exactly 1000 reaches this branch, but 1000 / 5 = 200 never equals a
			// page_count, so all panels end up hidden.
			if (NCMBSettings.rankin / 5 == NCMBSettings.page_count) {
				if (NCMBSettings.rankin % 5 == 0) {
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (true);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
				}
				if (NCMBSettings.rankin % 5 == 1) {
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (true);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
				}
				if (NCMBSettings.rankin % 5 == 2) {
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (true);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
				}
				if (NCMBSettings.rankin % 5 == 3) {
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (true);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
				}
				if (NCMBSettings.rankin % 5 == 4) {
					GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
					GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (true);
				}
			} else {
				GameObject.Find("Canvas").transform.Find ("rankinpanel1").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel2").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel3").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel4").gameObject.SetActive (false);
				GameObject.Find("Canvas").transform.Find ("rankinpanel5").gameObject.SetActive (false);
			}
		}
	}
}
