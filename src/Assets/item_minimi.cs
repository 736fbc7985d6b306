/*
 * Equips the Minimi when this spinning pickup is touched. If the Minimi (weapon 4) is already
 * current, it adds 500 loaded rounds. Otherwise it stores the previous weapon, switches the shown
 * models and fire key, and loads 500 rounds.
 */
using UnityEngine;

public class item_minimi : MonoBehaviour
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
            SoundManager.Instance.StopSE();
            player_controll.get_buki_se.PlayOneShot(player_controll.get_buki_se.clip);

            if (player_controll.juu_soubi_now == 4)
            {
                // For example, 120 loaded rounds become 620.
                gun_hassya_minimi.dangan_now_in += 500;
            }
            else
            {
                if (open_setting.voice_on == 1)
                {
                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(28);
                    SoundManager.Instance.PlaySE(10);
                }

                // Saved before juu_soubi_now is overwritten, so the earlier weapon number is kept.
                player_controll.juu_soubi_old = player_controll.juu_soubi_now;
                player_controll.juu_soubi_now = 4;

                player_controll.rivolver.SetActive(false);
                player_controll.ak47.SetActive(false);
                player_controll.shotgun.SetActive(false);
                player_controll.minimi.SetActive(true);
                player_controll.fire_key1.SetActive(false);
                player_controll.fire_key2.SetActive(true);

                // This sets the count rather than adding to it, so any rounds left from an earlier
                // Minimi are replaced.
                gun_hassya_minimi.dangan_now_in = 500;
            }
            this.gameObject.SetActive(false);
        }
    }
}
