using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class score_get : MonoBehaviour {

	/// <summary>
	/// Reads the score and wave left in player_controll's static fields by the last run.
	/// </summary>
	void Start () {
		GameObject.Find ("score").GetComponent<Text> ().text = player_controll.score.ToString();
		GameObject.Find ("yourwave").GetComponent<Text> ().text = player_controll.wave_count.ToString()+"wave";
	}
}
