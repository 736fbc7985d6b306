/*
 * Turns on-screen touch buttons into input state. Each public method is a UI event target that
 * stores its argument in a static field, so other scripts can read it without a reference to this
 * component.
 */
using UnityEngine;

public class sumaho_controller : MonoBehaviour {

    public void left_idou(int i)
    {
        sumaho_controll_left_idou = i;
    }
    public void right_idou(int i)
    {
        sumaho_controll_right_idou = i;
    }
    public void hassya(int i)
    {
        sumaho_controll_hassya = i;
    }
    public void reload(int i)
    {
        sumaho_controll_reload = i;
    }
    public void kaihi(int i)
    {
        sumaho_controll_kaihi = i;
    }
    /// <summary>
    /// Nothing here resets these fields; each keeps the last value a button passed until the next
    /// call changes it.
    /// </summary>
    static public int sumaho_controll_right_idou;
    static public int sumaho_controll_left_idou = 0;
    static public int sumaho_controll_hassya;
    static public int sumaho_controll_reload;
    static public int sumaho_controll_kaihi;
}
