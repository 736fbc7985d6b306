/*
 * Opens the privacy policy page in the system browser or loads the help scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ps_btn : MonoBehaviour {

	public void open_ps(){
		Application.OpenURL("http://games.example/koetayo/privacy-policy.html");
	}
	public void open_help(){
		SceneManager.LoadScene ("help");
	}
}
