/*
 * Sets up the skill selection screen when it loads. It copies saved ownership and equip flags from
 * PlayerPrefs into the shared static fields of open_setting, hides the equip marker of each skill
 * not in use, and fades the button of each skill not owned. It then fills every label from a
 * per-language string table chosen by the saved user_gengo value. After that, Start hides two
 * error panels and the video panel and starts douga_check, which re-runs itself about once a
 * second to show the video button only while some skill is still unowned and a rewarded video ad
 * is ready. Scene objects are found by name with GameObject.Find, so each name must match an
 * object that is active when it is looked up.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Unity calls Start once before the first frame; every other method here runs from that call,
/// directly or through Invoke.
/// </summary>
public class skill_setting_open : MonoBehaviour {

    /// <summary>
    /// Holds the nineteen strings for the current language. Indices 0 to 11 label the skill buttons
    /// btn1 to btn12 in order, 12 is the description text, 13 and 14 are the two error messages,
    /// and 15 to 18 are the video ad texts.
    /// </summary>
    private string[] skill_text;
    /// <summary>
    /// Cached in Start so douga_check can keep toggling it; once hidden, it could no longer be
    /// found by GameObject.Find.
    /// </summary>
    private GameObject douga_btn;
    /// <summary>
    /// Public static reference to the video panel, taken while the panel is still active because
    /// GameObject.Find cannot return it after Start hides it; being static, it can be reached from
    /// other classes without a lookup.
    /// </summary>
    public static GameObject douga_panel;

    // Use this for initialization
    void Start () {
        // PlayerPrefs.GetInt returns 0 for any key never saved, so on a first run every flag below
        // is 0 and every skill appears neither owned nor equipped. The checks further down treat 0
        // as off and douga_check treats exactly 1 as owned; stored values are taken as they are,
        // with no range check.
        open_setting.r_fp_in = PlayerPrefs.GetInt("r_fp_in");
        open_setting.r_rt_in = PlayerPrefs.GetInt("r_rt_in");
        open_setting.r_mz_in = PlayerPrefs.GetInt("r_mz_in");
        open_setting.ak_fp_in = PlayerPrefs.GetInt("ak_fp_in");
        open_setting.ak_rt_in = PlayerPrefs.GetInt("ak_rt_in");
        open_setting.ak_mz_in = PlayerPrefs.GetInt("ak_mz_in");
        open_setting.st_fp_in = PlayerPrefs.GetInt("st_fp_in");
        open_setting.st_rt_in = PlayerPrefs.GetInt("st_rt_in");
        open_setting.st_mz_in = PlayerPrefs.GetInt("st_mz_in");
        open_setting.fast_run_in = PlayerPrefs.GetInt("fast_run_in");
        open_setting.shield_in = PlayerPrefs.GetInt("shield_in");
        open_setting.reload_in = PlayerPrefs.GetInt("reload_in");
        // The _use flags get the same default of 0; each one decides below whether its button's
        // btnN_use marker stays visible.
        open_setting.r_fp_use = PlayerPrefs.GetInt("r_fp_use");
        open_setting.r_rt_use = PlayerPrefs.GetInt("r_rt_use");
        open_setting.r_mz_use = PlayerPrefs.GetInt("r_mz_use");
        open_setting.ak_fp_use = PlayerPrefs.GetInt("ak_fp_use");
        open_setting.ak_rt_use = PlayerPrefs.GetInt("ak_rt_use");
        open_setting.ak_mz_use = PlayerPrefs.GetInt("ak_mz_use");
        open_setting.st_fp_use = PlayerPrefs.GetInt("st_fp_use");
        open_setting.st_rt_use = PlayerPrefs.GetInt("st_rt_use");
        open_setting.st_mz_use = PlayerPrefs.GetInt("st_mz_use");
        open_setting.fast_run_use = PlayerPrefs.GetInt("fast_run_use");
        open_setting.shield_use = PlayerPrefs.GetInt("shield_use");
        open_setting.reload_use = PlayerPrefs.GetInt("reload_use");
        open_setting.skill_count = PlayerPrefs.GetInt("skill_count");
        // The twelve checks follow one fixed mapping: btn1 to btn3 go with the r_ flags, btn4 to
        // btn6 with ak_, btn7 to btn9 with st_, then btn10 with fast_run, btn11 with shield and
        // btn12 with reload, each weapon group in fp, rt, mz order. A use flag of 0 hides that
        // button's btnN_use object, and any other value leaves it as placed in the scene.
        if (open_setting.r_fp_use == 0)
        {
            // GameObject.Find returns only active objects, so btn1_use must be active and named
            // exactly this when the scene starts; otherwise Find returns null, SetActive throws,
            // and the rest of Start does not run.
            GameObject.Find("btn1_use").SetActive(false);
        }
        if (open_setting.r_rt_use == 0)
        {
            GameObject.Find("btn2_use").SetActive(false);
        }
        if (open_setting.r_mz_use == 0)
        {
            GameObject.Find("btn3_use").SetActive(false);
        }
        if (open_setting.ak_fp_use == 0)
        {
            GameObject.Find("btn4_use").SetActive(false);
        }
        if (open_setting.ak_rt_use == 0)
        {
            GameObject.Find("btn5_use").SetActive(false);
        }
        if (open_setting.ak_mz_use == 0)
        {
            GameObject.Find("btn6_use").SetActive(false);
        }
        if (open_setting.st_fp_use == 0)
        {
            GameObject.Find("btn7_use").SetActive(false);
        }
        if (open_setting.st_rt_use == 0)
        {
            GameObject.Find("btn8_use").SetActive(false);
        }
        if (open_setting.st_mz_use == 0)
        {
            GameObject.Find("btn9_use").SetActive(false);
        }
        if (open_setting.fast_run_use == 0)
        {
            GameObject.Find("btn10_use").SetActive(false);
        }
        if (open_setting.shield_use == 0)
        {
            GameObject.Find("btn11_use").SetActive(false);
        }
        if (open_setting.reload_use == 0)
        {
            GameObject.Find("btn12_use").SetActive(false);
        }
        // Same mapping for ownership: an in flag of 0 tints the first Image on btnN or its
        // children white at 0.3 alpha, so unowned skills look faded. The tint is applied only here
        // at scene start, and nothing in this class restores full opacity.
        if (open_setting.r_fp_in == 0)
        {
            // GetComponentInChildren checks the object itself before its children, so if btn1
            // carries its own Image, that Image is the one faded rather than a child icon.
            GameObject.Find("btn1").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.r_rt_in == 0)
        {
            GameObject.Find("btn2").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.r_mz_in == 0)
        {
            GameObject.Find("btn3").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.ak_fp_in == 0)
        {
            GameObject.Find("btn4").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.ak_rt_in == 0)
        {
            GameObject.Find("btn5").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.ak_mz_in == 0)
        {
            GameObject.Find("btn6").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.st_fp_in == 0)
        {
            GameObject.Find("btn7").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.st_rt_in == 0)
        {
            GameObject.Find("btn8").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.st_mz_in == 0)
        {
            GameObject.Find("btn9").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.fast_run_in == 0)
        {
            GameObject.Find("btn10").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.shield_in == 0)
        {
            GameObject.Find("btn11").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        if (open_setting.reload_in == 0)
        {
            GameObject.Find("btn12").GetComponentInChildren<Image>().color = new Color(1f, 1f, 1f, 0.3f);
        }
        // Must be allocated before skill_honnyaku, which writes indices 0 to 18; the size is
        // exactly the highest index plus one, so adding a string means raising it here.
        skill_text = new string[19];

        // Runs while the error panels and the video panel are still active. It finds erorr_msg1,
        // erorr_msg2 and the video texts by name, so moving it after the SetActive(false) calls
        // below would break those lookups if the texts sit inside the panels.
        skill_honnyaku();

        // Both error panels start hidden; their messages have already been filled in by
        // skill_honnyaku above.
        GameObject.Find("erorr_panel").SetActive(false);
        GameObject.Find("erorr_panel2").SetActive(false);

        //ここから動画広告機能

        //動画ボタンを非アクティブに
        douga_btn = GameObject.Find("douga_btn");
        // Fetched before being hidden, for the same reason douga_btn is fetched just above.
        douga_panel = GameObject.Find("douga_panel");

        // Hidden only after its reference is stored, so douga_panel stays usable afterwards.
        douga_panel.SetActive(false);

        // The first check runs at once so the button's state is right on the first frame; the
        // method then schedules its own repeats.
        douga_check();
    }

    /// <summary>
    /// Keeps douga_btn visible only when the player still lacks at least one skill and the
    /// rewardedVideo placement reports ready. The branches are ordered: owning all twelve skills
    /// wins, so with every in flag at 1 the button is hidden even when an ad is ready. For example,
    /// with 11 skills owned and the ad ready the button is shown, and if the ad later stops
    /// reporting ready, the next run hides it again.
    /// </summary>
    void douga_check()
    {
        //全てのスキルがゲット済みならdouga_btnを非アクティブ
        if (open_setting.r_fp_in == 1 && open_setting.r_rt_in == 1 && open_setting.r_mz_in == 1 && open_setting.ak_fp_in == 1 && open_setting.ak_rt_in == 1 && open_setting.ak_mz_in == 1 && open_setting.st_fp_in == 1 && open_setting.st_rt_in == 1 && open_setting.st_mz_in == 1 && open_setting.fast_run_in == 1 && open_setting.shield_in == 1 && open_setting.reload_in == 1)
        {
            // Each branch checks activeSelf first, so SetActive is called only when the state
            // actually changes.
            if (douga_btn.activeSelf == true)
            {
                douga_btn.SetActive(false);
            }
        }
        //動画広告のロードが完了していない場合douga_btnを非アクティブ
        else if (Advertisement.IsReady("rewardedVideo") == false)
        {
            // While the rewardedVideo placement is not ready, the button stays hidden; the next
            // run, a second later, checks again.
            if (douga_btn.activeSelf == true)
            {
                douga_btn.SetActive(false);
            }
        }else if(douga_btn.activeSelf == false)
        {
            // Reached only when some skill is unowned and an ad is ready; if the button is already
            // active, nothing is called.
            douga_btn.SetActive(true);
        }

        // Reschedules this method one second later, forming a polling loop with no end condition
        // of its own. Invoke finds the method by its string name, so renaming douga_check without
        // updating this string silently stops the loop. Pending calls are dropped when the
        // component is destroyed.
        Invoke("douga_check", 1f);

    }
    

    /// <summary>
    /// Fills skill_text for the language saved under user_gengo, then writes all nineteen strings
    /// to their labels. Each branch from 1 to 15 assigns every index from 0 to 18. Branches 2 to 15
    /// also call font_change, while branch 1 keeps the fonts set in the scene.
    /// </summary>
    void skill_honnyaku()
    {
        // Read fresh on each call; GetInt gives 0 when user_gengo was never saved.
        int gengo = PlayerPrefs.GetInt("user_gengo");

        // Returning here skips the label writes at the end, so with 999 every label and font keeps
        // what the scene already shows.
        if (gengo == 999)
        {
            return;
        }
        else if (gengo == 1)
        {
            // Indices must stay aligned across all branches, because the writes at the end send
            // each index to one fixed object no matter which branch filled it.
            skill_text[0] = "リボルバー火力向上";
            skill_text[1] = "リボルバー連射力向上";
            skill_text[2] = "リボルバー装弾数向上";
            skill_text[3] = "ライフル火力向上";
            skill_text[4] = "ライフル連射力向上";
            skill_text[5] = "ライフル装弾数向上";
            skill_text[6] = "ショットガン火力向上";
            skill_text[7] = "ショットガン連射力向上";
            skill_text[8] = "ショットガン装弾数向上";
            skill_text[9] = "速く走ることができる";
            skill_text[10] = "ダメージを2回無効";
            skill_text[11] = "リロード速度向上";
            skill_text[12] = "最大5つまでスキルをセット可能";
            //13番目～以下、エラーメッセーや広告用
            skill_text[13] = "まだそのスキルを入手していません！";
            skill_text[14] = "既に5つのスキルをセット済です！";
            skill_text[15] = "スキルをゲット";
            skill_text[16] = "動画広告を見るとスキルが１つ必ず手に入ります。";
            skill_text[17] = "見る";
            skill_text[18] = "見ない";

           
        }
        else if (gengo == 2)
        {
            // From here on, each branch fills the same nineteen slots in the same order and then
            // calls font_change.
            skill_text[0] = "提高左轮手枪的火力";
            skill_text[1] = "提高左轮手枪的射击时间";
            skill_text[2] = "杂志的左轮手枪的能力";
            skill_text[3] = "提高步枪的火力";
            skill_text[4] = "提高步枪的射击时间";
            skill_text[5] = "杂志容量的步枪";
            skill_text[6] = "提高霰弹枪的火力";
            skill_text[7] = "提高霰弹枪的射击时间";
            skill_text[8] = "杂志霰弹枪的能力";
            skill_text[9] = "快速运行";
            skill_text[10] = "禁用伤害两次";
            skill_text[11] = "提高重载速度";
            skill_text[12] = "最多可以设置5个技能";
            skill_text[13] = "你还没有这个技能！";
            skill_text[14] = "五个技能已经设定！";
            skill_text[15] = "获得技能";
            skill_text[16] = "您可以通过观看视频广告获得一项技能。";
            skill_text[17] = "观看视频广告";
            skill_text[18] = "不要看";

            // Switches the labels to the built-in Arial font; the later text writes do not touch
            // the font, so either order gives the same result.
            font_change();
        }
        else if (gengo == 3)
        {
            skill_text[0] = "提高左輪手槍的火力";
            skill_text[1] = "提高左輪手槍的射擊時間";
            skill_text[2] = "雜誌的左輪手槍的能力";
            skill_text[3] = "提高步槍的火力";
            skill_text[4] = "提高步槍的射擊時間";
            skill_text[5] = "雜誌容量的步槍";
            skill_text[6] = "提高霰彈槍的火力";
            skill_text[7] = "提高霰彈槍的射擊時間";
            skill_text[8] = "雜誌霰彈槍的能力";
            skill_text[9] = "快速運行";
            skill_text[10] = "禁用傷害兩次";
            skill_text[11] = "提高重載速度";
            skill_text[12] = "最多可以設置5個技能";
            skill_text[13] = "你還沒有這個技能！";
            skill_text[14] = "五個技能已經設定！";
            skill_text[15] = "獲得技能";
            skill_text[16] = "您可以通過觀看視頻廣告獲得一項技能。";
            skill_text[17] = "觀看視頻廣告";
            skill_text[18] = "不要看";
            font_change();
        }
        else if (gengo == 4)
        {
            skill_text[0] = "리볼버의 화력 향상";
            skill_text[1] = "리볼버의 발사 시간 개선";
            skill_text[2] = "잡지 리볼버 용량";
            skill_text[3] = "라이플의 화력 향상";
            skill_text[4] = "소총의 발사 시간 개선";
            skill_text[5] = "소총의 잡지 용량";
            skill_text[6] = "샷건의 화력 향상";
            skill_text[7] = "샷건의 발사 시간 개선";
            skill_text[8] = "잡지 산탄 총의 용량";
            skill_text[9] = "빠른 달리다";
            skill_text[10] = "피해를 두 번 무능하게하다";
            skill_text[11] = "재 장전 속도 향상";
            skill_text[12] = "최대 5 가지 스킬 설정 가능";
            skill_text[13] = "아직 그 기술을 가지고 있지 않다!";
            skill_text[14] = "다섯 가지 기술이 이미 설정되었습니다!";
            skill_text[15] = "기술 습득";
            skill_text[16] = "비디오 광고를 보면서 한 가지 기술을 습득 할 수 있습니다.";
            skill_text[17] = "동영상 광고보기";
            skill_text[18] = "쳐다 보지 마.";
            font_change();
        }
        else if (gengo == 5)
        {
            skill_text[0] = "Улучшить огневую мощь револьвера";
            skill_text[1] = "Улучшить время стрельбы револьвером";
            skill_text[2] = "способность магазина револьвера";
            skill_text[3] = "Улучшить огневую мощь стрелкового оружия";
            skill_text[4] = "Улучшить время стрельбы из винтовки";
            skill_text[5] = "способность магазина винтовки";
            skill_text[6] = "Улучшить огневую мощь дробовика";
            skill_text[7] = "Улучшить время стрельбы дробовиком";
            skill_text[8] = "способность магазина дробовика";
            skill_text[9] = "быстрый бег";
            skill_text[10] = "дважды отключить повреждение";
            skill_text[11] = "Улучшение скорости перезарядки";
            skill_text[12] = "Можно установить до 5 навыков";
            skill_text[13] = "У тебя еще нет этого навыка!";
            skill_text[14] = "Пять навыков уже установлены!";
            skill_text[15] = "Получить навыки";
            skill_text[16] = "Вы можете получить один навык, просмотрев видеорекламу.";
            skill_text[17] = "Просмотр видеорекламы";
            skill_text[18] = "Не смотреть";
            font_change();
        }
        else if (gengo == 6)
        {
            skill_text[0] = "रिवाल्वर के गोलाबारी में सुधार";
            skill_text[1] = "रिवॉल्वर की फायरिंग टाइम में सुधार";
            skill_text[2] = "रिवाल्वर की पत्रिका क्षमता";
            skill_text[3] = "राइफल के गोलाबारी में सुधार";
            skill_text[4] = "राइफल के फायरिंग का समय बढ़ाएं";
            skill_text[5] = "राइफल की पत्रिका क्षमता";
            skill_text[6] = "शॉटगन का गोलाबारी में सुधार";
            skill_text[7] = "शॉटगन का फायरिंग टाइम सुधारें";
            skill_text[8] = "बन्दूक की पत्रिका क्षमता";
            skill_text[9] = "तेजी से दौड़ना";
            skill_text[10] = "नुकसान को दो बार अक्षम करें";
            skill_text[11] = "पुनः लोड गति में सुधार करें";
            skill_text[12] = "5 कौशल तक सेट किया जा सकता है";
            skill_text[13] = "आपको अभी तक यह कौशल नहीं मिला है!";
            skill_text[14] = "पांच कौशल पहले से ही निर्धारित किए जा चुके हैं!";
            skill_text[15] = "कौशल प्राप्त करें";
            skill_text[16] = "आप वीडियो विज्ञापन देखकर एक कौशल प्राप्त कर सकते हैं।";
            skill_text[17] = "वीडियो विज्ञापन देखें";
            skill_text[18] = "मत देखिये";
            font_change();
        }
        else if (gengo == 7)
        {
            skill_text[0] = "Melhore o poder de fogo do revólver";
            skill_text[1] = "Melhore o tempo de disparo do revólver";
            skill_text[2] = "capacidade de revista do revólver";
            skill_text[3] = "Melhore o poder de fogo do rifle";
            skill_text[4] = "Melhore o tempo de disparo do rifle";
            skill_text[5] = "capacidade da revista do rifle";
            skill_text[6] = "Melhore o poder de fogo da espingarda";
            skill_text[7] = "Melhorar o tempo de disparo da espingarda";
            skill_text[8] = "capacidade de revista de espingarda";
            skill_text[9] = "corrida rápida";
            skill_text[10] = "desabilitar o dano duas vezes";
            skill_text[11] = "Melhorar a velocidade de recarga";
            skill_text[12] = "Podem ser definidas até 5 habilidades";
            skill_text[13] = "Você ainda não possui essa habilidade!";
            skill_text[14] = "Cinco habilidades já foram definidas!";
            skill_text[15] = "Obtenha habilidades";
            skill_text[16] = "Você pode obter uma habilidade assistindo anúncios de vídeo.";
            skill_text[17] = "Assista a anúncios em vídeo";
            skill_text[18] = "Não olhe";
            font_change();
        }
        else if (gengo == 8)
        {
            skill_text[0] = "Verbessere die Feuerkraft des Revolvers";
            skill_text[1] = "Verbessern Sie die Schusszeit des Revolvers";
            skill_text[2] = "Magazinkapazität des Revolvers";
            skill_text[3] = "Verbessere die Feuerkraft des Gewehrs";
            skill_text[4] = "Verbessern Sie die Schusszeit des Gewehrs";
            skill_text[5] = "Magazinkapazität des Gewehrs";
            skill_text[6] = "Verbessere die Feuerkraft deiner Schrotflinte";
            skill_text[7] = "Verbessern Sie die Schusszeit der Schrotflinte";
            skill_text[8] = "Magazinkapazität von Schrotflinte";
            skill_text[9] = "schneller Lauf";
            skill_text[10] = "deaktiviere den Schaden zweimal";
            skill_text[11] = "Verbessern Sie die Nachladegeschwindigkeit";
            skill_text[12] = "Bis zu 5 Fähigkeiten können eingestellt werden";
            skill_text[13] = "Du hast diese Fähigkeit noch nicht!";
            skill_text[14] = "Fünf Fähigkeiten wurden bereits festgelegt!";
            skill_text[15] = "Holen Sie sich Fähigkeiten";
            skill_text[16] = "Sie können eine Fähigkeit erhalten, indem Sie Videoanzeigen sehen.";
            skill_text[17] = "Sehen Sie sich Videoanzeigen an";
            skill_text[18] = "Schauen Sie nicht";
            font_change();
        }
        else if (gengo == 9)
        {
            skill_text[0] = "Mejora la potencia de fuego del revólver";
            skill_text[1] = "Mejore el tiempo de disparo del revólver";
            skill_text[2] = "capacidad de revólver de la revista";
            skill_text[3] = "Mejora la potencia de fuego del rifle";
            skill_text[4] = "Mejore el tiempo de disparo del rifle";
            skill_text[5] = "capacidad de la revista de rifle";
            skill_text[6] = "Mejora la potencia de fuego de la escopeta";
            skill_text[7] = "Mejore el tiempo de disparo de la escopeta";
            skill_text[8] = "capacidad de la revista de escopeta";
            skill_text[9] = "carrera rápida";
            skill_text[10] = "desactivar el daño dos veces";
            skill_text[11] = "Mejora la velocidad de recarga";
            skill_text[12] = "Se pueden configurar hasta 5 habilidades";
            skill_text[13] = "¡Aún no tienes esa habilidad!";
            skill_text[14] = "¡Cinco habilidades ya han sido establecidas!";
            skill_text[15] = "Obtener habilidades";
            skill_text[16] = "Puedes obtener una habilidad viendo anuncios en video.";
            skill_text[17] = "Ver anuncios de video";
            skill_text[18] = "No mires";
            font_change();
        }
        else if (gengo == 10)
        {
            skill_text[0] = "Améliorer la puissance de feu du revolver";
            skill_text[1] = "Améliorer le temps de tir du revolver";
            skill_text[2] = "capacité du chargeur de revolver";
            skill_text[3] = "Améliorer la puissance de feu du fusil";
            skill_text[4] = "Améliorer le temps de tir du fusil";
            skill_text[5] = "capacité de chargeur de fusil";
            skill_text[6] = "Améliorer la puissance de feu du fusil à pompe";
            skill_text[7] = "Améliorer le temps de tir du fusil de chasse";
            skill_text[8] = "capacité du chargeur de fusil";
            skill_text[9] = "course rapide";
            skill_text[10] = "désactiver les dégâts deux fois";
            skill_text[11] = "Améliorer la vitesse de rechargement";
            skill_text[12] = "Jusqu'à 5 compétences peuvent être définies";
            skill_text[13] = "Vous n'avez pas encore cette compétence!";
            skill_text[14] = "Cinq compétences ont déjà été définies!";
            skill_text[15] = "Acquérir des compétences";
            skill_text[16] = "Vous pouvez obtenir une compétence en regardant des publicités vidéo.";
            skill_text[17] = "Regarder des annonces vidéo";
            skill_text[18] = "Ne regarde pas";
            font_change();
        }
        else if (gengo == 11)
        {
            skill_text[0] = "تحسين قوة النيران المسدس";
            skill_text[1] = "تحسين اطلاق النار من مسدس";
            skill_text[2] = "قدرة مجلة المسدس";
            skill_text[3] = "تحسين قوة النيران بندقية";
            skill_text[4] = "تحسين اطلاق النار من بندقية";
            skill_text[5] = "قدرة مجلة بندقية";
            skill_text[6] = "تحسين قوة النيران بندقية";
            skill_text[7] = "تحسين اطلاق النار من بندقية";
            skill_text[8] = "قدرة مجلة بندقية";
            skill_text[9] = "تشغيل سريع";
            skill_text[10] = "تعطيل الضرر مرتين";
            skill_text[11] = "تحسين سرعة التحميل";
            skill_text[12] = "يمكن تعيين ما يصل إلى 5 مهارات";
            skill_text[13] = "لم تكن قد حصلت على هذه المهارة حتى الآن!";
            skill_text[14] = "لقد تم بالفعل تحديد خمس مهارات!";
            skill_text[15] = "الحصول على المهارات";
            skill_text[16] = "يمكنك الحصول على مهارة واحدة من خلال مشاهدة إعلانات الفيديو.";
            skill_text[17] = "مشاهدة إعلانات الفيديو";
            skill_text[18] = "لا تنظر";
            font_change();
        }
        else if (gengo == 12)
        {
            skill_text[0] = "Migliora la potenza di fuoco del revolver";
            skill_text[1] = "Migliora i tempi di sparo del revolver";
            skill_text[2] = "capacità della rivista di revolver";
            skill_text[3] = "Migliora la potenza di fuoco del fucile";
            skill_text[4] = "Migliora i tempi di sparo del fucile";
            skill_text[5] = "capacità della rivista di fucile";
            skill_text[6] = "Migliora la potenza di fuoco del fucile da caccia";
            skill_text[7] = "Migliora i tempi di sparo del fucile";
            skill_text[8] = "capacità della rivista di fucile";
            skill_text[9] = "corsa veloce";
            skill_text[10] = "disabilitare il danno due volte";
            skill_text[11] = "Migliora la velocità di ricarica";
            skill_text[12] = "È possibile impostare fino a 5 abilità";
            skill_text[13] = "Non hai ancora quell'abilità!";
            skill_text[14] = "Cinque abilità sono già state impostate!";
            skill_text[15] = "Ottieni abilità";
            skill_text[16] = "Puoi ottenere un'abilità guardando annunci video.";
            skill_text[17] = "Guarda gli annunci video";
            skill_text[18] = "Non guardare";
            font_change();
        }
        else if (gengo == 13)
        {
            skill_text[0] = "Perbaiki kekuatan pistol revolver";
            skill_text[1] = "Tingkatkan waktu tembak revolver";
            skill_text[2] = "kapasitas majalah revolver";
            skill_text[3] = "Tingkatkan daya tembak senapan";
            skill_text[4] = "Tingkatkan waktu tembak senapan";
            skill_text[5] = "kapasitas majalah senapan";
            skill_text[6] = "Perbaiki senapan senapan";
            skill_text[7] = "Tingkatkan waktu tembak senapan";
            skill_text[8] = "kapasitas majalah senapan";
            skill_text[9] = "lari cepat";
            skill_text[10] = "menonaktifkan kerusakan dua kali";
            skill_text[11] = "Meningkatkan kecepatan isi ulang";
            skill_text[12] = "Sampai 5 skill bisa di set";
            skill_text[13] = "Anda belum memiliki keterampilan itu!";
            skill_text[14] = "Lima keterampilan telah ditetapkan!";
            skill_text[15] = "Dapatkan keterampilan";
            skill_text[16] = "Anda bisa mendapatkan satu keterampilan dengan menonton iklan video.";
            skill_text[17] = "Tonton iklan video";
            skill_text[18] = "Jangan lihat";
            font_change();
        }
        else if (gengo == 14)
        {
            skill_text[0] = "ปรับปรุงอาวุธปืนของปืนพก";
            skill_text[1] = "ปรับปรุงเวลายิงของปืนพก";
            skill_text[2] = "ความจุของนิตยสารปืนพก";
            skill_text[3] = "ปรับปรุงกำลังของปืนไรเฟิล";
            skill_text[4] = "ปรับปรุงเวลายิงปืนไรเฟิล";
            skill_text[5] = "ความจุของนิตยสารของปืนไรเฟิล";
            skill_text[6] = "ปรับปรุงอาวุธปืนลูกซอง";
            skill_text[7] = "ปรับปรุงเวลายิงปืนลูกซอง";
            skill_text[8] = "ความจุของนิตยสารปืนลูกซอง";
            skill_text[9] = "วิ่งเร็ว";
            skill_text[10] = "ปิดการใช้งานความเสียหายสองครั้ง";
            skill_text[11] = "ปรับปรุงความเร็วในการโหลดซ้ำ";
            skill_text[12] = "สามารถตั้งค่าได้ถึง 5 ทักษะ";
            skill_text[13] = "คุณยังไม่ได้มีทักษะเลย!";
            skill_text[14] = "ห้าทักษะได้รับการตั้งค่าแล้ว!";
            skill_text[15] = "รับทักษะ";
            skill_text[16] = "คุณสามารถรับหนึ่งทักษะโดยการดูโฆษณาวิดีโอ";
            skill_text[17] = "ดูโฆษณาวิดีโอ";
            skill_text[18] = "ไม่ได้ดู";
            font_change();
        }
        else if (gengo == 15)
        {
            skill_text[0] = "Cải thiện sức mạnh của khẩu súng lục";
            skill_text[1] = "Cải thiện thời gian bắn của súng lục";
            skill_text[2] = "công suất tạp chí của súng lục";
            skill_text[3] = "Cải thiện sức mạnh súng trường";
            skill_text[4] = "Cải thiện thời gian bắn của súng trường";
            skill_text[5] = "công suất tạp chí súng trường";
            skill_text[6] = "Cải thiện sức mạnh của súng ngắn";
            skill_text[7] = "Cải thiện thời gian bắn của súng ngắn";
            skill_text[8] = "công suất tạp chí của súng ngắn";
            skill_text[9] = "chạy nhanh";
            skill_text[10] = "vô hiệu hóa thiệt hại hai lần";
            skill_text[11] = "Cải thiện tốc độ tải lại";
            skill_text[12] = "Lên đến 5 kỹ năng có thể được thiết lập";
            skill_text[13] = "Bạn chưa có kỹ năng đó!";
            skill_text[14] = "Năm kỹ năng đã được thiết lập!";
            skill_text[15] = "Nhận kỹ năng";
            skill_text[16] = "Bạn có thể nhận được một kỹ năng bằng cách xem các quảng cáo video.";
            skill_text[17] = "Xem quảng cáo video";
            skill_text[18] = "Đừng nhìn";
            font_change();
        }

        // Reached for every gengo value other than 999. For 0 (key never saved) or any value
        // outside 1 to 15, no branch filled the array, so these writes copy its unset null entries
        // into the labels. Each name must match an active object with a Text component; otherwise
        // Find or GetComponent yields null and the assignment throws.
        GameObject.Find("btn1text").GetComponent<Text>().text = skill_text[0];
        GameObject.Find("btn2text").GetComponent<Text>().text = skill_text[1];
        GameObject.Find("btn3text").GetComponent<Text>().text = skill_text[2];
        GameObject.Find("btn4text").GetComponent<Text>().text = skill_text[3];
        GameObject.Find("btn5text").GetComponent<Text>().text = skill_text[4];
        GameObject.Find("btn6text").GetComponent<Text>().text = skill_text[5];
        GameObject.Find("btn7text").GetComponent<Text>().text = skill_text[6];
        GameObject.Find("btn8text").GetComponent<Text>().text = skill_text[7];
        GameObject.Find("btn9text").GetComponent<Text>().text = skill_text[8];
        GameObject.Find("btn10text").GetComponent<Text>().text = skill_text[9];
        GameObject.Find("btn11text").GetComponent<Text>().text = skill_text[10];
        GameObject.Find("btn12text").GetComponent<Text>().text = skill_text[11];
        // From index 12 on, the strings go to texts other than the skill buttons; the object names
        // here and in font_change must stay identical.
        GameObject.Find("setumei_txt").GetComponent<Text>().text = skill_text[12];
        GameObject.Find("erorr_msg1").GetComponent<Text>().text = skill_text[13];
        GameObject.Find("erorr_msg2").GetComponent<Text>().text = skill_text[14];
        GameObject.Find("get_skill_text").GetComponent<Text>().text = skill_text[15];
        GameObject.Find("watch_video_text").GetComponent<Text>().text = skill_text[16];
        GameObject.Find("douga_start_text").GetComponent<Text>().text = skill_text[17];
        GameObject.Find("douga_cancel_text").GetComponent<Text>().text = skill_text[18];
    }

    /// <summary>
    /// Sets the same nineteen labels that skill_honnyaku writes to Unity's built-in Arial font,
    /// fetching it again with Resources.GetBuiltinResource for each label. It changes only fonts
    /// and leaves text alone. Because the object list mirrors the label writes in skill_honnyaku, a
    /// new label needs an entry in both. It runs from inside skill_honnyaku during Start, so
    /// GameObject.Find must still see every object as active.
    /// </summary>
    void font_change()
    {
        GameObject.Find("btn1text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn2text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn3text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn4text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn5text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn6text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn7text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn8text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn9text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn10text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn11text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("btn12text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("setumei_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        // The error texts get their font before Start hides the two error panels, which matters if
        // they sit inside them.
        GameObject.Find("erorr_msg1").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("erorr_msg2").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        // These four video ad texts are reached before Start hides douga_panel, which matters if
        // they sit inside it.
        GameObject.Find("get_skill_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("watch_video_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("douga_start_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("douga_cancel_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
    }
}
