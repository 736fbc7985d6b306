/*
 * Picks one skill the player does not own yet, unlocks it and shows it. Start hides the twelve
 * skill images, has honyaku_text fill the localized descriptions and the title, then redraws a
 * random number from 1 to 12 until it lands on a skill whose open_setting flag is still 0. That
 * draw sets the flag, writes the PlayerPrefs key of the same name, puts the matching description
 * into setumei and reveals the skill image with the same number. Draw n pairs with skill_text[n−1]
 * and skill_image n, so those tables must stay in one order.
 */
using UnityEngine;
using UnityEngine.UI;



public class skill_get : MonoBehaviour {

    /// <summary>
    /// Sized 13 so the draw number indexes it directly; slot 0 is never filled and never read,
    /// because the setup loop starts at 1 and the draw only returns 1 to 12.
    /// </summary>
    GameObject[] skill_img;
    /// <summary>
    /// Holds the draw that ended the loop; after the loop it picks the image to reveal.
    /// </summary>
    int skill_get_no;//skillのナンバー

    /// <summary>
    /// Indices 0 to 11 hold one description per draw number minus one, and index 12 holds the
    /// title.
    /// </summary>
    string[] skill_text;


    // Use this for initialization
    void Start() {

        skill_img = new GameObject[13];
        // Looked up once and reused by every branch of the draw loop below.
        Text setumei = GameObject.Find("setumei").GetComponent<Text>();
        for (int i = 1; i < skill_img.Length; i++)
        {

            // skill_image1 to skill_image12 must exist and be active at scene start, since Find
            // only returns active objects and the result is used at once.
            skill_img[i] = GameObject.Find("skill_image" + i);
            skill_img[i].SetActive(false);
        }

        // Has to run before the draw because every branch reads skill_text; it also sets the
        // title.
        honyaku_text();

        //ここから被りスキルの抽選していく

        while (true)
        {
            // Integer Random.Range excludes 13, so each pass draws 1 to 12 with equal chance; an
            // owned skill matches no branch and simply causes another pass.
            skill_get_no = Random.Range(1, 13);

            // Trace: drawing 1 while r_fp_in is already 1 matches nothing and the loop draws
            // again; drawing 6 while ak_mz_in is 0 shows skill_text[5], stores ak_mz_in = 1 and
            // leaves the loop.
            if (skill_get_no == 1 && open_setting.r_fp_in == 0)
            {
                setumei.text = skill_text[0];

                // The static flag and the stored key are written together, so this session and
                // later launches both treat the skill as owned.
                open_setting.r_fp_in = 1;
                PlayerPrefs.SetInt("r_fp_in", 1);

                break;

            }

            // Draws 2 and 3 follow the same pattern for the revolver's r_rt_in and r_mz_in with
            // descriptions 1 and 2.
            if(skill_get_no == 2 && open_setting.r_rt_in == 0)
            {
                setumei.text = skill_text[1];
                open_setting.r_rt_in = 1;
                PlayerPrefs.SetInt("r_rt_in", 1);
                break;
            }

            if (skill_get_no == 3 && open_setting.r_mz_in == 0)
            {
                setumei.text = skill_text[2];
                open_setting.r_mz_in = 1;
                PlayerPrefs.SetInt("r_mz_in", 1);
                break;
            }

            // Draws 4 to 6 repeat it for the ak_ flags with descriptions 3 to 5.
            if (skill_get_no == 4 && open_setting.ak_fp_in == 0)
            {
                setumei.text = skill_text[3];
                open_setting.ak_fp_in = 1;
                PlayerPrefs.SetInt("ak_fp_in", 1);
                break;
            }

            if (skill_get_no == 5 && open_setting.ak_rt_in == 0)
            {
                setumei.text = skill_text[4];
                open_setting.ak_rt_in = 1;
                PlayerPrefs.SetInt("ak_rt_in", 1);
                break;
            }

            if (skill_get_no == 6 && open_setting.ak_mz_in == 0)
            {
                setumei.text = skill_text[5];
                open_setting.ak_mz_in = 1;
                PlayerPrefs.SetInt("ak_mz_in", 1);
                break;
            }

            // Draws 7 to 9 repeat it for the st_ flags with descriptions 6 to 8.
            if (skill_get_no == 7 && open_setting.st_fp_in == 0)
            {
                setumei.text = skill_text[6];
                open_setting.st_fp_in = 1;
                PlayerPrefs.SetInt("st_fp_in", 1);
                break;
            }

            if (skill_get_no == 8 && open_setting.st_rt_in == 0)
            {
                setumei.text = skill_text[7];
                open_setting.st_rt_in = 1;
                PlayerPrefs.SetInt("st_rt_in", 1);
                break;
            }

            if (skill_get_no == 9 && open_setting.st_mz_in == 0)
            {
                setumei.text = skill_text[8];
                open_setting.st_mz_in = 1;
                PlayerPrefs.SetInt("st_mz_in", 1);
                break;
            }

            // Draws 10 to 12 cover fast_run_in, shield_in and reload_in; in every branch the key
            // string equals the field name.
            if (skill_get_no == 10 && open_setting.fast_run_in == 0)
            {
                setumei.text = skill_text[9];
                open_setting.fast_run_in = 1;
                PlayerPrefs.SetInt("fast_run_in", 1);
                break;
            }

            if (skill_get_no == 11 && open_setting.shield_in == 0)
            {
                setumei.text = skill_text[10];
                open_setting.shield_in = 1;
                PlayerPrefs.SetInt("shield_in", 1);
                break;
            }

            if (skill_get_no == 12 && open_setting.reload_in == 0)
            {
                setumei.text = skill_text[11];
                open_setting.reload_in = 1;
                PlayerPrefs.SetInt("reload_in", 1);
                break;
            }
        }

        // Writes the changed key to storage now instead of leaving it to be saved later.
        PlayerPrefs.Save();

        // skill_get_no still holds the winning draw, so the image shown matches the description
        // chosen in the loop.
        skill_img[skill_get_no].SetActive(true);
        SoundManager.Instance.PlaySE(5);
    }

