/*
 * Runs a timed weapon-upgrade zone. While the player stands in this trigger holding a weapon that
 * is ready for its second upgrade, OnTriggerStay starts one countdown chain, shows the gauge
 * canvas and effect, and a per-weapon tick method re-invokes itself every 0.2 seconds. Each tick
 * moves the slider and aborts through shinka_miss if the equipped weapon changes or OnTriggerExit
 * has cleared shinka_point_in. After 30 ticks the gauge is hidden and the matching upgrade method
 * rewrites that weapon's static ammo, rate and completion flags, recolors its button and model,
 * and refreshes the ammo text. shinka_point_start keeps one chain running at a time.
 */
using UnityEngine;
using UnityEngine.UI;

public class shinka_point : MonoBehaviour {

    /// <summary>
    /// Tick counter for the running countdown; each tick adds one and writes it straight into the
    /// slider, so the bar shows 1 to 30.
    /// </summary>
    int shinka_time;
    /// <summary>
    /// Set true only when a countdown starts and set false by OnTriggerExit; ticks read it to
    /// notice that the player left. Stepping out even briefly and back in fails the running
    /// countdown, because nothing sets it true again until a new start.
    /// </summary>
    bool shinka_point_in;//壱点に気付いたら入るのオン
    GameObject shinka_slider;
    GameObject shinka_efect;
    /// <summary>
    /// Guard that stops OnTriggerStay, which fires on every physics step while the player is
    /// inside, from starting a second chain; only shinka_miss clears it.
    /// </summary>
    bool shinka_point_start;//点滅スタート

    /// <summary>
    /// Static, so with several of these objects in a scene each Start overwrites it and the last
    /// one to run wins.
    /// </summary>
    public static AudioSource open_se;

    void Start () {
        // Looked up before it is deactivated below, since GameObject.Find only returns active
        // objects; the object has to be active when the scene loads.
        shinka_efect = GameObject.Find("Soul_mobile");
        open_se = gameObject.GetComponent<AudioSource>();
        shinka_efect.SetActive(false);
    }

    /// <summary>
    /// The three branches differ only in pairing: juu_soubi_now 1, 2 and 3 go with the gun_hassya,
    /// gun_hassya_ak and gun_hassya_shotgun flags. A weapon qualifies when its first shinka flag is
    /// true and its second is false; once an upgrade finishes the second flag turns true and the
    /// zone no longer starts for that weapon.
    /// </summary>
    void OnTriggerStay(Collider hit)//踏んでる時にする
    {
        if (hit.tag == "Player")
        {
            if( player_controll.juu_soubi_now == 1 && gun_hassya.rivolver_shinka_bool==true && gun_hassya.rivolver_shinka2_bool == false && shinka_point_start == false)
            {
                // Set first so the next physics step skips every branch here, including the other
                // weapons' branches, while the chain runs.
                shinka_point_start = true;

                player_controll.buki_kyouka2_canvas.SetActive(true);//画面表示

                shinka_point_in = true;//データ送信用にする

                shinka_time = 0;
                // Looked up again at every start and only after the canvas is shown, since
                // GameObject.Find skips inactive objects.
                shinka_slider = GameObject.Find("buki_kyouka_gage");//パラメータ数値取得(Slider型の)
                shinka_efect.SetActive(true);
                // The first tick runs synchronously, so shinka_time is already 1 and the slider
                // moves on this same frame.
                rivolver_taiki();
            }

            //akune----------------------------
            if (player_controll.juu_soubi_now == 2 && gun_hassya_ak.ak_shinka_bool == true && gun_hassya_ak.ak_shinka2_bool == false && shinka_point_start == false)
            {
                shinka_point_start = true;

                player_controll.buki_kyouka2_canvas.SetActive(true);//画面表示

                shinka_point_in = true;//データ送信用にする

                shinka_time = 0;
                shinka_slider = GameObject.Find("buki_kyouka_gage");//パラメータ数値取得(Slider型の)
                shinka_efect.SetActive(true);
                // Same start sequence as the revolver branch; the chain it starts aborts when
                // juu_soubi_now leaves 2.
                ak_taiki();
            }

            //shotgunn----------------------------
            if (player_controll.juu_soubi_now == 3 && gun_hassya_shotgun.shotgun_shinka_bool == true && gun_hassya_shotgun.shotgun_shinka2_bool == false && shinka_point_start == false)
            {
                shinka_point_start = true;

                player_controll.buki_kyouka2_canvas.SetActive(true);//画面表示

                shinka_point_in = true;//データ送信用にする

                shinka_time = 0;
                shinka_slider = GameObject.Find("buki_kyouka_gage");//パラメータ数値取得(Slider型の)
                shinka_efect.SetActive(true);
                // Same start sequence again; this chain aborts when juu_soubi_now leaves 3.
                shotgun_taiki();
            }
        }
    }

