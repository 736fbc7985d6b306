/*
 * Each Player trigger on this spinning revolver ammo pickup adds 20 reserve rounds and updates the
 * ammo text when the revolver (weapon 1) is equipped and not reloading. It then plays the pickup
 * sound and possibly a random voice line, and destroys itself and its materials. Unlike the AK and
 * shotgun pickups, it has no ownership check.
 */
using UnityEngine;

public class item_rivolver : MonoBehaviour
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
            gun_hassya.dangan_max += 20;
            if (player_controll.juu_soubi_now == 1 && gun_hassya.reload_now == false)
            {
                // For example, 6 loaded and 20 in reserve before the pickup shows 6／40.
                gun_hassya.dangan_text.text = gun_hassya.dangan_now_in.ToString() + "／" + gun_hassya.dangan_max.ToString();
            }

            // Only a pickup made while item_get_now is false plays sound, and the flag then mutes
            // later ones until it is cleared.
            if (player_controll.item_get_now == false)
            {
                player_controll.item_get_now = true;
                player_controll.get_buki_se.PlayOneShot(player_controll.get_buki_se.clip);
                if (open_setting.voice_on == 1 && player_controll.shinka_voice_start == false)
                {
                    SoundManager.Instance.StopSE();
                    // Gives 1 to 4, and the value 4 takes the final else branch.
                    int rand_num = UnityEngine.Random.Range(1, 5);
                    if (rand_num == 1)
                    {
                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(3);
                        player_controll.buki_get_voice1.PlayOneShot(player_controll.buki_get_voice1.clip);
                    }
                    else if (rand_num == 2)
                    {
                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(4);
                        player_controll.buki_get_voice2.PlayOneShot(player_controll.buki_get_voice2.clip);
                    }
                    else if (rand_num == 3)
                    {
                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(5);
                        SoundManager.Instance.PlaySE(6);
                    }
                    else
                    {
                    GameObject.Find("Player").GetComponent<player_controll>().serihu_text_show(6);
                        SoundManager.Instance.PlaySE(7);
                    }
                }
            }

            // Destroy waits until the frame ends, so the renderer and its materials below are
            // still reachable.
            Destroy(gameObject);
            var rend = GetComponent<Renderer>();
            if (rend != null && rend.materials != null)
            {
                foreach (var mat in rend.materials)
                {
                    DestroyImmediate(mat);
                }
            }
        }
    }
}
