/*
 * Turns the Player object about its y axis by the horizontal mouse drag while button 0 is held. It
 * does not turn while gun_hassya has gun_hassya_bool set or while player_controll.game_over_bool
 * is set.
 */
using UnityEngine;

public class touch_panel : MonoBehaviour
{
    public static bool gun_hassya_bool;

    Transform player_transform;
    Vector3 mae_position;
    bool touch_now;

    void Start()
    {
        player_transform = GameObject.Find("Player").transform;
    }

    void Update()
    {
        if (Input.GetMouseButton(0) && !gun_hassya_bool && !player_controll.game_over_bool)
        {
            if (touch_now)
            {
                float idou_x = Input.mousePosition.x - mae_position.x;
                // Degrees = pixels moved × 0.1 × aim_kando_play ÷ zoom_num, e.g. 50 px with
                // aim_kando_play 1 and zoom_num 2 gives 2.5. The first held frame only records the
                // position.
                player_transform.Rotate(new Vector3(0, idou_x * 0.1f * player_controll.aim_kando_play / player_controll.zoom_num, 0));
            }
            mae_position = Input.mousePosition;
            touch_now = true;
        }
        else
        {
            touch_now = false;
        }
    }
}
