/*
 * Handles the pause menu buttons. It hides the pause canvas at start, pauses by stopping time and
 * the music, and resumes. It can also return to the title after putting the shared static game
 * state back to its starting values.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ithijiteishi_btn : MonoBehaviour
{
    GameObject itijiteisi_canvas;

    // Start is called before the first frame update
    void Start()
    {
        // Looked up by name before it is hidden, because GameObject.Find does not return inactive
        // objects.
        itijiteisi_canvas = GameObject.Find("teishi_canvas");
        itijiteisi_canvas.SetActive(false);
    }

    public void teishi_btn()
    {
        // Pausing is refused while the flash monitor panel is showing.
        if (player_controll.panel_flashMonitor.enabled == false)
        {
            player_controll.bgm.Pause();
            itijiteisi_canvas.SetActive(true);
            // A time scale of 0 halts physics and scaled time until a button sets it back to 1.
            Time.timeScale = 0;
        }
    }

    public void return_game_btn()
    {
        player_controll.bgm.UnPause();
        itijiteisi_canvas.SetActive(false);
        Time.timeScale = 1;
    }


    public void go_to_title_btn()
    {
        // Static fields keep their values across scene loads, so each one is reset here: revolver
        // 6 loaded and 20 reserve, AK 30 and 60, shotgun 4 and 8, with weapon 1 equipped.
        player_controll.bgm.Stop();
        player_controll.score = 0;
        player_controll.wave_count = 0;
        title_btn.score_show_only = false;
        open_setting.setting_back = true;
        player_controll.damage_on = false;
        player_controll.wave_start = false;
        player_controll.ak47_shoji = false;
        player_controll.juu_soubi_now = 1;
        player_controll.shotgun_shoji = false;
        player_controll.zoom_num = 1f;
        player_controll.player_hp = 1f;
        gun_hassya.dangan_max = 20;
        gun_hassya.dangan_max_in = 6;
        gun_hassya.dangan_now_in = 6;
        gun_hassya_ak.dangan_max = 60;
        gun_hassya_ak.dangan_max_in = 30;
        gun_hassya_ak.dangan_now_in = 30;
        gun_hassya_shotgun.dangan_max = 8;
        gun_hassya_shotgun.dangan_max_in = 4;
        gun_hassya_shotgun.dangan_now_in = 4;
        gun_hassya.reload_now = false;
        gun_hassya_ak.reload_now = false;
        gun_hassya_shotgun.reload_now = false;
        gun_hassya.rivolver_teki_down_int = 0;
        gun_hassya.rivoler_hassya_reat = 1;
        gun_hassya.rivolver_shinka_bool = false;
        gun_hassya_ak.ak_teki_down_int = 0;
        gun_hassya_ak.ak_shinka_bool = false;
        gun_hassya_shotgun.shotgun_teki_down_int = 0;
        gun_hassya_shotgun.shotgun_hassya_reat = 1;
        gun_hassya_shotgun.shotgun_shinka_bool = false;

        // Time scale is global and survives the scene change, so leaving it at 0 from the pause
        // would freeze the title scene.
        Time.timeScale = 1;
        SceneManager.LoadScene("title");
    }
}
