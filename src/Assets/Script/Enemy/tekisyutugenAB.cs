/*
 * Spawns enemy waves at this spawner or at teki_syutugen_pointB. Update polls
 * player_controll.wave_start and, once per start, schedules wave_start one second later, which
 * spawns the first burst and clears the flag. wave_start2 then repeats at random 2 to 14 second
 * gaps for wave_count / 5 more bursts, and postpones itself while player_controll.teki_length is
 * 30 or more. After the last burst the spawner increments player_controll.zombie_all_ok_count, and
 * teki_cansel stops any pending bursts.
 */
using UnityEngine;

public class tekisyutugenAB : MonoBehaviour
{
    public GameObject teki1, teki2, teki3, teki4,teki5,teki6,teki7;
    int zombie_randamu_byou = 15;

    private Quaternion syoki_rotation;
    private Vector3 syoki_position;
    private bool teki_junbityuu;
    private int zombie_kazu;

    private int zombie_kaisuu;

    public bool CorE_bool;
    public Transform teki_syutugen_point;
    public Transform teki_syutugen_pointB;

    // Update is called once per frame
    void Update()
    {
        if (player_controll.wave_start )
        {
            if (!teki_junbityuu)
            {
                // teki_junbityuu stops Update from scheduling again on every frame while
                // wave_start is still true. For example, wave 12 gives 12 / 5 = 2 follow-up
                // bursts, and wave 4 gives none.
                zombie_kaisuu = player_controll.wave_count / 5;
                Invoke("wave_start", 1);
                teki_junbityuu = true;
            }
        }

    }
    void wave_start()
    {
        // The first burst's try count is wave_count capped at 20.
        if (player_controll.wave_count < 20)
        {
            zombie_kazu = player_controll.wave_count;
        }
        else
        {
            zombie_kazu = 20;
        }
        teki_syutugen();
        // Clearing both flags lets the next wave start be detected again.
        player_controll.wave_start = false;
        teki_junbityuu = false;
        if (zombie_kaisuu > 0)
        {
            Invoke("wave_start2", Random.Range(2, zombie_randamu_byou));
            zombie_kaisuu -= 1;
        }
        else
        {
            player_controll.zombie_all_ok_count++;
        }
        
    }

    public void wave_start2()
    {
        // While 30 or more enemies are counted, the burst is retried after 2 to 14 seconds without
        // using up zombie_kaisuu.
        if (player_controll.teki_length < 30)
        {
            // Cancelling first drops any other pending wave_start2 call, so only the one scheduled
            // below remains.
            CancelInvoke("wave_start2");
            // Follow-up try count, for example wave 12 gives 12 / 2 + 1 = 7.
            zombie_kazu = player_controll.wave_count / 2 + 1;
            teki_syutugen();
            if (zombie_kaisuu > 0)
            {
                Invoke("wave_start2", Random.Range(2, zombie_randamu_byou));
                zombie_kaisuu -= 1;
            }
            else
            {
                player_controll.zombie_all_ok_count++;
            }
        }
        else
        {
            Invoke("wave_start2", UnityEngine.Random.Range(2, zombie_randamu_byou));
        }
    }

    void teki_syutugen()
    {
        if (teki_kyori_point())
        {
            syoki_position = transform.position;
            syoki_rotation = transform.rotation;
        }
        else
        {
            syoki_position = teki_syutugen_pointB.position;
            syoki_rotation = teki_syutugen_pointB.rotation;
        }

        // One enemy always spawns, then each of zombie_kazu tries adds one more with odds of one
        // in two. With zombie_kazu at 7 a burst has 1 to 8 enemies.
        Instantiate(zombie_syurui(), syoki_position, syoki_rotation);
        for (int i = 0; i < zombie_kazu; i++)
        {
            if (Random.Range(0, 2) == 0)
            {
                Instantiate(zombie_syurui(), syoki_position, syoki_rotation);
            }
        }
    }

    GameObject zombie_syurui()
    {
        // Picks 1 to 7 with equal odds, one value per prefab field. teki7 takes the final else.
        int rand_num = Random.Range(1, 8);
        GameObject zombie;
        if (rand_num == 1)
        {
            zombie = teki1;
        }
        else if (rand_num == 2)
        {
            zombie = teki2;
        }
        else if (rand_num == 3)
        {
            zombie = teki3;
        }
        else if (rand_num == 4)
        {
            zombie = teki4;
        }
        else if (rand_num == 5)
        {
            zombie = teki5;
        }else if (rand_num == 6)
        {
            zombie = teki6;
        }
        else
        {
            zombie = teki7;
        }
        return zombie;
    }

    bool teki_kyori_point()
    {
        // Point A, this spawner's own position, is the default. Distances are compared only once
        // kabe_hakai is set, and not on a spawner with CorE_bool set while lock_pipe_open_zumi is
        // false. The point nearer the player wins, and a tie goes to B.
        bool point_A = true;
        if (syuryuudan_seisei.kabe_hakai)
        {
            if (syuryuudan_seisei.kabe_hakai && !player_controll.lock_pipe_open_zumi && CorE_bool) { }
            else
            {
                Transform playerPos = GameObject.Find("Player").transform;
                float distance_A = Vector3.Distance(playerPos.position, transform.position);
                float distance_B = Vector3.Distance(playerPos.position, teki_syutugen_pointB.position);
                if (distance_A < distance_B)
                {
                    point_A = true;
                }
                else
                {
                    point_A = false;
                }
            }
        }
        return point_A;
    }

    /// <summary>
    /// Stops both kinds of scheduled burst and resets the counters so a new wave starts cleanly.
    /// zombie_all_ok_count is not incremented on this path.
    /// </summary>
    public void teki_cansel()
    {
        CancelInvoke("wave_start");
        CancelInvoke("wave_start2");
        zombie_kaisuu = 0;
        teki_junbityuu = false;
    }
}
