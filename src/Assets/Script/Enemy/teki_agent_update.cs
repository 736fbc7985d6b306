/*
 * Every 17th frame, unless gameover_btn.gameover_hukkatu is set, repoints every object tagged teki
 * at the player and passes their count to player_controll.wave_end_check.
 */
using UnityEngine;
using UnityEngine.AI;

public class teki_agent_update : MonoBehaviour {
    GameObject[] tekis;
    int k;
    player_controll player_controll;

    private void Start()
    {
        player_controll = GameObject.Find("Player").GetComponent<player_controll>();
    }
    // Update is called once per frame
    void Update () {
        // k climbs from 1 to 16 between runs and the work happens when it exceeds 15, so it runs
        // on one frame in 17. k also resets while gameover_hukkatu blocks the work.
        if (k > 15)
        {
            if (!gameover_btn.gameover_hukkatu)
            {
                tekis = GameObject.FindGameObjectsWithTag("teki");
                for (int i = 0; i < tekis.Length; i++)
                {
                    tekis[i].GetComponent<teki>().teki_agent_koushin();
                }
                player_controll.wave_end_check(tekis.Length);
            }
            k = 0;
        }
        else
        {
            k++;
        }
    }
}
