/*
 * Runs the skill-selection screen. Each of the twelve skill buttons calls btn_click with its
 * index. That call toggles the skill's use flag, a static field on open_setting, and keeps
 * open_setting.skill_count in step with a cap of five active skills. A skill whose matching _in
 * flag is 0 cannot be toggled and shows erorr_panel; trying to add a sixth shows erorr_panel2.
 * While either panel is up, erorr_msg_show blocks every button, and Update hides both panels on
 * the next left mouse press. skillsetting_end_btn later writes the same flags to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class skillsetting_btn : MonoBehaviour {

    /// <summary>
    /// Set whenever either error panel is shown and cleared only in Update. While it is true,
    /// btn_click does nothing for any index, so the player must dismiss the message before toggling
    /// another skill.
    /// </summary>
    bool erorr_msg_show;
	// Use this for initialization
	void Start(){

	}
	
	// Update is called once per frame
	void Update () {
        // Any left press anywhere on screen dismisses the message, not only a press on the panel
        // itself.
        if (Input.GetMouseButtonDown(0))
        {
            // Both panels are hidden together because the flag does not record which of the two
            // was shown.
            if (erorr_msg_show == true) 
            {
                // GameObject.Find only returns active objects, so the Canvas must be active.
                // Transform.Find on its children also reaches the panels while they are inactive,
                // which is how they can be switched back on later.
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(false);
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(false);
                erorr_msg_show = false;
            }
        }
	}
    /// <summary>
    /// Buttons call this with indices 1 to 12; any other value matches no block and changes
    /// nothing. Indices map to flag pairs: 1–3 r_fp, r_rt, r_mz; 4–6 ak_fp, ak_rt, ak_mz; 7–9
    /// st_fp, st_rt, st_mz; 10 fast_run; 11 shield; 12 reload. Each has a btn{i}_use marker object.
    /// Every block checks in the same order: not owned, then add under the cap, then cap reached,
    /// then remove.
    /// </summary>
    public void btn_click(int i)
    {
        // The blocks are separate ifs rather than else-ifs, but only one can match because i holds
        // a single value.
        if (i == 1 && erorr_msg_show == false)
        {
            // Ownership is checked first, so an unowned skill shows erorr_panel whatever its use
            // flag or the current count.
            if (open_setting.r_fp_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            } else if (open_setting.r_fp_use == 0 && open_setting.skill_count < 5){
                // PlaySE(1) is used for every enable in this method and PlaySE(2) for every
                // disable.
                SoundManager.Instance.PlaySE(1);
                open_setting.r_fp_use = 1;
                // The flag and the count always change together. This keeps skill_count equal to
                // the number of use flags set to 1, provided the two matched on entry.
                open_setting.skill_count++;
                // btn1_use is the on-screen marker for this skill, shown or hidden alongside its
                // flag.
                GameObject.Find("Canvas").transform.Find("btn1_use").gameObject.SetActive(true);
            } else if (open_setting.r_fp_use == 0 && open_setting.skill_count > 4) {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            } else if (open_setting.r_fp_use == 1) {
                SoundManager.Instance.PlaySE(2);
                open_setting.r_fp_use = 0;
                // The decrement has no floor, so the count stays non-negative only if it matched
                // the flags when the method was entered.
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn1_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for r_rt, with btn2_use as the marker.
        if (i == 2 && erorr_msg_show == false)
        {
            if (open_setting.r_rt_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.r_rt_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.r_rt_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn2_use").gameObject.SetActive(true);
            }
            else if (open_setting.r_rt_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.r_rt_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.r_rt_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn2_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for r_mz, with btn3_use as the marker.
        if (i == 3 && erorr_msg_show == false)
        {
            if (open_setting.r_mz_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.r_mz_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.r_mz_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn3_use").gameObject.SetActive(true);
            }
            else if (open_setting.r_mz_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.r_mz_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.r_mz_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn3_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for ak_fp, with btn4_use as the marker.
        if (i == 4 && erorr_msg_show == false)
        {
            if (open_setting.ak_fp_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_fp_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.ak_fp_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn4_use").gameObject.SetActive(true);
            }
            else if (open_setting.ak_fp_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_fp_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.ak_fp_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn4_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for ak_rt, with btn5_use as the marker.
        if (i == 5 && erorr_msg_show == false)
        {
            if (open_setting.ak_rt_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_rt_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.ak_rt_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn5_use").gameObject.SetActive(true);
            }
            else if (open_setting.ak_rt_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_rt_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.ak_rt_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn5_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for ak_mz, with btn6_use as the marker.
        if (i == 6 && erorr_msg_show == false)
        {
            if (open_setting.ak_mz_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_mz_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.ak_mz_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn6_use").gameObject.SetActive(true);
            }
            else if (open_setting.ak_mz_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.ak_mz_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.ak_mz_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn6_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for st_fp, with btn7_use as the marker.
        if (i == 7 && erorr_msg_show == false)
        {
            if (open_setting.st_fp_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_fp_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.st_fp_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn7_use").gameObject.SetActive(true);
            }
            else if (open_setting.st_fp_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_fp_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.st_fp_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn7_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for st_rt, with btn8_use as the marker.
        if (i == 8 && erorr_msg_show == false)
        {
            if (open_setting.st_rt_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_rt_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.st_rt_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn8_use").gameObject.SetActive(true);
            }
            else if (open_setting.st_rt_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_rt_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.st_rt_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn8_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for st_mz, with btn9_use as the marker.
        if (i == 9 && erorr_msg_show == false)
        {
            if (open_setting.st_mz_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_mz_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.st_mz_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn9_use").gameObject.SetActive(true);
            }
            else if (open_setting.st_mz_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.st_mz_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.st_mz_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn9_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for fast_run, with btn10_use as the marker.
        if (i == 10 && erorr_msg_show == false)
        {
            if (open_setting.fast_run_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.fast_run_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.fast_run_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn10_use").gameObject.SetActive(true);
            }
            else if (open_setting.fast_run_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.fast_run_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.fast_run_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn10_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for shield, with btn11_use as the marker.
        if (i == 11 && erorr_msg_show == false)
        {
            if (open_setting.shield_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.shield_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.shield_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn11_use").gameObject.SetActive(true);
            }
            else if (open_setting.shield_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.shield_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.shield_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn11_use").gameObject.SetActive(false);
            }
        }
        // Same pattern for reload, with btn12_use as the marker. This is the last index this
        // method handles.
        if (i == 12 && erorr_msg_show == false)
        {
            if (open_setting.reload_in == 0)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.reload_use == 0 && open_setting.skill_count < 5)
            {
                SoundManager.Instance.PlaySE(1);
                open_setting.reload_use = 1;
                open_setting.skill_count++;
                GameObject.Find("Canvas").transform.Find("btn12_use").gameObject.SetActive(true);
            }
            else if (open_setting.reload_use == 0 && open_setting.skill_count > 4)
            {
                GameObject.Find("Canvas").transform.Find("erorr_panel2").gameObject.SetActive(true);
                erorr_msg_show = true;
            }
            else if (open_setting.reload_use == 1)
            {
                SoundManager.Instance.PlaySE(2);
                open_setting.reload_use = 0;
                open_setting.skill_count--;
                GameObject.Find("Canvas").transform.Find("btn12_use").gameObject.SetActive(false);
            }
        }
    }
}
