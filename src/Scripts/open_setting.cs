/*
 * Sets up the title screen on each scene load. Awake applies a saved render size and chooses a
 * language code, and Start translates the menu labels, hides panels, writes first-run PlayerPrefs
 * defaults and copies saved values into public static fields that other scripts read. Order
 * matters throughout because GameObject.Find only returns active objects, so each lookup by name
 * depends on what earlier steps left active. The static setting_back flag picks between two paths:
 * a return to the menu, which shows the buttons at once, or a fresh entry, which runs a logo fade
 * that chains three methods through Invoke and shares color_count.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;

/// <summary>
/// The public static fields belong to the type rather than to this component, so values loaded here
/// stay readable by other scripts after this object is destroyed or the scene reloads.
/// </summary>
public class open_setting : MonoBehaviour
{
    /// <summary>
    /// Twelve counters, each read in Start from the PlayerPrefs key of the same name. On a first
    /// run Start writes 0 to every one of these keys before reading them back, so they read 0 until
    /// something else stores a value.
    /// </summary>
    public static int r_fp_in = 0;
    public static int r_rt_in = 0;
    public static int r_mz_in = 0;
    public static int ak_fp_in = 0;
    public static int ak_rt_in = 0;
    public static int ak_mz_in = 0;
    public static int st_fp_in = 0;
    public static int st_rt_in = 0;
    public static int st_mz_in = 0;
    public static int fast_run_in = 0;
    public static int shield_in = 0;
    public static int reload_in = 0;

    /// <summary>
    /// These twelve values pair with the _in group above. They are loaded from the matching _use
    /// keys and get the same first-run default of 0.
    /// </summary>
    public static int r_fp_use = 0;
    public static int r_rt_use = 0;
    public static int r_mz_use = 0;
    public static int ak_fp_use = 0;
    public static int ak_rt_use = 0;
    public static int ak_mz_use = 0;
    public static int st_fp_use = 0;
    public static int st_rt_use = 0;
    public static int st_mz_use = 0;
    public static int fast_run_use = 0;
    public static int shield_use = 0;
    public static int reload_use = 0;
    /// <summary>
    /// Loaded from the skill_count key, which starts at 0 on a new install.
    /// </summary>
    public static int skill_count = 0;
    /// <summary>
    /// Loaded from aim_kando. A new install writes 5, so this field reads 0 only before Start has
    /// run.
    /// </summary>
    public static int aim_kando = 0;
    /// <summary>
    /// Loaded from voice_on, which a new install sets to 1.
    /// </summary>
    public static int voice_on = 0;
    //aim_sousa
    public static int aim_sousa = 0;
    //kaizoudo
    public static int kaizoudo = 0;

    //固定BGMを動かす
    public static bool setting_back = false;

    /// <summary>
    /// Holds the translated label strings in 22 fixed slots whose order is set in
    /// honyaku_text_start. It stays null when the saved language code is 999, because that path
    /// assigns nothing.
    /// </summary>
    string[] honyaku_text;
    /// <summary>
    /// Alpha value shared by the three logo fade steps. It climbs to about 1 in logo_hyouji and
    /// falls to 0 in logo_hyouji_2. It is then reset to 1 and falls again in logo_hyouji_3.
    /// </summary>
    float color_count = 0;

    //プレイヤーID用
    const string PASSWORD_CHARS = "0123456789" + "abcdefghijklmnopqrstuvwxyz";

    /// <summary>
    /// Awake runs before Start, so the render size and the language dropdown value are settled
    /// before Start translates and hides the UI.
    /// </summary>
    void Awake()
	{
        //解像度初期化
        if (PlayerPrefs.HasKey("kaizoudo"))
        {
            // kaizoudo holds the pixel length for the longer screen edge. Start never reloads this
            // static, so this line is the only place it receives the saved value.
            kaizoudo = PlayerPrefs.GetInt("kaizoudo");
        }
        else
        {
            // Fallback for a first launch. It matches the 1280 default that Start later writes to
            // PlayerPrefs.
            kaizoudo = 1280;
        }
        
        // hani_x ends up as the longer of the two screen edges, so the scaling works the same in
        // portrait and landscape.
        float hani_x = 0;
        hani_x = Screen.height;
        
        if (hani_x < Screen.width)
        {
            hani_x = Screen.width;
        }

        // An int divided by a float gives a float ratio. For example, a 1920x1080 screen gives
        // 1280 / 1920 ≈ 0.667, so the target becomes 1280x720. A 1136x640 screen gives a ratio
        // above 1, which the next check caps.
        float amari = kaizoudo / hani_x;

        // Capping the ratio at 1 keeps the native size and never requests a resolution larger than
        // the screen.
        if(amari > 1f)
        {
            amari = 1f;
        }

        // Both edges scale by the same factor, so the aspect ratio is kept. The int casts drop any
        // fraction, so the result can be one pixel under the exact product.
        int x = (int)(Screen.width * amari);
        int y = (int)(Screen.height * amari);

        //スクリーンサイズ
        Screen.SetResolution(x, y, true);
        //フレームレート
        QualitySettings.vSyncCount = 0;

        // This flag stays false while the dropdown value is assigned below, and Start sets it to
        // true first thing. Assigning Dropdown.value raises onValueChanged when the value differs,
        // so any listener that reads this flag sees false during this initial write.
        langage_change.syokai_bool = false;

        //言語初期化
        if (!PlayerPrefs.HasKey("user_gengo"))
        {
            // This block runs only when no language code was ever saved, and maps the device
            // language to a stored code. English and every unlisted language both store 999, both
            // generic and Simplified Chinese store 2, and code 6 is never written here.
            if (Application.systemLanguage == SystemLanguage.English)
            {
                // 999 is the same code the final else uses. honyaku_text_start treats it as "keep
                // the scene's own text and fonts".
                PlayerPrefs.SetInt("user_gengo", 999);
            }
            else if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                PlayerPrefs.SetInt("user_gengo", 1);
            }
            else if (Application.systemLanguage == SystemLanguage.ChineseSimplified)
            {
                PlayerPrefs.SetInt("user_gengo", 2);
            }
            else if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                PlayerPrefs.SetInt("user_gengo", 2);
            }
            else if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
            {
                // Traditional Chinese gets its own code, 3, separate from the Simplified and
                // generic Chinese code 2.
                PlayerPrefs.SetInt("user_gengo", 3);
            }
            else if (Application.systemLanguage == SystemLanguage.Korean)
            {
                PlayerPrefs.SetInt("user_gengo", 4);
            }
            else if (Application.systemLanguage == SystemLanguage.Russian)
            {
                PlayerPrefs.SetInt("user_gengo", 5);
            }
            else if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                PlayerPrefs.SetInt("user_gengo", 7);
            }
            else if (Application.systemLanguage == SystemLanguage.German)
            {
                PlayerPrefs.SetInt("user_gengo", 8);
            }
            else if (Application.systemLanguage == SystemLanguage.Spanish)
            {
                PlayerPrefs.SetInt("user_gengo", 9);
            }
            else if (Application.systemLanguage == SystemLanguage.French)
            {
                PlayerPrefs.SetInt("user_gengo", 10);
            }
            else if (Application.systemLanguage == SystemLanguage.Arabic)
            {
                PlayerPrefs.SetInt("user_gengo", 11);
            }
            else if (Application.systemLanguage == SystemLanguage.Italian)
            {
                PlayerPrefs.SetInt("user_gengo", 12);
            }
            else if (Application.systemLanguage == SystemLanguage.Indonesian)
            {
                PlayerPrefs.SetInt("user_gengo", 13);
            }
            else if (Application.systemLanguage == SystemLanguage.Thai)
            {
                PlayerPrefs.SetInt("user_gengo", 14);
            }
            else if (Application.systemLanguage == SystemLanguage.Vietnamese)
            {
                PlayerPrefs.SetInt("user_gengo", 15);
            }
            else
            {
                PlayerPrefs.SetInt("user_gengo", 999);
            }

            // The code is saved immediately, so it persists even if the app quits before Start's
            // own Save calls.
            PlayerPrefs.Save();
        }

        // Maps the stored code to a dropdown index: 999 becomes index 0, and codes 1 to 15 use
        // their own number. For example, Korean stores 4 and selects entry 4, so the dropdown's
        // entry order must follow these codes. Any other stored value leaves the dropdown as the
        // scene set it.
        int lang_int = PlayerPrefs.GetInt("user_gengo");

        if (lang_int == 999)
        {
            // Find needs "langage" to be active here. Start deactivates it on a fresh entry, but
            // each scene load runs Awake against the scene's initial objects, so the object must
            // be active in the scene as authored.
            GameObject.Find("langage").GetComponent<Dropdown>().value = 0;
        }
        else if (lang_int == 1)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 1;
        }
        else if (lang_int == 2)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 2;
        }
        else if (lang_int == 3)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 3;
        }
        else if (lang_int == 4)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 4;
        }
        else if (lang_int == 5)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 5;
        }
        else if (lang_int == 6)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 6;
        }
        else if (lang_int == 7)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 7;
        }
        else if (lang_int == 8)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 8;
        }
        else if (lang_int == 9)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 9;
        }
        else if (lang_int == 10)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 10;
        }
        else if (lang_int == 11)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 11;
        }
        else if (lang_int == 12)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 12;
        }
        else if (lang_int == 13)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 13;
        }
        else if (lang_int == 14)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 14;
        }
        else if (lang_int == 15)
        {
            GameObject.Find("langage").GetComponent<Dropdown>().value = 15;
        }
    }

    /// <summary>
    /// Every Find in this method returns null for an inactive object, so the steps run in this
    /// order: translate the labels while they are still visible, then hide panels, then load the
    /// settings.
    /// </summary>
    void Start()
	{
        //言語初期化
        langage_change.syokai_bool = true;
        // This call must come before the SetActive(false) calls below. It looks up labels by name,
        // and once a label is hidden that lookup returns null and the following GetComponent call
        // throws.
        honyaku_text_start();
        

        // When setting_back is true on entry, this is a return to the menu. The title texts, the
        // start button and the intro logo objects are removed, the menu buttons stay as they are,
        // BGM track 0 starts immediately, and an interstitial is requested through the admob
        // component.
        if (setting_back == true)
        {
            // The title texts were already written by honyaku_text_start, so the translation still
            // applies if they are shown again later.
            GameObject.Find("zzw_title").SetActive(false);
            GameObject.Find("zzw_title2").SetActive(false);
            GameObject.Find("Button").SetActive(false);
            // The logo and its black background are destroyed here because the fade sequence that
            // would otherwise remove them is skipped on this path.
            Destroy(GameObject.Find("belroren_logo"));
            Destroy(GameObject.Find("belroren_back"));
            GameObject.Find("present_canvas").GetComponent<title_present>().present_check();
            // These lookups use transform.Find on the parent because, unlike GameObject.Find, it
            // also reaches inactive children. The calls therefore work whether or not these
            // buttons are currently shown.
            GameObject.Find("present_canvas").transform.Find("ps_btn").gameObject.SetActive(true);
            GameObject.Find("present_canvas").transform.Find("share_btn").gameObject.SetActive(true);
            GameObject.Find("present_canvas").transform.Find("help_btn").gameObject.SetActive(true);
            GameObject.Find("Canvas").transform.Find("langage").gameObject.SetActive(true);
            SoundManager.Instance.PlayBGM(0);
            // The interstitial request is made only on this return path and never on a fresh
            // launch.
            GameObject.Find("admob").GetComponent<admob>().admob_inter_show();
        }
        else
        {
            //ボタンを消す
            GameObject.Find("gamestart").SetActive(false);
            // Nothing in this class shows these buttons again. Awake already set the language
            // dropdown's value before it is hidden here.
            GameObject.Find("skill_setting_btn").SetActive(false);
            GameObject.Find("option_setting").SetActive(false);
            GameObject.Find("ranking_btn").SetActive(false);
            GameObject.Find("langage").SetActive(false);
        }

        // The option panels and control objects are hidden on both paths. Each must be active when
        // the scene loads, or Find returns null and the SetActive call throws.
        GameObject.Find("aim_set").SetActive(false);
        GameObject.Find("voice_set").SetActive(false);
        GameObject.Find("kaizoudo").SetActive(false);
        GameObject.Find("aim_sousa").SetActive(false);
        GameObject.Find("back_title").SetActive(false);
        GameObject.Find("option_back").SetActive(false);
        // The sousa_canvas children are reached through transform.Find, so these two may already
        // be inactive without breaking the call.
        GameObject.Find("sousa_canvas").transform.Find("left_show_btn").gameObject.SetActive(false);
        GameObject.Find("sousa_canvas").transform.Find("right_show_btn").gameObject.SetActive(false);
        GameObject.Find("controller").SetActive(false);
        GameObject.Find("MobileSingleStickControl").SetActive(false);
        GameObject.Find("sousa_henkou_btn").SetActive(false);

        //ここから↓データがまっさらな状態の場合の処理
        if (!PlayerPrefs.HasKey("r_fp_in"))
        {
            // The presence of r_fp_in alone stands for a whole save. If that key exists, none of
            // the keys in this block are written, so a key missing from an existing save keeps
            // reading as GetInt's default of 0.
            PlayerPrefs.SetInt("r_fp_in", 0 );
            PlayerPrefs.SetInt("r_rt_in", 0 );
            PlayerPrefs.SetInt("r_mz_in", 0 );
            PlayerPrefs.SetInt("ak_fp_in", 0 );
            PlayerPrefs.SetInt("ak_rt_in", 0 );
            PlayerPrefs.SetInt("ak_mz_in", 0 );
            PlayerPrefs.SetInt("st_fp_in", 0 );
            PlayerPrefs.SetInt("st_rt_in", 0 );
            PlayerPrefs.SetInt("st_mz_in", 0 );
            PlayerPrefs.SetInt("fast_run_in", 0 );
            PlayerPrefs.SetInt("shield_in", 0 );
            PlayerPrefs.SetInt("reload_in", 0 );
            PlayerPrefs.SetInt("r_fp_use", 0 );
            PlayerPrefs.SetInt("r_rt_use", 0 );
            PlayerPrefs.SetInt("r_mz_use", 0 );
            PlayerPrefs.SetInt("ak_fp_use", 0 );
            PlayerPrefs.SetInt("ak_rt_use", 0 );
            PlayerPrefs.SetInt("ak_mz_use", 0 );
            PlayerPrefs.SetInt("st_fp_use", 0 );
            PlayerPrefs.SetInt("st_rt_use", 0 );
            PlayerPrefs.SetInt("st_mz_use", 0 );
            PlayerPrefs.SetInt("fast_run_use", 0 );
            PlayerPrefs.SetInt("shield_use", 0 );
            PlayerPrefs.SetInt("reload_use", 0 );
            PlayerPrefs.SetInt("skill_count", 0 );
            // The only non-zero integer defaults are aim_kando 5, voice_on 1, aim_sousa 1 and
            // kaizoudo 1280. The last one matches Awake's fallback, so a first run renders at the
            // same size before and after this block runs.
            PlayerPrefs.SetInt("aim_kando", 5 );
            PlayerPrefs.SetInt("voice_on", 1);
            PlayerPrefs.SetInt("aim_sousa", 1);
            PlayerPrefs.SetInt("kaizoudo", 1280);
            // Default positions for the on-screen buttons, stored as an x and y float pair per
            // button name. This class only writes these keys and never reads them.
            PlayerPrefs.SetFloat("zoom_btn_x", -335.8f);
            PlayerPrefs.SetFloat("zoom_btn_y", 105.9f);
            PlayerPrefs.SetFloat("syuryuudan_btn_x", -240.1f);
            PlayerPrefs.SetFloat("syuryuudan_btn_y", 111.4f);

            PlayerPrefs.SetFloat("joystick_btn_x", 48.0f);
            PlayerPrefs.SetFloat("joystick_btn_y", 51.0f);
            PlayerPrefs.SetFloat("kaihi_btn_x", 248.0f);
            PlayerPrefs.SetFloat("kaihi_btn_y", 82.7f);
            PlayerPrefs.SetFloat("reload_btn_x", 336.0f);
            PlayerPrefs.SetFloat("reload_btn_y", 42.5f);
            PlayerPrefs.SetFloat("hassya_btn_x", 265.3f);
            PlayerPrefs.SetFloat("hassya_btn_y", -49.0f);
            PlayerPrefs.SetFloat("hidari_btn_x", 210.0f);
            PlayerPrefs.SetFloat("hidari_btn_y", -154.0f);
            PlayerPrefs.SetFloat("migi_btn_x", 324.6f);
            PlayerPrefs.SetFloat("migi_btn_y", -154.0f);

            // game_play_int and review_zumi start at 0. Nothing in this class reads them
            // afterwards.
            PlayerPrefs.SetInt("game_play_int", 0 );

            PlayerPrefs.SetInt("review_zumi", 0 );
            PlayerPrefs.Save();
        }

        // The player ID has its own existence check, so an install that already has settings but
        // no ID still gets one. ranking_syokai is reset to 0 only when a new ID is created.
        if (!PlayerPrefs.HasKey("player_id"))
        {
            // A new ID is 13 characters, each drawn from the 36 lowercase letters and digits in
            // PASSWORD_CHARS.
            PlayerPrefs.SetString("player_id", GeneratePassword(13) );
            PlayerPrefs.SetInt("ranking_syokai", 0);
            PlayerPrefs.Save();
        }

        // The ID is logged on every Start, including each return to the menu.
        Debug.Log(PlayerPrefs.GetString("player_id"));
        //ここまで↑データがまっさらな状態の場合の処理

        //引っ張る
        r_fp_in = PlayerPrefs.GetInt("r_fp_in");
        // These loads run after the defaults block, so a first run reads the values just written
        // rather than GetInt's default of 0 for a missing key.
        r_rt_in = PlayerPrefs.GetInt("r_rt_in");
        r_mz_in = PlayerPrefs.GetInt("r_mz_in");
        ak_fp_in = PlayerPrefs.GetInt("ak_fp_in");
        ak_rt_in = PlayerPrefs.GetInt("ak_rt_in");
        ak_mz_in = PlayerPrefs.GetInt("ak_mz_in");
        st_fp_in = PlayerPrefs.GetInt("st_fp_in");
        st_rt_in = PlayerPrefs.GetInt("st_rt_in");
        st_mz_in = PlayerPrefs.GetInt("st_mz_in");
        fast_run_in = PlayerPrefs.GetInt("fast_run_in");
        shield_in  = PlayerPrefs.GetInt("shield_in");
        reload_in = PlayerPrefs.GetInt("reload_in");

        r_fp_use = PlayerPrefs.GetInt("r_fp_use");
        r_rt_use = PlayerPrefs.GetInt("r_rt_use");
        r_mz_use = PlayerPrefs.GetInt("r_mz_use");
        ak_fp_use = PlayerPrefs.GetInt("ak_fp_use");
        ak_rt_use = PlayerPrefs.GetInt("ak_rt_use");
        ak_mz_use = PlayerPrefs.GetInt("ak_mz_use");
        st_fp_use = PlayerPrefs.GetInt("st_fp_use");
        st_rt_use = PlayerPrefs.GetInt("st_rt_use");
        st_mz_use = PlayerPrefs.GetInt("st_mz_use");
        fast_run_use = PlayerPrefs.GetInt("fast_run_use");
        shield_use = PlayerPrefs.GetInt("shield_use");
        reload_use = PlayerPrefs.GetInt("reload_use");

        skill_count = PlayerPrefs.GetInt("skill_count");

        // kaizoudo is not in this list because Awake already loaded it into the static.
        aim_kando = PlayerPrefs.GetInt("aim_kando");
        voice_on = PlayerPrefs.GetInt("voice_on");
        aim_sousa = PlayerPrefs.GetInt("aim_sousa");

        // The fade runs only on a fresh entry. The flag is then cleared, so a later load shows the
        // intro again unless setting_back is set to true before it.
        if (setting_back == false)
        {
            logo_hyouji();
        }
        setting_back = false;
    }

    /// <summary>
    /// Fade-in step: each call raises alpha by 0.1 and reschedules itself 0.1 s later, so the logo
    /// reaches full opacity after about ten calls, roughly one second. The first call that finds
    /// color_count at 1 or above schedules the fade-out 3 s later instead.
    /// </summary>
    void logo_hyouji()
    {
        if (color_count < 1)
        {
            color_count += 0.1f;
            GameObject.Find("belroren_logo").GetComponent<Image>().color = new Color(1, 1, 1, color_count );
            // Invoke takes the method name as a string, so renaming any of the three fade methods
            // breaks the chain without a compile error.
            Invoke("logo_hyouji", 0.1f);
        }
        else
        {
            Invoke("logo_hyouji_2", 3);
        }
    }

    /// <summary>
    /// Fade-out step: lowers alpha by 0.1 every 0.1 s until color_count reaches 0 or less. It then
    /// resets the value to 1, destroys the logo and starts the background fade 0.5 s later.
    /// </summary>
    void logo_hyouji_2()
    {
        
        // Repeatedly subtracting 0.1 can leave a tiny positive or negative remainder. Testing > 0
        // still ends the loop in that case, where == 0 might never match.
        if (color_count > 0)
        {
            color_count -= 0.1f;
            GameObject.Find("belroren_logo").GetComponent<Image>().color = new Color(1, 1, 1, color_count);
            Invoke("logo_hyouji_2", 0.1f);
        }
        else
        {
            // The reset must happen before logo_hyouji_3 runs, because that step reuses this field
            // as the background's alpha and starts from fully opaque.
            color_count = 1f;
            Destroy(GameObject.Find("belroren_logo"));
            Invoke("logo_hyouji_3", 0.5f);
            
        }
    }

    /// <summary>
    /// Background step: fades belroren_back's black color from alpha 1 to 0 in steps of 0.1 every
    /// 0.05 s, which takes about half a second. It then destroys the background and starts BGM
    /// track 0, so the music begins only after the intro has cleared.
    /// </summary>
    void logo_hyouji_3()
    {
        
        if (color_count > 0)
        {
            color_count -= 0.1f;
            GameObject.Find("belroren_back").GetComponent<Image>().color = new Color(0, 0, 0, color_count);
            Invoke("logo_hyouji_3", 0.05f);
        }
        else
        {
            Destroy(GameObject.Find("belroren_back"));
            SoundManager.Instance.PlayBGM(0);
        }
    }

    //プレイヤーID用
    public static String GeneratePassword(int length)
    {
        // Builds a string of the requested length, picking each character independently by index.
        // Next(36) returns 0 to 35, which covers exactly the alphabet's indices. A length of 0
        // gives an empty string, and a negative length makes the StringBuilder constructor throw.
        StringBuilder result = new StringBuilder(length);
        
        System.Random rand = new System.Random();
        for (int i = 0; i < length; i++)
        {
            int rnd = rand.Next(PASSWORD_CHARS.Length);
            char pwchar = PASSWORD_CHARS[rnd];
            result.Append(pwchar);
        }

        return result.ToString();
    }

    //多言語関連

    void honyaku_text_start()
    {
        // Reads the code straight from PlayerPrefs, so it relies on Awake having stored one. Codes
        // 1 to 15 fill the 22 slots and then write them into Text components by object name.
        int gengo = PlayerPrefs.GetInt("user_gengo");

        // This empty branch is the 999 path. No array is created and no font is changed, so every
        // label keeps its scene text.
        if (gengo == 999)
        {

        }
        else
        {
            
            // The slot layout is the same for every language. Slots 0-3 are the menu buttons, 4-9
            // the option titles and notes, 10-12 and 18 the present prompt, 13-15 the
            // button-layout and aim-mode labels, 16-17 the title lines, and 19-21 the review
            // prompt.
            honyaku_text = new string[22];

            if (gengo == 1)
            {
                // Japanese is the only translated language that keeps the scene fonts. Every other
                // branch ends with font_cahnge.
                honyaku_text[0] = "ゲームスタート";
                honyaku_text[1] = "スキル設定";
                honyaku_text[2] = "オプション";
                honyaku_text[3] = "ランキング";
                honyaku_text[4] = "エイム感度";
                honyaku_text[5] = "キャラクターボイス";
                honyaku_text[6] = "クオリティ";
                honyaku_text[7] = "※アプリ再起動時に適用されます。";
                honyaku_text[8] = "エイム方法";
                honyaku_text[9] = "ボタン配置変更";
                honyaku_text[10] = "動画広告を見ると\n「アイテム出現率がアップ（60分間）」\nの特典をプレゼントします！";
                honyaku_text[11] = "見る";
                honyaku_text[12] = "見ない";
                honyaku_text[13] = "ボタンをドラッグして位置を変更してください。";
                honyaku_text[14] = "スワイプ";
                honyaku_text[15] = "ボタン";
                honyaku_text[16] = "ZOMBIE ZOMBIE";
                honyaku_text[17] = "WAVE";
                honyaku_text[18] = "アイテムの\n出現率が\nアップ中";
                honyaku_text[19] = "ゲームは楽しんでいただけていますか？\nよろしければレビューをお願いいたします。";
                honyaku_text[20] = "レビューする";
                honyaku_text[21] = "あとで";
            }//日本語

            else if (gengo == 2)
            {
                // Awake's device mapping chooses this branch for both Simplified Chinese and the
                // generic Chinese setting.
                honyaku_text[0] = "游戏开始";
                honyaku_text[1] = "技能设置";
                honyaku_text[2] = "选项设置";
                honyaku_text[3] = "排名";
                honyaku_text[4] = "目标敏感度";
                honyaku_text[5] = "人物的声音";
                honyaku_text[6] = "图形质量";
                honyaku_text[7] = "*重新启动应用程序时应用。";
                honyaku_text[8] = "目标操作";
                honyaku_text[9] = "按钮安排";
                honyaku_text[10] = "通过观看视频广告商品外观概率提高（60分钟）“。";
                honyaku_text[11] = "YES";
                honyaku_text[12] = "NO";
                honyaku_text[13] = "请拖动按钮并更改位置。";
                honyaku_text[14] = "刷卡";
                honyaku_text[15] = "按键";
                honyaku_text[16] = "僵尸 僵尸";
                honyaku_text[17] = "波";
                honyaku_text[18] = "货物出现的可能性正在改善。";
                honyaku_text[19] = "游戏是否令人愉快？\n请查阅。";
                honyaku_text[20] = "回顾";
                honyaku_text[21] = "后来";
                font_cahnge();
            }//簡体字

            else if (gengo == 3)
            {
                honyaku_text[0] = "遊戲開始";
                honyaku_text[1] = "技能設置";
                honyaku_text[2] = "選項設置";
                honyaku_text[3] = "排名";
                honyaku_text[4] = "目標敏感度";
                honyaku_text[5] = "人物的聲音";
                honyaku_text[6] = "圖形質量";
                honyaku_text[7] = "*重新啟動應用程序時應用。";
                honyaku_text[8] = "目標操作";
                honyaku_text[9] = "按鈕安排";
                honyaku_text[10] = "通過觀看視頻廣告，將提高“商品外觀概率（60分鐘）”。";
                honyaku_text[11] = "YES";
                honyaku_text[12] = "NO";
                honyaku_text[13] = "請拖動按鈕並更改位置。";
                honyaku_text[14] = "刷卡";
                honyaku_text[15] = "按鍵";
                honyaku_text[16] = "殭屍 殭屍";
                honyaku_text[17] = "波";
                honyaku_text[18] = "貨物出現的可能性正在改善。";
                honyaku_text[19] = "遊戲是否令人愉快？\n請查閱。";
                honyaku_text[20] = "回顧";
                honyaku_text[21] = "後來";
                font_cahnge();
            }//繁体字

            else if (gengo == 4)
            {
                honyaku_text[0] = "게임 시작";
                honyaku_text[1] = "숙련 된 설정";
                honyaku_text[2] = "옵션 설정";
                honyaku_text[3] = "순위";
                honyaku_text[4] = "감수성을 조준하십시오.";
                honyaku_text[5] = "캐릭터 음성";
                honyaku_text[6] = "그래픽 품질";
                honyaku_text[7] = "* 응용 프로그램을 다시 시작할 때 적용됩니다.";
                honyaku_text[8] = "조준 작업";
                honyaku_text[9] = "버튼 배열";
                honyaku_text[10] = "광고를 보는 것은 여기에서 60 분간 물자의 확률이 높아집니다.";
                honyaku_text[11] = "예";
                honyaku_text[12] = "아니";
                honyaku_text[13] = "버튼을 드래그하여 위치를 변경하십시오.";
                honyaku_text[14] = "강타";
                honyaku_text[15] = "단추";
                honyaku_text[16] = "좀비 좀비";
                honyaku_text[17] = "웨이브";
                honyaku_text[18] = "상품의 출현 확률이 증가합니다.";
                honyaku_text[19] = "게임이 즐겁습니까?\n검토하시기 바랍니다.";
                honyaku_text[20] = "검토";
                honyaku_text[21] = "후에";

                font_cahnge();
            }//한글

            else if (gengo == 5)
            {
                honyaku_text[0] = "НАЧАЛО ИГРЫ";
                honyaku_text[1] = "УСТАНОВКА НАВЫКИ";
                honyaku_text[2] = "НАСТРОЙКА ОПЦИИ";
                honyaku_text[3] = "РЕЙТИНГ";
                honyaku_text[4] = "Чувствительность";
                honyaku_text[5] = "Голос персонажа";
                honyaku_text[6] = "Графическое качество";
                honyaku_text[7] = "* Применяется при перезапуске приложения.";
                honyaku_text[8] = "Целевая операция";
                honyaku_text[9] = "Расположение кнопок";
                honyaku_text[10] = "При просмотре рекламы вероятность появления товаров увеличивается на 60 минут.";
                honyaku_text[11] = "ДА";
                honyaku_text[12] = "НЕТ";
                honyaku_text[13] = "Перетащите кнопку и измените положение.";
                honyaku_text[14] = "красть";
                honyaku_text[15] = "кнопка";
                honyaku_text[16] = "зомби зомби";
                honyaku_text[17] = "волна";
                honyaku_text[18] = "Увеличивается вероятность появления товаров.";
                honyaku_text[19] = "Является ли игра приятной? \nПожалуйста ознакомтесь.";
                honyaku_text[20] = "пересмотреть";
                honyaku_text[21] = "позже";
                font_cahnge();
            }//ロシア語

            else if (gengo == 6)
            {
                // Awake's device mapping never writes code 6, so this branch runs only when code 6
                // was already stored in PlayerPrefs.
                honyaku_text[0] = "खेल शुरू";
                honyaku_text[1] = "कौशल सेटिंग";
                honyaku_text[2] = "विकल्प सेटिंग";
                honyaku_text[3] = "श्रेणीबद्ध";
                honyaku_text[4] = "संवेदनशीलता उद्देश्य";
                honyaku_text[5] = "वर्ण आवाज";
                honyaku_text[6] = "ग्राफिक गुणवत्ता";
                honyaku_text[7] = "* यह एप्लिकेशन को पुनरारंभ करते समय लागू किया जाता है";
                honyaku_text[8] = "उद्देश्य ऑपरेशन";
                honyaku_text[9] = "बटन व्यवस्था";
                honyaku_text[10] = "विज्ञापन देखने से, माल की संभावना 60 मिनट तक बढ़ जाएगी।";
                honyaku_text[11] = "हाँ";
                honyaku_text[12] = "नहीं";
                honyaku_text[13] = "कृपया बटन को खींचें और स्थिति बदलें।";
                honyaku_text[14] = "कड़ी चोट";
                honyaku_text[15] = "बटन";
                honyaku_text[16] = "ज़ोंबी ज़ोंबी";
                honyaku_text[17] = "लहर";
                honyaku_text[18] = "माल की उपस्थिति की संभावना में सुधार है।";
                honyaku_text[19] = "खेल सुखद है? \nसमीक्षा करें।";
                honyaku_text[20] = "समीक्षा करने के लिए";
                honyaku_text[21] = "बाद में";
                font_cahnge();
            }//ヒンズー語

            else if (gengo == 7)
            {
                honyaku_text[0] = "COMEÇA O JOGO";
                honyaku_text[1] = "CONFIGURAÇÃO DE HABILIDADES";
                honyaku_text[2] = "CONFIGURAÇÃO DE OPÇÕES";
                honyaku_text[3] = "RANKING";
                honyaku_text[4] = "Sensibilidade da mira";
                honyaku_text[5] = "Voz de personagem";
                honyaku_text[6] = "Qualidade gráfica";
                honyaku_text[7] = "* É aplicado ao reiniciar o aplicativo.";
                honyaku_text[8] = "Operação de objetivo";
                honyaku_text[9] = "Arranjo de botões";
                honyaku_text[10] = "Ao visualizar o anúncio, a probabilidade de os bens aparecerem aumentará por 60 minutos.";
                honyaku_text[11] = "SIM";
                honyaku_text[12] = "NÃO";
                honyaku_text[13] = "Arraste o botão e mude a posição.";
                honyaku_text[14] = "deslizar";
                honyaku_text[15] = "botão";
                honyaku_text[16] = "zumbi zumbi";
                honyaku_text[17] = "onda";
                honyaku_text[18] = "A probabilidade de aparência de bens está melhorando.";
                honyaku_text[19] = "O jogo é divertido? \nPor favor revise.";
                honyaku_text[20] = "rever";
                honyaku_text[21] = "mais tarde";
                font_cahnge();
            }//ポルトガル語

            else if (gengo == 8)
            {
                honyaku_text[0] = "SPIELBEGINN";
                honyaku_text[1] = "SKILL-EINSTELLUNG";
                honyaku_text[2] = "OPTIONSEINSTELLUNG";
                honyaku_text[3] = "RANG";
                honyaku_text[4] = "Zielgenauigkeit";
                honyaku_text[5] = "Charakter Stimme";
                honyaku_text[6] = "Grafikqualität";
                honyaku_text[7] = "* Es wird angewendet, wenn die Anwendung neu gestartet wird.";
                honyaku_text[8] = "Zieloperation";
                honyaku_text[9] = "Tastenanordnung";
                honyaku_text[10] = "Durch das Ansehen der Videowerbung wird die Wahrscheinlichkeit des Warenauftritts um 60 Minuten erhöht.";
                honyaku_text[11] = "JA";
                honyaku_text[12] = "NEIN";
                honyaku_text[13] = "Bitte ziehen Sie den Button und ändern Sie die Position.";
                honyaku_text[14] = "wischen";
                honyaku_text[15] = "Taste";
                honyaku_text[16] = "Zombie Zombie";
                honyaku_text[17] = "Welle";
                honyaku_text[18] = "Die Wahrscheinlichkeit des Auftretens von Waren verbessert sich.";
                honyaku_text[19] = "Ist das Spiel angenehm? \nLesen Sie bitte.";
                honyaku_text[20] = "überprüfen";
                honyaku_text[21] = "später";
                font_cahnge();
            }//ドイツ語

            else if (gengo == 9)
            {
                honyaku_text[0] = "EMPEZAR JUEGO";
                honyaku_text[1] = "AJUSTE DE HABILIDAD";
                honyaku_text[2] = "AJUSTE DE OPCIONES";
                honyaku_text[3] = "CLASIFICACIÓN";
                honyaku_text[4] = "Objetivo de sensibilidad";
                honyaku_text[5] = "Voz de personaje";
                honyaku_text[6] = "Calidad gráfica";
                honyaku_text[7] = "* Se aplica al reiniciar la aplicación.";
                honyaku_text[8] = "Operación del objetivo";
                honyaku_text[9] = "Disposición de botones";
                honyaku_text[10] = "Al ver la publicidad en video, Se aumentará la probabilidad de aparición de productos(60 minutos).";
                honyaku_text[11] = "SÍ";
                honyaku_text[12] = "NO";
                honyaku_text[13] = "Por favor, arrastre el botón y cambie la posición.";
                honyaku_text[14] = "golpe fuerte";
                honyaku_text[15] = "botón";
                honyaku_text[16] = "zombi zombi";
                honyaku_text[17] = "ola";
                honyaku_text[18] = "La probabilidad de la aparición de bienes está mejorando.";
                honyaku_text[19] = "Es el juego agradable? \nPor favor revise.";
                honyaku_text[20] = "para revisar";
                honyaku_text[21] = "luego";
                font_cahnge();
            }//スペイン語

            else if (gengo == 10)
            {
                honyaku_text[0] = "DÉBUT DU JEU";
                honyaku_text[1] = "RÉGLAGE DES COMPÉTENCES";
                honyaku_text[2] = "RÉGLAGE DE L'OPTION";
                honyaku_text[3] = "CLASSEMENT";
                honyaku_text[4] = "Sensibilité";
                honyaku_text[5] = "Voix de caractère";
                honyaku_text[6] = "Qualité graphique";
                honyaku_text[7] = "* Il est appliqué lors du redémarrage de l'application.";
                honyaku_text[8] = "Opération objectif";
                honyaku_text[9] = "Disposition des boutons";
                honyaku_text[10] = "En regardant la publicité vidéo, Probabilité de l'apparence des marchandises sera augmentée (60 minutes) sera donnée.";
                honyaku_text[11] = "OUI";
                honyaku_text[12] = "NON";
                honyaku_text[13] = "Faites glisser le bouton et modifiez la position.";
                honyaku_text[14] = "balayer";
                honyaku_text[15] = "bouton";
                honyaku_text[16] = "zombi zombi";
                honyaku_text[17] = "vague";
                honyaku_text[18] = "La probabilité d'apparition de marchandises s'améliore.";
                honyaku_text[19] = "Le jeu est-il agréable? \nS'il-vous-plaît évaluez.";
                honyaku_text[20] = "réviser";
                honyaku_text[21] = "plus tard";
                font_cahnge();
            }//フランス語

            else if (gengo == 11)
            {
                honyaku_text[0] = "بداية اللعبة";
                honyaku_text[1] = "سكيل سيتينغ";
                honyaku_text[2] = "إعداد أوبتيون";
                honyaku_text[3] = "تصنيف";
                honyaku_text[4] = "حساسية التصويب";
                honyaku_text[5] = "صوت حرف";
                honyaku_text[6] = "نوعية الرسم";
                honyaku_text[7] = "* يتم تطبيقه عند إعادة تشغيل التطبيق.";
                honyaku_text[8] = "تهدف العملية";
                honyaku_text[9] = "ترتيب زر";
                honyaku_text[10] = "من خلال مشاهدة إعلان الفيديو، سيتم زيادة احتمال ظهور البضائع(60 دقيقة).";
                honyaku_text[11] = "نعم فعلا";
                honyaku_text[12] = "لا";
                honyaku_text[13] = "يرجى سحب الزر وتغيير الموقف.";
                honyaku_text[14] = "صفعة";
                honyaku_text[15] = "زر";
                honyaku_text[16] = "الاموات الاحياء الاموات الاحياء";
                honyaku_text[17] = "موجة";
                honyaku_text[18] = "واحتمال ظهور السلع يتحسن.";
                honyaku_text[19] = "هي لعبة ممتعة؟ من فضلك اعد النظر.";
                honyaku_text[20] = "للمراجعة";
                honyaku_text[21] = "في وقت لاحق";
                font_cahnge();
            }//アラビア語

            else if (gengo == 12)
            {
                honyaku_text[0] = "INIZIO DEL GIOCO";
                honyaku_text[1] = "ABILITÀ";
                honyaku_text[2] = "IMPOSTAZIONE OPZIONE";
                honyaku_text[3] = "CLASSIFICA";
                honyaku_text[4] = "Mirare alla sensibilità";
                honyaku_text[5] = "Voce personaggio";
                honyaku_text[6] = "Qualità grafica";
                honyaku_text[7] = "* Si applica al riavvio dell'applicazione.";
                honyaku_text[8] = "Operazione di scopo";
                honyaku_text[9] = "Disposizione dei pulsanti";
                honyaku_text[10] = "Guardando l'annuncio video, verrà data Probabilità di apparenza delle merci aumentata(60 minuti).";
                honyaku_text[11] = "SÌ";
                honyaku_text[12] = "NO";
                honyaku_text[13] = "Si prega di trascinare il pulsante e modificare la posizione.";
                honyaku_text[14] = "rubare";
                honyaku_text[15] = "pulsante";
                honyaku_text[16] = "zombie zombie";
                honyaku_text[17] = "onda";
                honyaku_text[18] = "La probabilità della comparsa di merci sta migliorando.";
                honyaku_text[19] = "Il gioco è divertente? \nPer favore ricontrolla.";
                honyaku_text[20] = "revisionare";
                honyaku_text[21] = "dopo";
                font_cahnge();
            }//イタリア語

            else if (gengo == 13)
            {
                honyaku_text[0] = "PERMAINAN DIMULAI";
                honyaku_text[1] = "KETERAMPILAN KETERAMPILAN";
                honyaku_text[2] = "PENGATURAN OPSI";
                honyaku_text[3] = "PERINGKAT";
                honyaku_text[4] = "Aim sensitivitas";
                honyaku_text[5] = "Suara karakter";
                honyaku_text[6] = "Kualitas grafis";
                honyaku_text[7] = "* Ini diterapkan saat me-restart aplikasi.";
                honyaku_text[8] = "Operasi tujuan";
                honyaku_text[9] = "Pengaturan tombol";
                honyaku_text[10] = "Dengan menonton iklan video, Kemungkinan penampilan barang akan meningkat(60 menit) akan diberikan.";
                honyaku_text[11] = "IYA NIH";
                honyaku_text[12] = "TIDAK";
                honyaku_text[13] = "Tolong seret tombol dan ganti posisi.";
                honyaku_text[14] = "babatan";
                honyaku_text[15] = "tombol";
                honyaku_text[16] = "zombie zombie";
                honyaku_text[17] = "gelombang";
                honyaku_text[18] = "Probabilitas kemunculan barang semakin membaik.";
                honyaku_text[19] = "Apakah permainan itu menyenangkan? \nSilakan tinjau.";
                honyaku_text[20] = "untuk meninjau";
                honyaku_text[21] = "kemudian";
                font_cahnge();
            }//インドネシア語

            else if (gengo == 14)
            {
                honyaku_text[0] = "เริ่มเกม";
                honyaku_text[1] = "การตั้งค่าทักษะ";
                honyaku_text[2] = "การตั้งค่าตัวเลือก";
                honyaku_text[3] = "การจัดอันดับ";
                honyaku_text[4] = "เล็งไว";
                honyaku_text[5] = "เสียงตัวอักษร";
                honyaku_text[6] = "คุณภาพกราฟิก";
                honyaku_text[7] = "* ใช้เมื่อเริ่มต้นแอพพลิเคชันใหม่";
                honyaku_text[8] = "เล็งไปที่การทำงาน";
                honyaku_text[9] = "การจัดเรียงปุ่ม";
                honyaku_text[10] = "เมื่อดูโฆษณาวิดีโอ ความน่าจะเป็นของสินค้าจะเพิ่มขึ้น(60 นาที)";
                honyaku_text[11] = "ใช่";
                honyaku_text[12] = "ไม่";
                honyaku_text[13] = "โปรดลากปุ่มและเปลี่ยนตำแหน่ง";
                honyaku_text[14] = "งาบ";
                honyaku_text[15] = "ปุ่ม";
                honyaku_text[16] = "ซอมบี้ ซอมบี้";
                honyaku_text[17] = "คลื่น";
                honyaku_text[18] = "ความน่าจะเป็นของการปรากฏตัวของสินค้ากำลังดีขึ้น";
                honyaku_text[19] = "เกมสนุกไหม? \nโปรดตรวจสอบ";
                honyaku_text[20] = "ทบทวน";
                honyaku_text[21] = "ต่อมา";
                font_cahnge();
            }//タイ語

            else if (gengo == 15)
            {
                honyaku_text[0] = "TRÒ CHƠI BẮT ĐẦU";
                honyaku_text[1] = "K SK NĂNG K SK NĂNG";
                honyaku_text[2] = "CHỌN LỰA CHỌN";
                honyaku_text[3] = "xếp hạng";
                honyaku_text[4] = "Nhạy cảm";
                honyaku_text[5] = "Giọng nói nhân vật";
                honyaku_text[6] = "Chất lượng đồ họa";
                honyaku_text[7] = "* Nó được áp dụng khi khởi động lại ứng dụng.";
                honyaku_text[8] = "Vận hành mục tiêu";
                honyaku_text[9] = "Sắp xếp nút";
                honyaku_text[10] = "Bằng cách xem quảng cáo video, Xác suất xuất hiện hàng hóa sẽ được tăng lên(60 phút) sẽ được đưa ra.";
                honyaku_text[11] = "VÂNG";
                honyaku_text[12] = "KHÔNG";
                honyaku_text[13] = "Vui lòng kéo nút và thay đổi vị trí.";
                honyaku_text[14] = "vuốt";
                honyaku_text[15] = "nút";
                honyaku_text[16] = "thây ma thây ma";
                honyaku_text[17] = "làn sóng";
                honyaku_text[18] = "Xác suất xuất hiện hàng hoá đang được cải thiện.";
                honyaku_text[19] = "Trò chơi có thú vị không? \nVui lòng xem lại.";
                honyaku_text[20] = "xem lại";
                honyaku_text[21] = "một lát sau";
                font_cahnge();
            }//ベトナム語

            // Each slot goes to one label by object name; for example, slot 16 goes to zzw_title
            // and slot 17 to zzw_title2. Slot index and object name must stay paired, and every
            // named object must be active at this point.
            GameObject.Find("zzw_title").GetComponent<Text>().text = honyaku_text[16];
            GameObject.Find("zzw_title2").GetComponent<Text>().text = honyaku_text[17];
            GameObject.Find("gamestart_text").GetComponent<Text>().text = honyaku_text[0];
            GameObject.Find("skill_setting_text").GetComponent<Text>().text = honyaku_text[1];
            GameObject.Find("option_text").GetComponent<Text>().text = honyaku_text[2];
            GameObject.Find("ranking_text").GetComponent<Text>().text = honyaku_text[3];
            GameObject.Find("aim_title").GetComponent<Text>().text = honyaku_text[4];
            GameObject.Find("voice_title").GetComponent<Text>().text = honyaku_text[5];
            GameObject.Find("kaizoudo_title").GetComponent<Text>().text = honyaku_text[6];
            GameObject.Find("kaizoudo_setumei").GetComponent<Text>().text = honyaku_text[7];
            GameObject.Find("aimsousa_title").GetComponent<Text>().text = honyaku_text[8];
            GameObject.Find("aim_sousa_btn_text").GetComponent<Text>().text = honyaku_text[15];
            GameObject.Find("aim_sousa_swipe_text").GetComponent<Text>().text = honyaku_text[14];
            GameObject.Find("btn_haichi_henkou_text").GetComponent<Text>().text = honyaku_text[9];
            GameObject.Find("sousa_henkou_setumei").GetComponent<Text>().text = honyaku_text[13];
            GameObject.Find("present_text").GetComponent<Text>().text = honyaku_text[10];
            GameObject.Find("present_miru_text").GetComponent<Text>().text = honyaku_text[11];
            GameObject.Find("present_minai_text").GetComponent<Text>().text = honyaku_text[12];
            GameObject.Find("present_ok").GetComponent<Text>().text = honyaku_text[18];
            GameObject.Find("review_txt").GetComponent<Text>().text = honyaku_text[19];
            GameObject.Find("review_yes_txt").GetComponent<Text>().text = honyaku_text[20];
            GameObject.Find("review_no_txt").GetComponent<Text>().text = honyaku_text[21];
            
        }

        // These lines run for every language, 999 included. The present and review elements are
        // hidden only after their text and font are set, because once they are inactive
        // GameObject.Find can no longer reach them.
        GameObject.Find("present_text").SetActive(false);
        GameObject.Find("present_miru").SetActive(false);
        GameObject.Find("present_minai").SetActive(false);
        GameObject.Find("present_ok").SetActive(false);
        GameObject.Find("review_txt").SetActive(false);
        GameObject.Find("review_yes").SetActive(false);
        GameObject.Find("review_no").SetActive(false);
        GameObject.Find("review_panel").SetActive(false);
    }

    /// <summary>
    /// Sets the font of the same 22 labels to Unity's built-in Arial, looking it up once for each
    /// label. Every label must be active when this runs, which holds because honyaku_text_start
    /// calls it before its closing SetActive(false) calls.
    /// </summary>
    void font_cahnge()
    {
        //多言語font設定
        GameObject.Find("zzw_title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("zzw_title2").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("gamestart_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("skill_setting_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("option_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("ranking_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aim_title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("voice_title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("kaizoudo_title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("kaizoudo_setumei").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aimsousa_title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aim_sousa_btn_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aim_sousa_swipe_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn_haichi_henkou_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("sousa_henkou_setumei").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("present_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("present_miru_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("present_minai_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("present_ok").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("review_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("review_yes_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("review_no_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        
    }
}
