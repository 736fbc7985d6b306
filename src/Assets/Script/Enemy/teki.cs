/*
 * Controls one enemy. Start scales its NavMeshAgent speed and hit points by
 * player_controll.wave_count. teki_agent_koushin, called from teki_agent_update, steers it toward
 * the object tagged Player, and each collision with an object tagged dangan removes hit points. On
 * the killing hit the enemy launches its teki_bakuhatu child into a death fall and raises the
 * shared chain and score on player_controll. It then advances the kill counter of the equipped
 * weapon, applies that weapon's one-time upgrade at 100 kills, and destroys itself. syuryuudan_hit
 * is a second kill path that scores but skips the weapon counters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

public class teki : MonoBehaviour {
    GameObject target;
    NavMeshAgent agent;
    int teki_hp;
    public static int chain_now = 0;
    Transform player_transform;
    /// <summary>
    /// Set on the killing hit. Once it is true, OnCollisionEnter ignores every later bullet
    /// contact, so chain and score rise only once even if more bullets touch this enemy before
    /// Destroy takes effect at the end of the frame.
    /// </summary>
    bool chain_keisan_ok;
    public static bool chain_text_show = false;
    int nav_counter;

    // Use this for initialization
    void Start () {
        // The agent is fetched and enabled here, before speed is set, and teki_agent_koushin skips
        // steering while agent is null.
        agent = GetComponent<NavMeshAgent>();
        agent.enabled = true;
        // Wave bands. Each branch draws an integer speed from Random.Range(int, int), whose upper
        // bound is exclusive, so waves 1 to 2 give 3 to 5 and waves 11 to 15 give 6 to 10 with 2
        // hit points. Any wave count at or below 2, including 0, falls into this first band.
        if (player_controll.wave_count <= 2)
        {
            agent.speed = Random.Range(3, 6);
            teki_hp = 1;
        }
        else if(player_controll.wave_count >= 3 && player_controll.wave_count <=6)
        {
            // Waves 3 to 6 draw 5 to 8, and waves 7 to 10 draw 5 to 9, both with a single hit
            // point, so one bullet kills.
            agent.speed = Random.Range(5, 9);
            teki_hp = 1;
        }
        else if (player_controll.wave_count >= 7 && player_controll.wave_count <= 10)
        {
            agent.speed = Random.Range(5, 10);
            teki_hp = 1;
        } else if (player_controll.wave_count >= 11 && player_controll.wave_count <= 15)
        {
            agent.speed = Random.Range(6, 11);
            teki_hp = 2;
        } else if (player_controll.wave_count >= 16 && player_controll.wave_count <= 19) 
        {
            agent.speed = Random.Range(7, 11);
            teki_hp = 2;
        }
        else if (player_controll.wave_count >= 20 && player_controll.wave_count <= 25)
        {
            // From wave 20 the hit points climb: 3 for waves 20 to 25, 4 for 26 to 30, 5 for 31 to
            // 40, and 6 beyond.
            agent.speed = Random.Range(8, 11);
            teki_hp = 3;
        }
        else if (player_controll.wave_count >= 26 && player_controll.wave_count <= 30)
        {
            agent.speed = Random.Range(9, 12);
            teki_hp = 4;
        }
        else if (player_controll.wave_count >= 31 && player_controll.wave_count <= 35)
        {
            agent.speed = Random.Range(10, 12);
            teki_hp = 5;
        }
        else if (player_controll.wave_count >= 36 && player_controll.wave_count <= 40)
        {
            // Random.Range(12, 12) returns 12, so from wave 36 on every enemy moves at exactly 12.
            // Past wave 40 only the hit points rise further.
            agent.speed = Random.Range(12, 12);
            teki_hp = 5;
        }
        else
        {
            agent.speed = Random.Range(12, 12);
            teki_hp = 6;
        }
        nav_counter = 0;
        // Caches the player's Transform once, and teki_agent_koushin reads it on every steering
        // update, so an object tagged Player must exist when this enemy starts.
        target = GameObject.FindWithTag("Player");
        player_transform = target.transform;
    }

    /// <summary>
    /// Sets the agent's destination to the player's position at call time. teki_agent_update calls
    /// it every 17 frames rather than every frame, so between calls the agent keeps chasing the
    /// last position it was given.
    /// </summary>
    public void teki_agent_koushin()
    {
        if (agent != null)
        {
            agent.destination = player_transform.position;
        }
    }

    void OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.tag == "dangan" && !chain_keisan_ok)
        {
            // A bullet removes 1 hit point, or 2 when juu_soubi_now is 1. For example, a wave 20
            // enemy with 3 hit points dies on the second bullet from that weapon (3 to 1, then to
            // -1) but on the third from any other.
            teki_hp--;
            if (player_controll.juu_soubi_now == 1)
            {
                teki_hp--;
            }
            // Surviving hits only flash the child's emission red. Hit points can go below zero on
            // the kill, and the else branch treats that the same as zero.
            if (teki_hp > 0)
            {
                GetComponentInChildren<teki_bakuhatu>().damege_color();
            }
            else
            {
                // The child first flashes red, then Break gives it a Rigidbody and launches it,
                // and it removes itself 3 seconds later.
                if (GetComponentInChildren<teki_bakuhatu>() != null)
                {
                    GetComponentInChildren<teki_bakuhatu>().damege_color();
                    GetComponentInChildren<teki_bakuhatu>().GetComponent<teki_bakuhatu>().Break();
                }
                // Unparenting the children before Destroy lets the launched teki_bakuhatu object
                // outlive this enemy and finish its fall.
                transform.DetachChildren();
                // Chain is incremented before scoring, so the multiplier includes this kill. With
                // chain at 2, it becomes 3 and adds 15 points, or 6 when juu_soubi_now is 4.
                if (!chain_keisan_ok)
                {
                    player_controll.chain++;
                    if (player_controll.juu_soubi_now != 4)
                    {
                        player_controll.score += (5 * player_controll.chain);
                    }
                    else
                    {
                        player_controll.score += (2 * player_controll.chain);
                    }
                    player_controll.chain_now = true;
                    // From here on, this enemy cannot add to chain or score again through
                    // OnCollisionEnter.
                    chain_keisan_ok = true;
                }
                // Upgrade tracking. Each of the three blocks below counts kills only while its
                // weapon number (1, 2 or 3) is in juu_soubi_now, and only until that weapon's
                // shinka flag is raised, so the 100-kill upgrade runs once while the flag stays
                // set. Kills through syuryuudan_hit never count.
                if (!gun_hassya.rivolver_shinka_bool)
                {
                    if (player_controll.juu_soubi_now == 1)
                    {
                        gun_hassya.rivolver_teki_down_int++;
                        if (gun_hassya.rivolver_teki_down_int >= 100)
                        {
                            // The upgrade first shows the shinka effect and stops any playing
                            // sound effect, so sound 5 and the voice line are not mixed with
                            // earlier sounds.
                            player_controll.shinka_efect.SetActive(true);
                            SoundManager.Instance.StopSE();
                            SoundManager.Instance.PlaySE(5);
                            if (open_setting.voice_on == 1)
                            {
                                // Random.Range(1, 5) yields 1 to 4, picking one of four pairs with
                                // equal odds: text 26 to 29 with sound 8 to 11. The voice is
                                // skipped unless voice_on is 1.
                                int i = Random.Range(1, 5);
                                if (i == 1)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                                    SoundManager.Instance.PlaySE(8);
                                }
                                else if(i == 2)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                                    SoundManager.Instance.PlaySE(9);
                                }
                                else if (i == 3)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(28);
                                    SoundManager.Instance.PlaySE(10);
                                }
                                else
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(29);
                                    SoundManager.Instance.PlaySE(11);
                                }
                            }
                            // The upgraded magazine holds 24 rounds when r_mz_use is 1 and 20
                            // otherwise, and is filled to that size at once. The reserve then
                            // grows by 120.
                            if (open_setting.r_mz_use == 1)
                            {
                                gun_hassya.dangan_max_in = 24;
                                gun_hassya.dangan_now_in = 24;
                            }
                            else
                            {
                                gun_hassya.dangan_max_in = 20;
                                gun_hassya.dangan_now_in = 20;
                            }
                            gun_hassya.dangan_max += 120;
                            // rivoler_hassya_reat is lowered relative to its current value, by 0.4
                            // with r_fp_use set and 0.3 otherwise. It happens only once because
                            // rivolver_shinka_bool is raised below.
                            if (open_setting.r_fp_use == 1)
                            {
                                gun_hassya.rivoler_hassya_reat -= 0.4f;
                            }
                            else
                            {
                                gun_hassya.rivoler_hassya_reat -= 0.3f;
                            }
                            // Turns the revolver button and the Gun, Cylinder and Cylinder1 models
                            // red. Each Find looks the object up by that exact scene name.
                            GameObject.Find("btn_rivolver").GetComponentInChildren<Image>().color = new Color(255f, 0f, 0f, 255f);
                            GameObject.Find("Gun").GetComponent<Renderer>().material.color = Color.red;
                            GameObject.Find("Cylinder").GetComponent<Renderer>().material.color = Color.red;
                            GameObject.Find("Cylinder1").GetComponent<Renderer>().material.color = Color.red;
                            // The ammo readout is rewritten as magazine／reserve because both
                            // values just changed, for example 20 on the left and the raised
                            // reserve on the right.
                            Text dangan_hyouji = GameObject.Find("dangan_hyouji").GetComponent<Text>();
                            dangan_hyouji.text = gun_hassya.dangan_now_in.ToString() + "／" + gun_hassya.dangan_max.ToString();
                            // Raising the flag ends counting for this weapon. shinka_voice_start
                            // is set before shinka_voice_on is called on the Player.
                            gun_hassya.rivolver_shinka_bool = true;
                            player_controll.shinka_voice_start = true;
                            GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();
                            // During a reload, reload_gun_finish is called on the Gun object's
                            // gun_hassya after the new magazine size is already in place.
                            if (gun_hassya.reload_now)
                            {
                                GameObject.Find("Gun").GetComponent<gun_hassya>().reload_gun_finish();
                            }
                        }
                    }
                }
                // Same sequence for juu_soubi_now 2. The magazine becomes 60 with ak_mz_use or 50
                // otherwise, the reserve grows by 200, ak_hassya_reat drops by 0.1, and btn_ak and
                // Ak47Body turn red.
                if (!gun_hassya_ak.ak_shinka_bool)
                {
                    if (player_controll.juu_soubi_now == 2)
                    {
                        gun_hassya_ak.ak_teki_down_int++;
                        if (gun_hassya_ak.ak_teki_down_int >= 100)
                        {
                            player_controll.shinka_efect.SetActive(true);
                            SoundManager.Instance.StopSE();
                            SoundManager.Instance.PlaySE(5);
                            if (open_setting.voice_on == 1)
                            {
                                int i = Random.Range(1, 5);
                                if (i == 1)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                                    SoundManager.Instance.PlaySE(8);
                                }
                                else if (i == 2)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                                    SoundManager.Instance.PlaySE(9);
                                }
                                else if (i == 3)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(28);
                                    SoundManager.Instance.PlaySE(10);
                                }
                                else
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(29);
                                    SoundManager.Instance.PlaySE(11);
                                }
                            }
                            if (open_setting.ak_mz_use == 1)
                            {
                                gun_hassya_ak.dangan_max_in = 60;
                                gun_hassya_ak.dangan_now_in = 60;
                            }
                            else
                            {
                                gun_hassya_ak.dangan_max_in = 50;
                                gun_hassya_ak.dangan_now_in = 50;
                            }
                            gun_hassya_ak.ak_hassya_reat -= 0.1f;
                            gun_hassya_ak.dangan_max += 200;
                            GameObject.Find("btn_ak").GetComponentInChildren<Image>().color = new Color(255f, 0f, 0f, 255f);
                            GameObject.Find("Ak47Body").GetComponent<Renderer>().material.color = Color.red;
                            Text dangan_hyouji = GameObject.Find("dangan_hyouji").GetComponent<Text>();
                            dangan_hyouji.text = gun_hassya_ak.dangan_now_in.ToString() + "／" + gun_hassya_ak.dangan_max.ToString();
                            gun_hassya_ak.ak_shinka_bool = true;
                            player_controll.shinka_voice_start = true;
                            GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();
                            if (gun_hassya_ak.reload_now)
                            {
                                // The reload finish is sent to the object named Ak-47, which must
                                // carry the gun_hassya_ak component.
                                GameObject.Find("Ak-47").GetComponent<gun_hassya_ak>().reload_gun_finish();
                            }
                        }
                    }
                }
                // Same sequence for juu_soubi_now 3. The magazine becomes 14 with st_mz_use or 11
                // otherwise, the reserve grows by 60, shotgun_hassya_reat drops by 0.5, and
                // btn_shotgun and shotgun_hontai turn red.
                if (!gun_hassya_shotgun.shotgun_shinka_bool)
                {
                    if(player_controll.juu_soubi_now == 3)
                    {
                        gun_hassya_shotgun.shotgun_teki_down_int++;
                        if(gun_hassya_shotgun.shotgun_teki_down_int >= 100)
                        {
                            player_controll.shinka_efect.SetActive(true);
                            SoundManager.Instance.StopSE();
                            SoundManager.Instance.PlaySE(5);
                            if (open_setting.voice_on == 1)
                            {
                                int i = Random.Range(1, 5);
                                if (i == 1)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                                    SoundManager.Instance.PlaySE(8);
                                }
                                else if (i == 2)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                                    SoundManager.Instance.PlaySE(9);
                                }
                                else if (i == 3)
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(28);
                                    SoundManager.Instance.PlaySE(10);
                                }
                                else
                                {
                                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(29);
                                    SoundManager.Instance.PlaySE(11);
                                }
                            }
                            if (open_setting.st_mz_use == 1)
                            {
                                gun_hassya_shotgun.dangan_max_in = 14;
                                gun_hassya_shotgun.dangan_now_in = 14;
                            }
                            else
                            {
                                gun_hassya_shotgun.dangan_max_in = 11;
                                gun_hassya_shotgun.dangan_now_in = 11;
                            }
                            gun_hassya_shotgun.dangan_max += 60;
                            gun_hassya_shotgun.shotgun_hassya_reat -= 0.5f;
                            GameObject.Find("btn_shotgun").GetComponentInChildren<Image>().color = new Color(255f, 0f, 0f, 255f);
                            GameObject.Find("shotgun_hontai").GetComponent<Renderer>().material.color = Color.red;
                            Text dangan_hyouji = GameObject.Find("dangan_hyouji").GetComponent<Text>();
                            dangan_hyouji.text = gun_hassya_shotgun.dangan_now_in.ToString() + "／" + gun_hassya_shotgun.dangan_max.ToString();
                            gun_hassya_shotgun.shotgun_shinka_bool = true;
                            player_controll.shinka_voice_start = true;
                            GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();
                            if (gun_hassya_shotgun.reload_now)
                            {
                                GameObject.Find("shotgun").GetComponent<gun_hassya_shotgun>().reload_gun_finish();
                            }
                        }

                    }
                }
                // Destroys the material objects on this enemy's own renderer immediately, then
                // schedules the enemy for removal. The detached children are not covered here and
                // clean up in teki_bakuhatu.
                var rend = GetComponent<Renderer>();
                    if (rend != null && rend.materials != null)
                    {
                        foreach (var mat in rend.materials)
                        {
                            DestroyImmediate(mat);
                        }
                    }
                    Destroy(gameObject);
                
            }
        }
    }



    /// <summary>
    /// Grenade kill path. It kills outright regardless of remaining hit points and adds 3 times the
    /// incremented chain, so a chain of 3 becomes 4 and adds 12. It raises no weapon kill counter
    /// and does not set chain_keisan_ok.
    /// </summary>
    public void syuryuudan_hit()
    {
        if (GetComponentInChildren<teki_bakuhatu>() != null)
        {
            GetComponentInChildren<teki_bakuhatu>().damege_color();
            GetComponentInChildren<teki_bakuhatu>().GetComponent<teki_bakuhatu>().Break();
        }
        transform.DetachChildren();
            player_controll.chain++;
            player_controll.score += (3 * player_controll.chain);
            player_controll.chain_now = true;
            var rend = GetComponent<Renderer>();
            if (rend != null && rend.materials != null)
            {
                foreach (var mat in rend.materials)
                {
                    DestroyImmediate(mat);
                }
            }
            Destroy(gameObject);
    }

}
