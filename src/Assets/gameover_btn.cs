/*
 * Handles the game-over choice. gameover_yes shows a rewarded video ad, and only a finished view
 * revives the player; a skipped or failed view, or gameover_no, loads the gameover scene. Revival
 * destroys every object tagged teki, then okiagari reschedules itself through Invoke to tilt
 * SportyGirl back before restoring HP, clearing reloads, showing the equipped weapon and clearing
 * the game-over flags.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class gameover_btn : MonoBehaviour
{
    /// <summary>
    /// Set true when hukkatu starts and false on okiagari's final step, so it marks a revival in
    /// progress.
    /// </summary>
    public static bool gameover_hukkatu;

    int okiagari_count;

    public void gameover_yes()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", options);
    }

    public void gameover_no()
    {
        // damage_on is static and survives the scene load, so it is cleared before leaving.
        player_controll.damage_on = false;
        UnityEngine.SceneManagement.SceneManager.LoadScene("gameover");
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                hukkatu();
                break;
            case ShowResult.Skipped:
                gameover_no();
                break;
            case ShowResult.Failed:
                gameover_no();
                break;
        }
    }

    void hukkatu()
    {
        gameover_hukkatu = true;
        player_controll.gameover_panel.SetActive(false);

        GameObject[] tekis = GameObject.FindGameObjectsWithTag("teki");
        for (int i = 0; i < tekis.Length; i++)
        {
            Destroy(tekis[i]);
        }

        okiagari_count = 0;
        okiagari();
    }

    void okiagari()
    {
        okiagari_count++;
        // Calls 1 to 49 rotate and reschedule after 0.01 s, at least one frame each. Call 50
        // rotates once more and finishes, so the model turns 50 × 4.99 = 249.5 degrees about its
        // local x axis.
        if (okiagari_count < 50)
        {
            GameObject.Find("SportyGirl").transform.Rotate(4.99f, 0, 0, Space.Self);
            Invoke("okiagari", 0.01f);
        }
        else
        {
            GameObject.Find("SportyGirl").transform.Rotate(4.99f, 0, 0, Space.Self);
            okiagari_count = 0;

            player_controll.player_hp = 1.0f;
            player_controll.hp_slider.value = player_controll.player_hp;

            // reload_now blocks firing in gun_hassya, and a revival can come mid-reload, so all
            // three flags are cleared.
            gun_hassya.reload_now = false;
            gun_hassya_ak.reload_now = false;
            gun_hassya_shotgun.reload_now = false;

            // juu_soubi_now 1 to 4 selects which weapon's renderers come back on; any other value
            // enables none.
            if (player_controll.juu_soubi_now == 1)
            {
                player_controll.meshrender_rivolver.enabled = true;
                player_controll.meshrender_rivolver2.enabled = true;
                player_controll.meshrender_rivolver3.enabled = true;
            }
            if (player_controll.juu_soubi_now == 2)
            {
                player_controll.meshrender_ak1.enabled = true;
                player_controll.meshrender_ak2.enabled = true;
                player_controll.meshrender_ak3.enabled = true;
            }
            if (player_controll.juu_soubi_now == 3)
            {
                player_controll.meshrender_shotgun.enabled = true;
            }
            if (player_controll.juu_soubi_now == 4)
            {
                player_controll.meshrender_minimi.enabled = true;
            }

            player_controll.panel_flashMonitor.enabled = false;

            player_controll.game_over_bool = false;
            player_controll.damage_on = false;

            gameover_hukkatu = false;
        }
    }
}
