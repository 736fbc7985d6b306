/*
 * Builds a share message headed by a localized game title and posts it with a link and an image
 * through SocialConnector. OnPushShare captures the screen and adds the current score and wave, or
 * the stored best ones. OnPushShare_2 shares a bundled image after copying it to
 * persistentDataPath.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SocialConnector
{
	public class share_script : MonoBehaviour
	{
		public void OnPushShare()
		{
			StartCoroutine(Share());
			
		}
		
		private IEnumerator Share()
		{
			ScreenCapture.CaptureScreenshot("screenShot.png");
			
			// The half-second wait gives the screenshot time to be written before its path is
			// handed to Share.
			yield return new WaitForSeconds(0.5f);

			string text = "";

			text = honyaku_text ();

			// If the current run has no positive score, the stored rank1_score and rank1_wave are
			// shown instead.
			if (player_controll.score > 0) {
				text = text + "\nSCORE:" + player_controll.score + "　WAVE:" + player_controll.wave_count + "\n　#ZZW　\n";
			} else {
				text = text + "\nSCORE:" + PlayerPrefs.GetInt ("rank1_score") + "　WAVE:" + PlayerPrefs.GetInt ("rank1_wave") + "\n　#ZZW　\n";
			}

			string url = "http://games.example/zzw/st.html";

			string texture_url = Application.persistentDataPath + "/screenShot.png";

			SocialConnector.Share(text, url, texture_url);
			
		}

		public void OnPushShare_2 ()
		{
			Share_2() ;

		}

		private void Share_2 ()
		{


			string text = "";

			text = honyaku_text ();

			text = text + "\n　#ZZW　\n";

			string url = "http://games.example/zzw/st.html";
			
			StartCoroutine (Share(text, url, Application.streamingAssetsPath + "/icatch.png"));
		}

		private IEnumerator Share(string text, string url, string streamAssetsImagePath)
		{
			// StreamingAssetsの画像を直接シェアできないため適当な場所にコピーして但し読み取り専用なので書き込み可能な場所にコピーする
			string path = streamAssetsImagePath.Contains("://") ? streamAssetsImagePath : "file://" + streamAssetsImagePath;
			using WWW www = new WWW(path);
			yield return www;
			// On a load error, the coroutine writes no file and shares nothing.
			if (!string.IsNullOrEmpty(www.error)) yield break;
			string toPath = Application.persistentDataPath + "/icatch.png";
			System.IO.File.WriteAllBytes (toPath, www.bytes);
			SocialConnector.Share(text, url, toPath);
		}

		private string honyaku_text(){
			// Values 999 and 1 give the same text. Any value without a branch, including the
			// default 0 when user_gengo was never saved, returns an empty title.
			int user_language_int = PlayerPrefs.GetInt ("user_gengo");
			string real_text = string.Empty;
			if (user_language_int == 999) {
				real_text = "ZOMBIE ZOMBIE WAVE";
			} else if (user_language_int == 1) {
				real_text = "ZOMBIE ZOMBIE WAVE";
			} else if (user_language_int == 2) {
				real_text = "僵尸 僵尸 波";
			} else if (user_language_int == 3) {
				real_text = "殭屍 殭屍 波 ";
			} else if (user_language_int == 4) {
				real_text = "좀비 좀비 웨이브";
			} else if (user_language_int == 5) {
				real_text = "зомби зомби волна";
			} else if (user_language_int == 6) {
				real_text = "ज़ोंबी ज़ोंबी लहर";
			} else if (user_language_int == 7) {
				real_text = "zumbi zumbi onda";
			} else if (user_language_int == 8) {
				real_text = "Zombie Zombie Welle";
			} else if (user_language_int == 9) {
				real_text = "zombi zombi ola";
			} else if (user_language_int == 10) {
				real_text = "zombi zombi vague";
			} else if (user_language_int == 11) {
				real_text = "الاموات الاحياء الاموات الاحياء موجة";
			} else if (user_language_int == 12) {
				real_text = "zombie zombie onda";
			} else if (user_language_int == 13) {
				real_text = "zombie zombie gelombang";
			} else if (user_language_int == 14) {
				real_text = "ซอมบี้ ซอมบี้ คลื่น";
			} else if (user_language_int == 15) {
				real_text = "thây ma thây ma làn sóng";
			} 
				return real_text;
			}
	}
}
