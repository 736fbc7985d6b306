/*
 * Heals the Player in two steps when this spinning first-aid pickup is touched. Below 0.40 health
 * it restores health to 0.65, and at exactly 0.65 it restores full health. After healing it hides
 * itself, shows a flash panel for half a second and may play a random voice line. At any health
 * between those values nothing happens and the kit stays in place.
 */
using UnityEngine;

public class item_kyuukyuu : MonoBehaviour
{

    Transform trm;

    // Start is called before the first frame update
    void Start()
    {
        trm = GetComponent<Transform>();
    }

    void FixedUpdate()
    {
        trm.transform.Rotate(0, 1f, 0, Space.World);
    }

    void OnTriggerEnter(Collider hit)
    {
        if (hit.CompareTag("Player"))
        {
            // This check runs before the low-health branch, which then sees health at 1 and does
            // nothing. The exact float match holds for the 0.65 that a kit stores below.
            if (player_controll.player_hp == 0.65f)
            {
                player_controll.kyuukyuukit_se.PlayOneShot(player_controll.kyuukyuukit_se.clip);
                if (open_setting.voice_on == 1)
                {
                    kyuukyuu_voice();
                }
                player_controll.player_hp = 1;
                player_controll.hp_slider.value = player_controll.player_hp;
                player_controll.panel_kyuukyuu_flash.enabled = true;
                // kyuukyuu_flash turns the flash panel off again after 0.5 seconds.
                Invoke("kyuukyuu_flash", 0.5f);
                this.gameObject.SetActive(false);
            }

            if (player_controll.player_hp < 0.40f)
            {
                player_controll.kyuukyuukit_se.PlayOneShot(player_controll.kyuukyuukit_se.clip);
                if (open_setting.voice_on == 1)
                {
                    kyuukyuu_voice();
                }
                player_controll.player_hp = 0.65f;
                player_controll.hp_slider.value = player_controll.player_hp;
                player_controll.panel_kyuukyuu_flash.enabled = true;
                Invoke("kyuukyuu_flash", 0.5f);
                this.gameObject.SetActive(false);
            }
        }
    }
    void kyuukyuu_flash()
    {
        player_controll.panel_kyuukyuu_flash.enabled = false;
    }

    void kyuukyuu_voice()
    {
        // The voice is skipped while shinka_voice_start is set, and any sound effect already
        // playing is stopped first.
        if (player_controll.shinka_voice_start == false)
        {
            SoundManager.Instance.StopSE();
            // Gives 1 to 4, and each value pairs one dialogue line with one sound.
            int rand_num = UnityEngine.Random.Range(1, 5);
            if (rand_num == 1)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(22);
                SoundManager.Instance.PlaySE(17);
            }
            else if (rand_num == 2)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(23);
                SoundManager.Instance.PlaySE(18);
            }
            else if (rand_num == 3)
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(24);
                SoundManager.Instance.PlaySE(19);
            }
            else
            {
                GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(25);
                SoundManager.Instance.PlaySE(20);
            }
        }
    }
}
