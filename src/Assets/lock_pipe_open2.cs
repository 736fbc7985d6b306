/*
 * Runs the same check as lock_pipe_open but with its own separate static counter, and it destroys
 * itself without setting lock_pipe_open_zumi.
 */
using UnityEngine;

public class lock_pipe_open2 : MonoBehaviour
{
    public static int ereki_panel_num;

    void Awake()
    {
        ereki_panel_num = 0;
    }
    public void lock_pipe_open_check()
    {
        if(ereki_panel_num < 1)
        {
            shinka_point.open_se.PlayOneShot(shinka_point.open_se.clip);
            Destroy(gameObject);
        }
    }
}
