/*
 * Stores the language index chosen in the dropdown under the PlayerPrefs key user_gengo, saves it,
 * and reloads the title scene. It acts only once syokai_bool is true.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class langage_change : MonoBehaviour
{

    /// <summary>
    /// Static gate for cange_btn: while it is false, dropdown changes store nothing and load
    /// nothing.
    /// </summary>
    public static bool syokai_bool = false;

    int back_num;

    public void cange_btn()
    {
        if (syokai_bool == true) {

            back_num = this.gameObject.GetComponent<Dropdown>().value;

            // Indexes 1 to 15 are stored unchanged, while index 0 and any other value store 999.
            // For example, index 7 stores 7 and index 16 stores 999.
            if (back_num == 0)
            {
                PlayerPrefs.SetInt("user_gengo", 999);
            }
            else if (back_num == 1)
            {
                PlayerPrefs.SetInt("user_gengo", 1);
            }
            else if (back_num == 2)
            {
                PlayerPrefs.SetInt("user_gengo", 2);
            }
            else if (back_num == 3)
            {
                PlayerPrefs.SetInt("user_gengo", 3);
            }
            else if (back_num == 4)
            {
                PlayerPrefs.SetInt("user_gengo", 4);
            }
            else if (back_num == 5)
            {
                PlayerPrefs.SetInt("user_gengo", 5);
            }
            else if (back_num == 6)
            {
                PlayerPrefs.SetInt("user_gengo", 6);
            }
            else if (back_num == 7)
            {
                PlayerPrefs.SetInt("user_gengo", 7);
            }
            else if (back_num == 8)
            {
                PlayerPrefs.SetInt("user_gengo", 8);
            }
            else if (back_num == 9)
            {
                PlayerPrefs.SetInt("user_gengo", 9);
            }
            else if (back_num == 10)
            {
                PlayerPrefs.SetInt("user_gengo", 10);
            }
            else if (back_num == 11)
            {
                PlayerPrefs.SetInt("user_gengo", 11);
            }
            else if (back_num == 12)
            {
                PlayerPrefs.SetInt("user_gengo", 12);
            }
            else if (back_num == 13)
            {
                PlayerPrefs.SetInt("user_gengo", 13);
            }
            else if (back_num == 14)
            {
                PlayerPrefs.SetInt("user_gengo", 14);
            }
            else if (back_num == 15)
            {
                PlayerPrefs.SetInt("user_gengo", 15);
            }
            else
            {
                PlayerPrefs.SetInt("user_gengo", 999);
            }

            // The preference is written out before the scene load, so the choice persists.
            PlayerPrefs.Save();
            open_setting.setting_back = true;
            SceneManager.LoadScene("title");

        }
    }
}
