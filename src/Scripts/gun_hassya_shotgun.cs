/*
 * Runs the shotgun. Each fire press, from keyboard or touch, releases a spread of seven bullets:
 * four bullet_long and three bullet_nashi. Depending on the attachment setting and the two upgrade
 * flags, it may also queue delayed follow-up volleys, all for one round. Start resets the fire
 * delay and applies the attachment settings to it, to magazine size and to reload time. A reload
 * sets reload_now, tilts the model and loops the reload sound in a coroutine, and an Invoke then
 * moves rounds from the static reserve into the magazine. OnDisable aborts an unfinished reload,
 * and OnEnable repaints the shared ammo text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class gun_hassya_shotgun : MonoBehaviour {

    /// <summary>
    /// Reserve ammo; reload_gun_finish draws it down to no less than 0.
    /// </summary>
    public static int dangan_max = 8;
    /// <summary>
    /// Magazine capacity, 4 unless Start raises it.
    /// </summary>
    public static int dangan_max_in = 4;
    public static int dangan_now_in = 4;
    /// <summary>
    /// Length of the cooldown after a shot, in seconds; recomputed in Start.
    /// </summary>
    public static float shotgun_hassya_reat = 2.0f;
    public GameObject bullet_long, bullet_nashi;
    public Transform spawn, spawn1, spawn2, spawn3;
    public Transform spawn4, spawn5, spawn6;
    public float speed = 500;
    bool hassya_on;

    /// <summary>
    /// Reload duration in seconds; it becomes 2 when the reload setting is on.
    /// </summary>
    float reload = 3;

    AudioSource sound01;

    public static Text dangan_text;

    Transform juu_muki;
    /// <summary>
    /// Static flag; Update reads no input while it is true.
    /// </summary>
    public static bool reload_now;

    public static int shotgun_teki_down_int;

    /// <summary>
    /// Upgrade flags read by Shoot and the follow-up volleys; Start clears only the second one.
    /// </summary>
    public static bool shotgun_shinka_bool,shotgun_shinka2_bool;

    AudioSource[] gun_voice;
    AudioSource gun_se;

    ParticleSystem bakuhatu;

    player_controll pc_serihu;

    bool tamagire_voice_start;
    
    void Start () {

        shotgun_hassya_reat = 2;

        shotgun_shinka2_bool = false;

        sound01 = GetComponent<AudioSource>();

        dangan_text = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

        juu_muki = GameObject.Find("shotgun_hontai").GetComponent<Transform>();

        // Base value before the modifiers. Example: 2.0 becomes 2.2 with the first setting, 1.5
        // with only the second, and 1.7 with both.
        shotgun_hassya_reat = 2;

        if (open_setting.st_fp_use == 1)
        {
            shotgun_hassya_reat += 0.2f;

        }

        if (open_setting.st_rt_use==1)
        {
            shotgun_hassya_reat -= 0.5f;
        }

        if (open_setting.st_mz_use == 1)
        {

            // Adds 4 to capacity and current rounds, so 4/4 becomes 8/8.
            dangan_max_in = dangan_max_in + 4;
            dangan_now_in = dangan_now_in + 4;
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

        }

        if (open_setting.reload_use == 1)
        {
            reload = 2;

        }

        gun_voice = GetComponents<AudioSource>();
        // The first AudioSource on this object plays the shot sound.
        gun_se = gun_voice[0];

        bakuhatu = GameObject.Find("shotgun_bakuhatu").GetComponent<ParticleSystem>();

        pc_serihu = GameObject.Find("Player").GetComponent<player_controll>();

    }

    void Update () {

        if (!reload_now)
        {

            // Uses GetKeyDown, so each shot needs a fresh press; the cooldown still applies
            // between presses.
            if (Input.GetKeyDown(KeyCode.Space) || sumaho_controller.sumaho_controll_hassya == 1)
            {
                if (!hassya_on && dangan_now_in > 0)
                {

                    gun_se.PlayOneShot(gun_se.clip);
                    Shoot();
                }
                else if (dangan_now_in < 1)
                {
                    reload_gun(1);
                }

                // Consumes the touch fire signal so it acts as one press instead of firing again
                // next frame.
                sumaho_controller.sumaho_controll_hassya = 0;

                // Raises touch_panel.gun_hassya_bool for 0.1 s until gun_hassya_kaijo clears it;
                // the check keeps a second press from queuing another Invoke in that window.
                if (!touch_panel.gun_hassya_bool)
                {
                    touch_panel.gun_hassya_bool = true;
                    Invoke("gun_hassya_kaijo", 0.1f);
                }
            }

            if (Input.GetKeyDown(KeyCode.R) || sumaho_controller.sumaho_controll_reload == 1)
            {

                // A manual reload happens only when the magazine is not full.
                if (dangan_max_in > dangan_now_in)
                {
                    reload_gun(2);
                }

            }

        }

    }

    void Shoot()
    {
        // Main spread: four bullet_long from spawn to spawn3 and three bullet_nashi from spawn4 to
        // spawn6, each pushed along this object's forward axis whatever its spawn rotation.
        GameObject b = Instantiate(bullet_long);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        GameObject b1 = Instantiate(bullet_long);
        b1.transform.position = spawn1.position;
        b1.transform.rotation = spawn1.rotation;
        b1.GetComponent<Rigidbody>().AddForce(force);

        GameObject b2 = Instantiate(bullet_long);
        b2.transform.position = spawn2.position;
        b2.transform.rotation = spawn2.rotation;
        Vector3 force2;
        force2 = this.gameObject.transform.forward * speed;
        b2.GetComponent<Rigidbody>().AddForce(force2);

        GameObject b3 = Instantiate(bullet_long);
        b3.transform.position = spawn3.position;
        b3.transform.rotation = spawn3.rotation;
        Vector3 force3;
        force3 = this.gameObject.transform.forward * speed;
        b3.GetComponent<Rigidbody>().AddForce(force3);

        GameObject b4 = Instantiate(bullet_nashi);
        b4.transform.position = spawn4.position;
        b4.transform.rotation = spawn4.rotation;
        Vector3 force4;
        force4 = this.gameObject.transform.forward * speed;
        b4.GetComponent<Rigidbody>().AddForce(force4);

        GameObject b5 = Instantiate(bullet_nashi);
        b5.transform.position = spawn5.position;
        b5.transform.rotation = spawn5.rotation;
        Vector3 force5;
        force5 = this.gameObject.transform.forward * speed;
        b5.GetComponent<Rigidbody>().AddForce(force5);

        GameObject b6 = Instantiate(bullet_nashi);
        b6.transform.position = spawn6.position;
        b6.transform.rotation = spawn6.rotation;
        Vector3 force6;
        force6 = this.gameObject.transform.forward * speed;
        b6.GetComponent<Rigidbody>().AddForce(force6);

        hassya_on = true;

        bakuhatu.Play();

        player_controll.hassya_red_img.SetActive(true);

        // After shotgun_hassya_reat seconds, hassya_taiki_kaijo hides the red indicator and allows
        // firing again.
        Invoke("hassya_taiki_kaijo", shotgun_hassya_reat);

        // At most one 0.2 s follow-up is queued: shoot2 when the setting is on, otherwise shoot3
        // when the first upgrade is on. The second upgrade separately adds shoot4 at 0.4 s.
        // Example: with the setting and both upgrades on, shoot2 fires seven bullets at 0.2 s and
        // shoot4 seven more at 0.4 s, giving 21 bullets for one round.
        if (open_setting.st_fp_use == 1)
        {
            Invoke("shoot2", 0.2f);
        }
        else if (shotgun_shinka_bool)
        {
            Invoke("shoot3", 0.2f);
        }

        if (shotgun_shinka2_bool)
        {
            Invoke("shoot4", 0.4f);
        }

        // The follow-up volleys never take rounds; only this line does.
        dangan_now_in--;
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

    }

    void hassya_taiki_kaijo()
    {
        player_controll.hassya_red_img.SetActive(false);
        hassya_on = false;
    }

    /// <summary>
    /// Fires four bullet_long, plus the three bullet_nashi when the first upgrade is on. The reused
    /// force vectors all equal forward * speed, so every bullet gets the same push.
    /// </summary>
    void shoot2()
    {
        GameObject b = Instantiate(bullet_long);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        GameObject b1 = Instantiate(bullet_long);
        b1.transform.position = spawn1.position;
        b1.transform.rotation = spawn1.rotation;
        Vector3 force2;
        force2 = this.gameObject.transform.forward * speed;
        b1.GetComponent<Rigidbody>().AddForce(force2);

        GameObject b2 = Instantiate(bullet_long);
        b2.transform.position = spawn2.position;
        b2.transform.rotation = spawn2.rotation;
        Vector3 force3;
        force3 = this.gameObject.transform.forward * speed;
        b2.GetComponent<Rigidbody>().AddForce(force3);

        GameObject b3 = Instantiate(bullet_long);
        b3.transform.position = spawn3.position;
        b3.transform.rotation = spawn3.rotation;
        Vector3 force4;
        force4 = this.gameObject.transform.forward * speed;
        b3.GetComponent<Rigidbody>().AddForce(force4);

        if (shotgun_shinka_bool)
        {
            GameObject b4 = Instantiate(bullet_nashi);
            b4.transform.position = spawn4.position;
            b4.transform.rotation = spawn4.rotation;
            Vector3 force5;
            force5 = this.gameObject.transform.forward * speed;
            b4.GetComponent<Rigidbody>().AddForce(force5);

            GameObject b5 = Instantiate(bullet_nashi);
            b5.transform.position = spawn5.position;
            b5.transform.rotation = spawn5.rotation;
            b5.GetComponent<Rigidbody>().AddForce(force2);

            GameObject b6 = Instantiate(bullet_nashi);
            b6.transform.position = spawn6.position;
            b6.transform.rotation = spawn6.rotation;
            b6.GetComponent<Rigidbody>().AddForce(force3);
        }
    }

    /// <summary>
    /// Fires four bullet_long only; it runs when the first upgrade is on without the setting.
    /// </summary>
    void shoot3()
    {
        GameObject b = Instantiate(bullet_long);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        GameObject b1 = Instantiate(bullet_long);
        b1.transform.position = spawn1.position;
        b1.transform.rotation = spawn1.rotation;
        Vector3 force2;
        force2 = this.gameObject.transform.forward * speed;
        b1.GetComponent<Rigidbody>().AddForce(force2);

        GameObject b2 = Instantiate(bullet_long);
        b2.transform.position = spawn2.position;
        b2.transform.rotation = spawn2.rotation;
        Vector3 force3;
        force3 = this.gameObject.transform.forward * speed;
        b2.GetComponent<Rigidbody>().AddForce(force3);

        GameObject b3 = Instantiate(bullet_long);
        b3.transform.position = spawn3.position;
        b3.transform.rotation = spawn3.rotation;
        Vector3 force4;
        force4 = this.gameObject.transform.forward * speed;
        b3.GetComponent<Rigidbody>().AddForce(force4);
    }

    /// <summary>
    /// Fires four bullet_long, plus the three bullet_nashi when the setting is on.
    /// </summary>
    void shoot4()
    {
        GameObject b = Instantiate(bullet_long);
        b.transform.position = spawn.position;
        b.transform.rotation = spawn.rotation;
        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        GameObject b1 = Instantiate(bullet_long);
        b1.transform.position = spawn1.position;
        b1.transform.rotation = spawn1.rotation;
        Vector3 force2;
        force2 = this.gameObject.transform.forward * speed;
        b1.GetComponent<Rigidbody>().AddForce(force2);

        GameObject b2 = Instantiate(bullet_long);
        b2.transform.position = spawn2.position;
        b2.transform.rotation = spawn2.rotation;
        Vector3 force3;
        force3 = this.gameObject.transform.forward * speed;
        b2.GetComponent<Rigidbody>().AddForce(force3);

        GameObject b3 = Instantiate(bullet_long);
        b3.transform.position = spawn3.position;
        b3.transform.rotation = spawn3.rotation;
        Vector3 force4;
        force4 = this.gameObject.transform.forward * speed;
        b3.GetComponent<Rigidbody>().AddForce(force4);

        if (open_setting.st_fp_use == 1)
        {
            GameObject b4 = Instantiate(bullet_nashi);
            b4.transform.position = spawn4.position;
            b4.transform.rotation = spawn4.rotation;
            Vector3 force5;
            force5 = this.gameObject.transform.forward * speed;
            b4.GetComponent<Rigidbody>().AddForce(force5);

            GameObject b5 = Instantiate(bullet_nashi);
            b5.transform.position = spawn5.position;
            b5.transform.rotation = spawn5.rotation;
            b5.GetComponent<Rigidbody>().AddForce(force2);

            GameObject b6 = Instantiate(bullet_nashi);
            b6.transform.position = spawn6.position;
            b6.transform.rotation = spawn6.rotation;
            b6.GetComponent<Rigidbody>().AddForce(force3);
        }
    }

    void reload_gun(int k)
    {

        // k is 1 when fire was pressed on an empty magazine and 2 for a manual reload, and it only
        // chooses the voice line. With no reserve, no reload starts.
        if (dangan_max > 0)
        {

            if (k == 1)
            {
                if (open_setting.voice_on == 1)
                {
                    if (!player_controll.shinka_voice_start)
                    {
                        if (!tamagire_voice_start)
                        {
                            pc_serihu.serihu_text_show(0);
                            SoundManager.Instance.StopSE();
                            SoundManager.Instance.PlaySE(33);
                            // tamagire_voice_end clears this after 2 s, so repeated empty presses
                            // do not restart the line.
                            tamagire_voice_start = true;
                            Invoke("tamagire_voice_end", 2);
                        }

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

            // Replays the reload sound every 0.5 s until reload_now is false.
            StartCoroutine(reload_se());

            // Tilts the model 50 degrees about its local X axis; reload_gun_finish or OnDisable
            // undoes it.
            juu_muki.transform.Rotate(50, 0, 0, Space.Self);

            dangan_text.text = "reload...";

            Invoke("reload_gun_finish", reload);

        }
        else
        {
            if (open_setting.voice_on == 1)
            {
                // tamaganai_start keeps the voice line from replaying for 2 s, until tamagire_se
                // clears it.
                if (!tamaganai_start)
                {
                    if (!player_controll.shinka_voice_start)
                    {
                        pc_serihu.serihu_text_show(1);
                        SoundManager.Instance.StopSE();
                        SoundManager.Instance.PlaySE(21);

                        tamaganai_start = true;
                        Invoke("tamagire_se", 2);
                    }


                }
            }

            // This sound plays on every empty press, whether or not the voice line ran.
            SoundManager.Instance.PlaySE(4);

        }

    }

    void tamagire_voice_end()
    {

        tamagire_voice_start = false;
    }

    public void reload_gun_finish()
    {

        // Acts only while a reload is running, so the refill and the untilt cannot happen twice.
        if (reload_now)
        {
            // Example: capacity 4, 1 loaded, reserve 8 gives r = 3, leaving 4 loaded and 5 in
            // reserve. With a reserve of 2, 3 end up loaded and the reserve becomes 0.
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


            juu_muki.transform.Rotate(-50, 0, 0, Space.Self);
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

            reload_now = false;
        }
    }

    void OnDisable()
    {

        // Switching away mid-reload cancels the pending refill and undoes the tilt, so the rounds
        // stay as they were and the static reload_now does not stay true.
        if (reload_now)
        {
            CancelInvoke("reload_gun_finish");

            juu_muki.transform.Rotate(-50, 0, 0, Space.Self);

            reload_now = false;
        }
    }

    bool tamaganai_start;

    void tamagire_se()
    {
        tamaganai_start = false;
    }

    private void OnEnable()
    {
        // Null before Start; after that, it rewrites the shared text that another gun may have
        // changed.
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

    /// <summary>
    /// Ends the 0.1 s touch_panel.gun_hassya_bool pulse started in Update.
    /// </summary>
    void gun_hassya_kaijo()
    {
        touch_panel.gun_hassya_bool = false;
    }
}