    /// <summary>
    /// Reschedules itself through Invoke by method name, so a rename must also change the string.
    /// Call n runs 0.2·(n−1) seconds after the start with shinka_time = n; the 30th call, about 5.8
    /// seconds in, completes. PlayBGM(1) is issued on every tick.
    /// </summary>
    void rivolver_taiki()
    {
        SoundManager.Instance.PlayBGM(1);

        shinka_time++;
        shinka_slider.GetComponent<Slider>().value = shinka_time;//Sliderバーを進める
        // Tested after the slider update, so a failing tick still moves the bar before shinka_miss
        // hides the canvas.
        if (player_controll.juu_soubi_now != 1 || shinka_point_in != true)
        {
            shinka_miss();
        }else
        if (shinka_time < 30)
        {
            Invoke("rivolver_taiki", 0.2f);
        }
        else
        {
            // shinka_miss runs first to hide the gauge and clear the guard; the upgrade then sets
            // the completion flag, which keeps OnTriggerStay from starting again for this weapon.
            shinka_miss();
            rivolver_shinka();
        }
    }

    /// <summary>
    /// Same tick as rivolver_taiki, aborting when juu_soubi_now is no longer 2 and finishing with
    /// ak_shinka after 30 ticks.
    /// </summary>
    void ak_taiki()
    {
        SoundManager.Instance.PlayBGM(1);

        shinka_time++;
        shinka_slider.GetComponent<Slider>().value = shinka_time;//Sliderバーを進める
        if (player_controll.juu_soubi_now != 2 || shinka_point_in != true)
        {
            shinka_miss();
        }
        else
        if (shinka_time < 30)
        {
            Invoke("ak_taiki", 0.2f);
        }
        else
        {
            shinka_miss();
            ak_shinka();
        }
    }

    /// <summary>
    /// Same tick again, aborting when juu_soubi_now is no longer 3 and finishing with
    /// shotgun_shinka.
    /// </summary>
    void shotgun_taiki()
    {
        SoundManager.Instance.PlayBGM(1);

        shinka_time++;
        shinka_slider.GetComponent<Slider>().value = shinka_time;//Sliderバーを進める
        if (player_controll.juu_soubi_now != 3 || shinka_point_in != true)
        {
            shinka_miss();
        }
        else
        if (shinka_time < 30)
        {
            Invoke("shotgun_taiki", 0.2f);
        }
        else
        {
            shinka_miss();
            shotgun_shinka();
        }
    }



    /// <summary>
    /// Shared cleanup for both abort and success: it stops the BGM, zeroes the counter, hides
    /// canvas and effect, and clears the guard, so a later stay restarts from zero with no progress
    /// kept.
    /// </summary>
    void shinka_miss()//巻き戻しあり
    {
        shinka_point_start = false;//もう１回触ったら出来るように戻す

        SoundManager.Instance.StopBGM();

        shinka_time = 0;
        player_controll.buki_kyouka2_canvas.SetActive(false);

        shinka_efect.SetActive(false);
    }

    /// <summary>
    /// Only clears the flag; the running chain sees it on its next tick, up to 0.2 seconds later,
    /// and calls shinka_miss.
    /// </summary>
    void shinka_sippai()//離れたときに入る
    {
        shinka_point_in = false;
    }

    void OnTriggerExit(Collider hit)//離れたら入る
    {
        if (hit.tag == "Player")
        {
            shinka_sippai();
        }
    }



    //進化決定------------------------------

    void rivolver_shinka()
    {
        // Applies the revolver's second upgrade: effect and sound first, an optional random voice
        // line, then new magazine and reserve values, blue coloring, a refreshed ammo text, the
        // fire-key swap and, if needed, an ended reload.
        player_controll.shinka_efect.SetActive(true);
        SoundManager.Instance.StopSE();
        SoundManager.Instance.PlaySE(5);

        if(open_setting.voice_on == 1) { 

            // Integer Random.Range excludes the upper bound, so values 1 to 4 each come up a
            // quarter of the time and the else branch takes 4; each value pairs one
            // serihu_text_show line with one SE index.
            int shinka_voice_no = Random.Range(1, 5);
            if (shinka_voice_no == 1)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                SoundManager.Instance.PlaySE(8);
            }
            else if (shinka_voice_no == 2)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                SoundManager.Instance.PlaySE(9);
            }
            else if (shinka_voice_no == 3)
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

        // Capacity is 40 when r_mz_use is 1, else 30; the current count is set to the same number,
        // so the magazine is refilled to the new size.
        if (open_setting.r_mz_use == 1)
        {
            gun_hassya.dangan_max_in = 40;
            gun_hassya.dangan_now_in = 40;
        }
        else
        {
            gun_hassya.dangan_max_in = 30;
            gun_hassya.dangan_now_in = 30;
        }
        gun_hassya.rivolver_shinka2_bool = true;//進化完了

