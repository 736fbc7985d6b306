/*
 * Counts this object in a static ereki_panel_num: lock_pipe_open's when lock_pipe carries that
 * component, lock_pipe_open2's otherwise. syuryuudan_hit removes the object, takes one off the
 * same counter and calls that script's lock_pipe_open_check.
 */
using UnityEngine;

public class ereki_panel_hakai : MonoBehaviour
{
    public GameObject lock_pipe;

    void Start()
    {
        if (lock_pipe.GetComponent<lock_pipe_open>() != null)
        {
            lock_pipe_open.ereki_panel_num++;
        }
        else
        {
            lock_pipe_open2.ereki_panel_num++;
        }
    }

    public void syuryuudan_hit()
    {
        // Unity destroys the object only after the current update loop, so the lines below still
        // run.
        Destroy(gameObject);
        if (lock_pipe.GetComponent<lock_pipe_open>() != null)
        {
            lock_pipe_open.ereki_panel_num--;
            lock_pipe.GetComponent<lock_pipe_open>().lock_pipe_open_check();
        }
        else
        {
            lock_pipe_open2.ereki_panel_num--;
            lock_pipe.GetComponent<lock_pipe_open2>().lock_pipe_open_check();
        }
    }
}
