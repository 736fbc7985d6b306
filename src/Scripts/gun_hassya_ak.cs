/*
 * Drives the AK-47: each frame it reads fire and reload input from the keyboard or the touch
 * controller, spawns physics bullets, and keeps magazine and reserve counts in static fields that
 * the HUD text and other scripts share. Start applies the attachment settings to fire delay,
 * magazine size and reload time. A shot sets a cooldown flag that a delayed Invoke clears. A
 * reload sets reload_now, tilts the gun model and loops a reload sound in a coroutine, and a later
 * Invoke moves rounds from reserve into the magazine and untilts it. OnDisable unwinds an
 * unfinished reload, and OnEnable repaints the shared ammo text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class gun_hassya_ak : MonoBehaviour {

    /// <summary>
    /// Reserve ammo outside the magazine; reload_gun_finish draws from it and sets it to 0 rather
    /// than below.
    /// </summary>
    public static int dangan_max = 60;
    /// <summary>
    /// Magazine capacity; a reload refills dangan_now_in up to this value.
    /// </summary>
    public static int dangan_max_in = 30;
    public static int dangan_now_in = 30;
    /// <summary>
    /// Seconds between shots, reset and then adjusted in Start.
    /// </summary>
    public static float ak_hassya_reat = 0.3f;
    public GameObject bullet;
    public Transform spawn;
    public Transform shinka_spawn;
    public float speed = 1000;
    /// <summary>
    /// True during the cooldown after a shot; it blocks firing until hassya_taiki_kaijo clears it.
    /// </summary>
    bool hassya_on;

    /// <summary>
    /// Reload duration in seconds, passed to Invoke.
    /// </summary>
    float reload = 2;

    AudioSource[] se_hairetsu;
    AudioSource sound01;
    AudioSource sound02;

    /// <summary>
    /// Holds the HUD Text found by name "dangan_hyouji", which the other gun scripts also find, so
    /// each gun rewrites it when it becomes active.
    /// </summary>
    public static Text dangan_text;

    Transform juu_muki;
    /// <summary>
    /// Static so other code can see a reload in progress; Update reads no input while it is true.
    /// </summary>
    public static bool reload_now;

    public static int ak_teki_down_int;

    public static bool ak_shinka_bool, ak_shinka2_bool;

    bool tamagire_se_start;

    ParticleSystem bakuhatu;

    player_controll pc_serihu;

    bool fr_up;

    bool tamagire_voice_start;
    
    void Start () {

        // The static value survives between instances, so it is reset before the modifiers run.
        // Example: base 0.3 becomes 0.4 with the first setting, 0.1 with only the second, and 0.2
        // with both.
        ak_hassya_reat = 0.3f;

        ak_shinka2_bool = false;

        se_hairetsu = GetComponents<AudioSource>();
        // Expects at least two AudioSources on this object: the first for normal shots, the second
        // for the upgraded fire sound.
        sound01 = se_hairetsu[0];
        sound02 = se_hairetsu[1];

        dangan_text = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

        juu_muki = GameObject.Find("Ak-47").GetComponent<Transform>();

        if (open_setting.ak_fp_use == 1)
        {
            ak_hassya_reat = ak_hassya_reat + 0.1f;

        }

        if (open_setting.ak_rt_use == 1)
        {
            ak_hassya_reat = ak_hassya_reat - 0.2f;
            fr_up = true;

        }

        if (open_setting.ak_mz_use == 1)
        {

            // Raises capacity and current rounds by 10, so 30/30 becomes 40/40, then repaints the
            // text.
            dangan_max_in = dangan_max_in + 10;
            dangan_now_in = dangan_now_in + 10;
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

        }

        if (open_setting.reload_use == 1)
        {
            reload = 1;

        }

        bakuhatu = GameObject.Find("ak_bakuhatu").GetComponent<ParticleSystem>();

        pc_serihu = GameObject.Find("Player").GetComponent<player_controll>();

    }

    void Update () {

        if (!reload_now)
        {

            // Uses GetKey, not GetKeyDown, so holding the key gives automatic fire paced by the
            // cooldown.
            if (Input.GetKey(KeyCode.Space) || sumaho_controller.sumaho_controll_hassya == 1)
            {
                if (!hassya_on && dangan_now_in > 0)
                {
                    // The second sound plays only when the upgrade flag and the faster-fire
                    // setting are both on.
                    if (ak_shinka_bool && fr_up)
                    {
                        sound02.PlayOneShot(sound02.clip);

                    }
                    else
                    {
                        sound01.PlayOneShot(sound01.clip);
                    }
                    Shoot();

                }
                else if (dangan_now_in < 1)
                {
                    // Pressing fire on an empty magazine starts a reload with k = 1.
                    reload_gun(1);
                }
            }

            if (Input.GetKeyDown(KeyCode.R) || sumaho_controller.sumaho_controll_reload == 1)
            {
                // A manual reload is ignored when the magazine is already full.
                if (dangan_max_in > dangan_now_in)
                {
                    if (open_setting.voice_on == 1)
                    {
                        if (dangan_max > 0 && !player_controll.shinka_voice_start)
                        {
                            pc_serihu.serihu_text_show(2);
                            SoundManager.Instance.StopSE();
                            SoundManager.Instance.PlaySE(34);

                        }
                    }

                    reload_gun(2);

                }
            }

        }

    }

    void Shoot()
    {
        GameObject b = Instantiate(bullet);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        // The push follows this object's forward axis, whatever rotation the spawn point gives the
        // bullet.
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        // The second upgrade adds a parallel bullet from shinka_spawn with the same push, still
        // for one round.
        if (ak_shinka2_bool)
        {
            GameObject b2 = Instantiate(bullet);
            b2.transform.position = shinka_spawn.position;
            b2.transform.rotation = shinka_spawn.rotation;
            b2.GetComponent<Rigidbody>().AddForce(force);
        }

        hassya_on = true;

        bakuhatu.Play();

        player_controll.hassya_red_img.SetActive(true);

        // After ak_hassya_reat seconds, hassya_taiki_kaijo hides the red indicator and clears
        // hassya_on.
        Invoke("hassya_taiki_kaijo", ak_hassya_reat);

        if (open_setting.ak_fp_use == 1)
        {
            // With this setting, an extra bullet fires 0.05 s later; shoot2 does not take a round.
            Invoke("shoot2", 0.05f);
        }

        dangan_now_in--;
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

    }

    void hassya_taiki_kaijo()
    {
        player_controll.hassya_red_img.SetActive(false);
        hassya_on = false;
    }

    void shoot2()
    {
        GameObject b = Instantiate(bullet);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);
    }

    void reload_gun(int k)
    {

        // k is 1 for a reload triggered by an empty magazine and 2 for a manual one, and it only
        // chooses the voice line. With no reserve left, no reload starts and the out-of-ammo
        // effects play instead.
        if (dangan_max > 0)
        {
            if (k == 1)
            {
                if (open_setting.voice_on == 1)
                {
                    if (!player_controll.shinka_voice_start && !tamagire_voice_start)
                    {
                        pc_serihu.serihu_text_show(0);
                        SoundManager.Instance.StopSE();
                        SoundManager.Instance.PlaySE(33);
                        // This guard is cleared 2 s later by tamagire_voice_stop, so holding fire
                        // on empty does not restart the line every frame.
                        tamagire_voice_start = true;

                        Invoke("tamagire_voice_stop", 2);
                    }
                }
            }
            else
            {
                if (open_setting.voice_on == 1)
                {
                    if (!player_controll.shinka_voice_start)
                    {
                        pc_serihu.serihu_text_show(2);
                        SoundManager.Instance.StopSE();
                        SoundManager.Instance.PlaySE(34);
                    }
                }
            }

            reload_now = true;

            // The coroutine replays the reload sound every 0.5 s until reload_now turns false.
            StartCoroutine(reload_se());

            // Tilts the model 20 degrees about its local X axis; reload_gun_finish or OnDisable
            // rotates it back by the same amount.
            juu_muki.transform.Rotate(-20, 0, 0, Space.Self);

            dangan_text.text = "reload...";
    
            Invoke("reload_gun_finish", reload);

        }
        else
        {
            // tamagire_se_start is cleared 1.5 s later and keeps the empty-reserve sound from
            // repeating every frame while fire is held.
            if (!tamagire_se_start)
            {
                if (open_setting.voice_on == 1)
                {
                    if (!player_controll.shinka_voice_start)
                    {
                        pc_serihu.serihu_text_show(1);
                        SoundManager.Instance.StopSE();
                        SoundManager.Instance.PlaySE(21);
                    }
                }
                SoundManager.Instance.PlaySE(4);
                tamagire_se_start = true;
                Invoke("tamagire_se_stop", 1.5f);
            }

        }

    }

    void tamagire_voice_stop()
    {
        tamagire_voice_start = false;
    }
    void tamagire_se_stop()
    {
        tamagire_se_start = false;
    }

    public void reload_gun_finish()
    {

        // Does nothing unless a reload is running, so the refill and the untilt cannot happen
        // twice.
        if (reload_now)
        {
            // Example: capacity 30, 5 loaded, reserve 60 gives r = 25, leaving 30 loaded and 35 in
            // reserve. With a reserve of 10 instead, 15 end up loaded and the reserve drops to 0.
            int r = dangan_max_in - dangan_now_in;

            if (dangan_max >= r)
            {
                dangan_now_in = dangan_now_in + r;
                dangan_max = dangan_max - r;

            }
            else
            {
                dangan_now_in = dangan_now_in + dangan_max;
                dangan_max = 0;
            }


            juu_muki.transform.Rotate(20, 0, 0, Space.Self);
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

            reload_now = false;
        }
    }

    void OnDisable()
    {

        // Leaving the gun mid-reload cancels the pending refill and undoes the tilt, so the
        // magazine keeps its old count and the static reload_now does not stay true.
        if (reload_now)
        {
            CancelInvoke("reload_gun_finish");

            juu_muki.transform.Rotate(20, 0, 0, Space.Self);

            reload_now = false;
        }
    }

    private void OnEnable()
    {
        // Null until Start has run; after that, switching back to this gun rewrites the shared
        // text with its own counts.
        if (dangan_text != null)
        {
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();
        }
    }

    IEnumerator reload_se()
    {

        while (reload_now)
        {
            player_controll.reload_se.PlayOneShot(player_controll.reload_se.clip);

            yield return new WaitForSeconds(0.5f);

        }
    }

}
