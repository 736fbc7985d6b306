/*
 * Runs the minigun while it is the active weapon. Each frame, while the player is alive, it fires
 * a three-bullet volley as soon as the 0.1 s cooldown ends, without checking any fire input, and
 * each volley uses one round. When the rounds run out, it hands control back to the weapon
 * recorded in player_controll.juu_soubi_old by activating that gun's object, deactivating the
 * others and switching the fire-key images. This script has no reload, and it only displays the
 * reserve field.
 */
using UnityEngine.UI;
using UnityEngine;

public class gun_hassya_minimi : MonoBehaviour {

    public GameObject bullet;
    public Transform spawn1;
    public Transform spawn2;
    public Transform spawn3;
    public float speed = 2000;
    bool hassya_on;
    AudioSource sound01;
    /// <summary>
    /// Nothing in this script refills this count; the gun stays in use until it reaches zero.
    /// </summary>
    public static int dangan_max_in = 99999999;
    public static int dangan_now_in = 99999999;
    /// <summary>
    /// Never assigned here, so the text shows the default 0 after the slash.
    /// </summary>
    public static int dangan_max;
    public static Text dangan_text;
    AudioSource[] gun_voice;
    AudioSource tamagire_voice, reload_voice, gun_se;

    bool tamagire_se_start;
    float minimi_hassya_reat = 0.1f;

    ParticleSystem bakuhatu;

    void Start () {

        sound01 = this.GetComponent<AudioSource>();

        dangan_text = GameObject.Find("dangan_hyouji").GetComponent<Text>();
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

        bakuhatu = GameObject.Find("minimi_bakuhatu").GetComponent<ParticleSystem>();
    }
	
	void Update () {

        // Firing and the weapon hand-back both stop once player health is at or below 0.1.
        if (player_controll.player_hp <= 0.1f)
        {

            return;

        }

        // Firing is automatic: only the cooldown flag and the round count are checked, not any key
        // or touch input.
        if (!hassya_on && dangan_now_in > 0)
        {
            SoundManager.Instance.PlaySE(32);
            Shoot();
        }
        else if (dangan_now_in < 1)
        {

            //銃を戻す
            if (player_controll.juu_soubi_old == 1)
            {
                // A value of 1 reactivates rivolver, 2 reactivates ak47, and any other value
                // reactivates shotgun; the other gun objects, the minigun included, are
                // deactivated.
                player_controll.juu_soubi_now = 1;
                player_controll.rivolver.SetActive(true);
                player_controll.ak47.SetActive(false);
                player_controll.shotgun.SetActive(false);
                player_controll.minimi.SetActive(false);

                // For rivolver, the fire-key image follows gun_hassya.rivolver_shinka2_bool:
                // fire_key2 when it is set, fire_key1 otherwise.
                if (!gun_hassya.rivolver_shinka2_bool)
                {

                    player_controll.fire_key1.SetActive(true);
                    player_controll.fire_key2.SetActive(false);
                }
                else
                {

                    player_controll.fire_key1.SetActive(false);
                    player_controll.fire_key2.SetActive(true);
                }
            }
            else if (player_controll.juu_soubi_old == 2)
            {
                player_controll.juu_soubi_now = 2;
                player_controll.rivolver.SetActive(false);
                player_controll.ak47.SetActive(true);
                player_controll.shotgun.SetActive(false);
                player_controll.minimi.SetActive(false);

                player_controll.fire_key1.SetActive(false);
                player_controll.fire_key2.SetActive(true);

            }
            else
            {
                player_controll.juu_soubi_now = 3;
                player_controll.rivolver.SetActive(false);
                player_controll.ak47.SetActive(false);
                player_controll.shotgun.SetActive(true);
                player_controll.minimi.SetActive(false);
                player_controll.fire_key1.SetActive(true);
                player_controll.fire_key2.SetActive(false);

            }

        }

    }

    /// <summary>
    /// Each volley spawns one bullet at each of spawn1 to spawn3, all pushed along this object's
    /// forward axis, and uses one round.
    /// </summary>
    void Shoot()
    {
        GameObject b = Instantiate(bullet);
        b.transform.position = spawn1.position;
        b.transform.rotation = spawn1.rotation;

        Vector3 force;
        force = this.gameObject.transform.forward * speed;
        b.GetComponent<Rigidbody>().AddForce(force);

        GameObject b2 = Instantiate(bullet);
        b2.transform.position = spawn2.position;
        b2.transform.rotation = spawn2.rotation;
        
        force = this.gameObject.transform.forward * speed;
        b2.GetComponent<Rigidbody>().AddForce(force);

        GameObject b3 = Instantiate(bullet);
        b3.transform.position = spawn3.position;
        b3.transform.rotation = spawn3.rotation;

        force = this.gameObject.transform.forward * speed;
        b3.GetComponent<Rigidbody>().AddForce(force);

        bakuhatu.Play();

        hassya_on = true;

        player_controll.hassya_red_img.SetActive(true);

        // The 0.1 s cooldown allows at most ten volleys per second, further limited by the frame
        // rate.
        Invoke("hassya_taiki_kaijo", minimi_hassya_reat);

        dangan_now_in--;
        dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();

    }

    void hassya_taiki_kaijo()
    {
        player_controll.hassya_red_img.SetActive(false);
        hassya_on = false;
    }

    /// <summary>
    /// Repaints the shared ammo text, which the previously active gun may have overwritten; the
    /// text is null before Start.
    /// </summary>
    private void OnEnable()
    {
        if (dangan_text != null)
        {
            dangan_text.text = dangan_now_in.ToString() + "／" + dangan_max.ToString();
        }
    }



}
