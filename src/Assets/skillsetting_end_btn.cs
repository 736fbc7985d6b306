/*
 * Drives the buttons that leave the skill-selection screen. end_btn copies the twelve use flags
 * and skill_count from open_setting into PlayerPrefs under keys named after the fields, saves,
 * sets open_setting.setting_back and loads the title scene. The douga buttons show or hide
 * skill_setting_open.douga_panel and start a rewarded video through Unity Ads. The video's result
 * callback decides whether the selection is saved and the scene changes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class skillsetting_end_btn : MonoBehaviour {

    public void end_btn()
    {
        SoundManager.Instance.PlaySE(0);
        PlayerPrefs.SetInt("r_fp_use", open_setting.r_fp_use);
        PlayerPrefs.SetInt("r_rt_use", open_setting.r_rt_use);
        PlayerPrefs.SetInt("r_mz_use", open_setting.r_mz_use);
        PlayerPrefs.SetInt("ak_fp_use", open_setting.ak_fp_use);
        PlayerPrefs.SetInt("ak_rt_use", open_setting.ak_rt_use);
        PlayerPrefs.SetInt("ak_mz_use", open_setting.ak_mz_use);
        PlayerPrefs.SetInt("st_fp_use", open_setting.st_fp_use);
        PlayerPrefs.SetInt("st_rt_use", open_setting.st_rt_use);
        PlayerPrefs.SetInt("st_mz_use", open_setting.st_mz_use);
        PlayerPrefs.SetInt("fast_run_use", open_setting.fast_run_use);
        PlayerPrefs.SetInt("shield_use", open_setting.shield_use);
        PlayerPrefs.SetInt("reload_use", open_setting.reload_use);
        PlayerPrefs.SetInt("skill_count", open_setting.skill_count);
        // Save is called before LoadScene so the values are written to disk, not only held in
        // memory, before the scene changes.
        PlayerPrefs.Save();
        // The flag is a static field, so it is still set after the title scene loads.
        open_setting.setting_back = true;
        SceneManager.LoadScene("title");
    }
    public void douga_btn()
    {
        skill_setting_open.douga_panel.SetActive(true);
    }
    public void douga_cancel_btn()
    {
        skill_setting_open.douga_panel.SetActive(false);
    }
    public void douga_start_btn()
    {
        ShowOptions options = new ShowOptions();
        // Advertisement.Show reports the outcome through this callback; without it
        // HandleShowResult would never run.
        options.resultCallback = HandleShowResult;
        // setting video playback
        Advertisement.Show("rewardedVideo", options);
    }
    private void HandleShowResult (ShowResult result)
    {
        // video playback end process
        switch (result) {
        // Only a fully watched video saves the current selection and loads the skill_get scene. It
        // writes the same keys as end_btn but does not set setting_back.
        case ShowResult.Finished:
            // if you view up to the end tell reward
            PlayerPrefs.SetInt("r_fp_use", open_setting.r_fp_use);
            PlayerPrefs.SetInt("r_rt_use", open_setting.r_rt_use);
            PlayerPrefs.SetInt("r_mz_use", open_setting.r_mz_use);
            PlayerPrefs.SetInt("ak_fp_use", open_setting.ak_fp_use);
            PlayerPrefs.SetInt("ak_rt_use", open_setting.ak_rt_use);
            PlayerPrefs.SetInt("ak_mz_use", open_setting.ak_mz_use);
            PlayerPrefs.SetInt("st_fp_use", open_setting.st_fp_use);
            PlayerPrefs.SetInt("st_rt_use", open_setting.st_rt_use);
            PlayerPrefs.SetInt("st_mz_use", open_setting.st_mz_use);
            PlayerPrefs.SetInt("fast_run_use", open_setting.fast_run_use);
            PlayerPrefs.SetInt("shield_use", open_setting.shield_use);
            PlayerPrefs.SetInt("reload_use", open_setting.reload_use);
            PlayerPrefs.SetInt("skill_count", open_setting.skill_count);
            PlayerPrefs.Save();
            SceneManager.LoadScene("skill_get");
            break;
        // Skipped and Failed are handled alike: the panel closes, nothing is saved and the player
        // stays on this screen.
        case ShowResult.Skipped:
            // skip end process
            skill_setting_open.douga_panel.SetActive(false);
            break;
        case ShowResult.Failed:
            // failed end process
            skill_setting_open.douga_panel.SetActive(false);
            break;
        }
    }
}