            // Added to the existing reserve rather than set; with r_mz_use 0 and a reserve of 60
            // before, the text below reads 30／180.
            gun_hassya.dangan_max += 120;
        // Button, gun body and both cylinder parts are tinted the same opaque blue.
        GameObject.Find("btn_rivolver").GetComponentInChildren<Image>().color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        GameObject.Find("Gun").GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        GameObject.Find("Cylinder").GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);
        GameObject.Find("Cylinder1").GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        Text dangan = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        // Rebuilt here because the ammo fields were changed directly; the format is current count,
        // a full-width slash, then the reserve.
        dangan.text = gun_hassya.dangan_now_in.ToString() + "／" + gun_hassya.dangan_max.ToString();

        player_controll.shinka_voice_start = true;
        GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();

        // Only the revolver upgrade swaps fire_key1 for fire_key2; the rifle and shotgun upgrades
        // leave both keys as they are.
        player_controll.fire_key1.SetActive(false);
        player_controll.fire_key2.SetActive(true);

        // Checked after the magazine has been refilled, so a reload that is in progress is ended
        // on top of the new values.
        if (gun_hassya.reload_now)
        {
            GameObject.Find("Gun").GetComponent<gun_hassya>().reload_gun_finish();//リロードを強制終了
        }
    }


    void ak_shinka()
    {
        // Rifle version of the upgrade: capacity 90 or 70 by ak_mz_use, a lower ak_hassya_reat,
        // 200 more reserve, then both ak shinka flags set.
        player_controll.shinka_efect.SetActive(true);
        SoundManager.Instance.StopSE();
        SoundManager.Instance.PlaySE(5);

        if (open_setting.voice_on == 1)
        {

            int shinka_voice_no = Random.Range(1, 5);
            if (shinka_voice_no == 1)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                SoundManager.Instance.PlaySE(8);
            }
            else if (shinka_voice_no == 2)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                SoundManager.Instance.PlaySE(9);
            }
            else if (shinka_voice_no == 3)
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
            gun_hassya_ak.dangan_max_in = 90;
            gun_hassya_ak.dangan_now_in = 90;
        }
        else
        {
            gun_hassya_ak.dangan_max_in = 70;
            gun_hassya_ak.dangan_now_in = 70;
        }

        // Lowered by a fixed 0.05 rather than set, so the result depends on the value it held
        // before this call.
        gun_hassya_ak.ak_hassya_reat -= 0.05f;
        //速射性アップ
        gun_hassya_ak.dangan_max += 200;

        GameObject.Find("btn_ak").GetComponentInChildren<Image>().color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        GameObject.Find("Ak47Body").GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        Text dangan = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        dangan.text = gun_hassya_ak.dangan_now_in.ToString() + "／" + gun_hassya_ak.dangan_max.ToString();

        gun_hassya_ak.ak_shinka_bool = true;

        player_controll.shinka_voice_start = true;
        GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();
        gun_hassya_ak.ak_shinka2_bool = true;//進化完了


        if (gun_hassya_ak.reload_now)
        {
            // Ends the rifle's reload on the "Ak-47" object, after the magazine values above have
            // been written.
            GameObject.Find("Ak-47").GetComponent<gun_hassya_ak>().reload_gun_finish();//リロードを強制終了
        }
    }

    void shotgun_shinka()
    {
        // Shotgun version of the upgrade: capacity 21 or 15 by st_mz_use, 60 more reserve and
        // shotgun_hassya_reat lowered by 0.30.
        player_controll.shinka_efect.SetActive(true);
        SoundManager.Instance.StopSE();
        SoundManager.Instance.PlaySE(5);

        if (open_setting.voice_on == 1)
        {
            int shinka_voice_no = Random.Range(1, 5);
            if (shinka_voice_no == 1)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(26);
                SoundManager.Instance.PlaySE(8);
            }
            else if (shinka_voice_no == 2)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(27);
                SoundManager.Instance.PlaySE(9);
            }
            else if (shinka_voice_no == 3)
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
            gun_hassya_shotgun.dangan_max_in = 21;
            gun_hassya_shotgun.dangan_now_in = 21;
        }
        else
        {
            gun_hassya_shotgun.dangan_max_in = 15;
            gun_hassya_shotgun.dangan_now_in = 15;
        }

        gun_hassya_shotgun.dangan_max += 60;
        // Same relative change as the rifle's rate but by 0.30, again depending on the value held
        // before.
        gun_hassya_shotgun.shotgun_hassya_reat -= 0.30f;


        GameObject.Find("btn_shotgun").GetComponentInChildren<Image>().color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        GameObject.Find("shotgun_hontai").GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);

        Text dangan = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        dangan.text = gun_hassya_shotgun.dangan_now_in.ToString() + "／" + gun_hassya_shotgun.dangan_max.ToString();


        gun_hassya_shotgun.shotgun_shinka_bool = true;



        player_controll.shinka_voice_start = true;
        GameObject.FindGameObjectWithTag("Player").GetComponent<player_controll>().shinka_voice_on();
        gun_hassya_shotgun.shotgun_shinka2_bool = true;//進化完了

        if (gun_hassya_shotgun.reload_now)
        {
            // Ends the shotgun's reload on the "shotgun" object, after its magazine has been
            // refilled.
            GameObject.Find("shotgun").GetComponent<gun_hassya_shotgun>().reload_gun_finish();//リロードを強制終了
        }
    }
}
