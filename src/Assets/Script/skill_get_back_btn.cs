/*
 * Loads the "title" scene and clears player_controll.game_play_end when that flag is set,
 * otherwise loads the "skill" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class skill_get_back_btn : MonoBehaviour {

    public void next_btn()
    {
        if (player_controll.game_play_end)
        {//スキルゲット画面の前に戦闘、アイテム画面がある場合の処理
            player_controll.game_play_end = false;
            SceneManager.LoadScene("title");
        }
        else
        {
            SceneManager.LoadScene("skill");
        }
    }
}