    void honyaku_text()
    {
        // Fills skill_text from the saved user_gengo value and finally copies index 12 into the
        // title Text. Each branch writes all thirteen entries in the same order, and every branch
        // except 999 and 1 also switches the fonts through font_change.
        skill_text = new string[13];
        // Compared against 999 and 1 to 15 in an else-if chain; each branch tests a distinct
        // value, so the chain's order, with 13 placed between 5 and 6, does not change which
        // branch runs.
        int honyaku_no = PlayerPrefs.GetInt("user_gengo");

        // English text; this branch keeps the scene's own fonts.
        if (honyaku_no == 999)
        {
            skill_text[0] = "Improve revolver's firepower";//威力アップ
            skill_text[1] = "Improve firing time of revolver";//連射力アップ
            skill_text[2] = "magazine capacity of revolver";//弾数アップ

            skill_text[3] = "Improve rifle's firepower";//威力アップ
            skill_text[4] = "Improve firing time of rifle";//連射力アップ
            skill_text[5] = "magazine capacity of rifle";//弾数アップ

            skill_text[6] = "Improve shotgun's firepower";//威力アップ
            skill_text[7] = "Improve firing time of shotgun";//連射力アップ
            skill_text[8] = "magazine capacity of shotgun";//弾数アップ

            skill_text[9] = "fast run";
            skill_text[10] = "disable damage twice";
            skill_text[11] = "Improve reload speed";
            skill_text[12] = "NEW SKILL GET!";

        }
        else if (honyaku_no == 1)
        {

            // Japanese text; this branch also keeps the scene's own fonts.
            skill_text[0] = "リボルバー火力向上";//威力アップ
            skill_text[1] = "リボルバー連射力向上";//連射力アップ
            skill_text[2] = "リボルバー装弾数向上";//弾数アップ

            skill_text[3] = "ライフル火力向上";//威力アップ
            skill_text[4] = "ライフル連射力向上";//連射力アップ
            skill_text[5] = "ライフル装弾数向上";//弾数アップ

            skill_text[6] = "ショットガン火力向上";//威力アップ
            skill_text[7] = "ショットガン連射力向上";//連射力アップ
            skill_text[8] = "ショットガン装弾数向上";//弾数アップ

            skill_text[9] = "速く走ることができる";
            skill_text[10] = "ダメージを2回無効";
            skill_text[11] = "リロード速度向上";
            skill_text[12] = "NEW SKILL GET!";
        }
        else if (honyaku_no == 2)
        {
            // Simplified Chinese text.
            skill_text[0] = "提高左轮手枪的火力";//威力アップ
            skill_text[1] = "提高左轮手枪的射击时间";//連射力アップ
            skill_text[2] = "杂志的左轮手枪的能力";//弾数アップ

            skill_text[3] = "提高步枪的火力";//威力アップ
            skill_text[4] = "提高步枪的射击时间";//連射力アップ
            skill_text[5] = "杂志容量的步枪";//弾数アップ

            skill_text[6] = "提高霰弹枪的火力";//威力アップ
            skill_text[7] = "提高霰弹枪的射击时间";//連射力アップ
            skill_text[8] = "杂志霰弹枪的能力";//弾数アップ

            skill_text[9] = "快速运行";
            skill_text[10] = "禁用伤害两次";
            skill_text[11] = "提高重载速度";
            skill_text[12] = "你有一个新的技能！";

            // From this branch on, each branch ends by switching title and setumei to the built-in
            // Arial font.
            font_change();

        }
        else if (honyaku_no == 3)
        {
            // Traditional Chinese text, same layout as the previous branch.
            skill_text[0] = "提高左輪手槍的火力";//威力アップ
            skill_text[1] = "提高左輪手槍的射擊時間";//連射力アップ
            skill_text[2] = "雜誌的左輪手槍的能力";//弾数アップ

            skill_text[3] = "提高步槍的火力";//威力アップ
            skill_text[4] = "提高步槍的射擊時間";//連射力アップ
            skill_text[5] = "雜誌容量的步槍";//弾数アップ

            skill_text[6] = "提高霰彈槍的火力";//威力アップ
            skill_text[7] = "提高霰彈槍的射擊時間";//連射力アップ
            skill_text[8] = "雜誌霰彈槍的能力";//弾数アップ

            skill_text[9] = "快速運行";
            skill_text[10] = "禁用傷害兩次";
            skill_text[11] = "提高重載速度";
            skill_text[12] = "你有一個新的技能！";

            font_change();

        }
        else if (honyaku_no == 4)
        {
            // Korean text.
            skill_text[0] = "리볼버의 화력 향상";//威力アップ
            skill_text[1] = "리볼버의 발사 시간 개선";//連射力アップ
            skill_text[2] = "잡지 리볼버 용량";//弾数アップ

            skill_text[3] = "라이플의 화력 향상";//威力アップ
            skill_text[4] = "소총의 발사 시간 개선";//連射力アップ
            skill_text[5] = "소총의 잡지 용량";//弾数アップ

            skill_text[6] = "샷건의 화력 향상";
            skill_text[7] = "샷건의 발사 시간 개선";
            skill_text[8] = "잡지 산탄 총의 용량";

            skill_text[9] = "빠른 달리다";
            skill_text[10] = "피해를 두 번 무능하게하다";
            skill_text[11] = "재 장전 속도 향상";
            skill_text[12] = "너는 새로운 기술을 얻는다!";

            font_change();
        }
        else if (honyaku_no == 5)//ロシア
        {
            // Russian text.
            skill_text[0] = "Улучшить огневую мощь револьвера";//威力アップ
            skill_text[1] = "Улучшить время стрельбы револьвером";//連射力アップ
            skill_text[2] = "способность магазина револьвера";//弾数アップ

            skill_text[3] = "Улучшить огневую мощь стрелкового оружия";//威力アップ
            skill_text[4] = "Улучшить время стрельбы из винтовки";//連射力アップ
            skill_text[5] = "способность магазина винтовки";//弾数アップ

            skill_text[6] = "Улучшить огневую мощь дробовика";//威力アップ
            skill_text[7] = "Улучшить время стрельбы дробовиком";//連射力アップ
            skill_text[8] = "способность магазина дробовика";//弾数アップ

            skill_text[9] = "быстрый бег";
            skill_text[10] = "дважды отключить повреждение";
            skill_text[11] = "Улучшение скорости перезарядки";
            skill_text[12] = "вы получаете новое умение!";

            font_change();
        }
        else if (honyaku_no == 13)
        {
            // Value 13 selects Indonesian text.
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
            skill_text[12] = "Anda mendapatkan keterampilan baru!";

            font_change();
        }
        else if (honyaku_no == 6)
        {
            // Hindi text.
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
            skill_text[12] = "आपको एक नया कौशल मिलता है!";

            font_change();
        }
        else if (honyaku_no == 7)
        {
            // Portuguese text.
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
            skill_text[12] = "você obtém uma nova habilidade!";

            font_change();
        }
        else if (honyaku_no == 8)
        {
            // German text.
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
            skill_text[12] = "Du bekommst eine neue Fähigkeit!";

            font_change();
        }
        else if (honyaku_no == 9)
        {
            // Spanish text.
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
            skill_text[12] = "¡obtienes una nueva habilidad!";

            font_change();
        }
        else if (honyaku_no == 10)
        {
            // French text.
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
            skill_text[12] = "vous obtenez une nouvelle compétence!";

            font_change();
        }
        else if (honyaku_no == 11)
        {
            // Arabic text.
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
            skill_text[12] = "تحصل على مهارة جديدة!";

            font_change();
        }
        else if (honyaku_no == 12)
        {
            // Italian text.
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
            skill_text[12] = "ottieni una nuova abilità!";

            font_change();
        }
        else if (honyaku_no == 14)
        {
            // Thai text.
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
            skill_text[12] = "คุณจะได้รับทักษะใหม่!";

            font_change();
        }
        else if (honyaku_no == 15)
        {
            // Vietnamese text.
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
            skill_text[12] = "bạn sẽ có được một kỹ năng mới!";

            font_change();
        }
        // Runs after whichever branch matched, so the title shows index 12 of that language.
        GameObject.Find("title").GetComponent<Text>().text = skill_text[12];
    }

    void font_change()
    {
        // Replaces the font on title and setumei with Unity's built-in Arial through
        // Resources.GetBuiltinResource; setumei gets its text later in Start, so that text also
        // renders in this font.
        GameObject.Find("title").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("setumei").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
    }


}
