/*
 * Handles the two answers of a review prompt. Declining stores game_play_int as 2, accepting
 * stores review_zumi as 1 and opens the store page, and either answer then hides the four prompt
 * objects under Canvas.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class review_btn : MonoBehaviour {
	public void review_no(){
		PlayerPrefs.SetInt ("game_play_int", 2);
		PlayerPrefs.Save ();
		// Canvas must be active for GameObject.Find to return it; its children are then reached by
		// name through its transform.
		GameObject.Find("Canvas").transform.Find("review_panel").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_txt").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_yes").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_no").gameObject.SetActive(false);
	}
	public void review_yes(){
		PlayerPrefs.SetInt ("review_zumi", 1);
		PlayerPrefs.Save ();
		UniStoreOpener.OpenStore ();
		GameObject.Find("Canvas").transform.Find("review_panel").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_txt").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_yes").gameObject.SetActive(false);
		GameObject.Find("Canvas").transform.Find("review_no").gameObject.SetActive(false);
	}
}
