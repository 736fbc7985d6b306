/*
 * Runs a six-page help screen. On start it writes translated strings into the screen's UI Text
 * labels, picking the language from a number stored in PlayerPrefs, and then leaves only the first
 * page visible. Start must do the text pass before it hides pages 2 to 6, because every label is
 * looked up by name with GameObject.Find, and that call skips inactive objects. next_btn then
 * moves forward one page per call and hides the next button on the last page. end_btn sets a
 * static flag on open_setting and loads the title scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps the page objects, the page counter and the string table as instance state. Unity calls
/// Start once. next_btn and end_btn are public, and nothing in this class calls them.
/// </summary>
public class help_btn : MonoBehaviour {

    /// <summary>
    /// Cached references to the six page roots. Start looks them up once while all of them are
    /// still active. Once help2 to help6 are hidden, GameObject.Find can no longer return them, so
    /// next_btn relies on these fields to turn them back on.
    /// </summary>
    GameObject help1;
    GameObject help2;
    GameObject help3;
    GameObject help4;
    GameObject help5;
    GameObject help6;

    /// <summary>
    /// Index of the page now showing, counted from zero: 0 means help1, 1 means help2, and so on.
    /// next_btn reads it to choose which two pages to swap and then adds one. After five presses it
    /// is 5 and help6 is showing.
    /// </summary>
    int page_count;

    /// <summary>
    /// Table of 25 translated strings, indices 0 to 24, filled by honyaku_text_show. It stays null
    /// when the stored language number is 999, because that branch allocates nothing.
    /// </summary>
    string[] honyaku_text;

	// Use this for initialization
	void Start () {
        // Begin on the first page, since the first call to next_btn expects help1 to be the
        // visible one.
        page_count = 0;
       // This has to run before the SetActive(false) calls below. It finds each label by name, and
       // GameObject.Find returns only active objects. A label under a page that was already hidden
       // would come back null, and GetComponent on it would throw.
       honyaku_text_show();

        // Each page root is found while it is still active and kept in a field, because once
        // hidden it can no longer be reached through GameObject.Find.
        help1 = GameObject.Find("help1");
        help2 = GameObject.Find("help2");
        help3 = GameObject.Find("help3");
        help4 = GameObject.Find("help4");
        help5 = GameObject.Find("help5");
        help6 = GameObject.Find("help6");

        // Only help1 stays visible. Pages 2 to 6 are hidden here, and next_btn brings them back
        // one at a time.
        help2.SetActive(false);
        help3.SetActive(false);
        help4.SetActive(false);
        help5.SetActive(false);
        help6.SetActive(false);



    }


    /// <summary>
    /// Moves forward one page per call by hiding the current page and showing the next one. The
    /// branch is picked from page_count before it is incremented. Trace: the first call sees 0,
    /// hides help1, shows help2, and the count becomes 1. The fifth call sees 4, falls to the final
    /// branch, shows help6, and the count becomes 5. There is no backward step, so the pages can
    /// only be read in order.
    /// </summary>
    public void next_btn()
    {
        if(page_count==0)
        {
            help1.SetActive(false);
            help2.SetActive(true);
        }else if(page_count==1)
        {
            help2.SetActive(false);
            help3.SetActive(true);
        }else if (page_count == 2)
        {
            help3.SetActive(false);
            help4.SetActive(true);
        }else if (page_count == 3)
        {
            help4.SetActive(false);
            help5.SetActive(true);
        }else
        {
            // Any count of 4 or more lands here. It shows the last page and hides the object named
            // next_btn, which is looked up by name at this point rather than cached, so it ends
            // the forward sequence at help6.
            help5.SetActive(false);
            help6.SetActive(true);
            GameObject.Find("next_btn").SetActive(false);
        }
        // Incremented after the swap, so the branch above always matches the page that was showing
        // when the call began.
        page_count++;
    }

    /// <summary>
    /// Leaves the help screen. setting_back is set before LoadScene because it is a static field,
    /// so its value survives the scene change while this component does not. The scene name "title"
    /// must match a scene included in the build.
    /// </summary>
    public void end_btn()
    {
        open_setting.setting_back = true;
        SceneManager.LoadScene("title");
    }


    /// <summary>
    /// Fills honyaku_text for the language number read from PlayerPrefs, then writes each entry
    /// into its named Text label. Values 1 to 15 each have a branch that fills all 25 entries.
    /// Values 2 to 15 also call font_cahnge, while 1 keeps the labels' scene font. Every label name
    /// below must exist on an active object when this runs, or GameObject.Find returns null and the
    /// GetComponent call throws.
    /// </summary>
    void honyaku_text_show()
    {
        // PlayerPrefs.GetInt returns 0 when the key user_gengo has never been saved, and 0 has no
        // branch below.
        int tyumon_gengo = PlayerPrefs.GetInt("user_gengo");
        // 999 skips the whole pass: no array is allocated, no font is changed, and every label
        // keeps the text authored in the scene.
        if (tyumon_gengo == 999)
        {

        }
        else
        {
            // A fresh 25-slot array on each call, one slot per index written out below. If the
            // number is outside 1 to 15, no branch assigns it, and all 25 entries are still null
            // when they are written to the labels.
            honyaku_text = new string[25];

            // Language 1 holds the Japanese strings and is the one branch that does not call
            // font_cahnge.
            if (tyumon_gengo == 1)
            {
                // Index 0 is the screen heading. It is written to two labels, so 25 strings fill
                // 26 labels.
                honyaku_text[0] = "操作説明";
                // Indices 1 to 12 are short captions for the on-screen controls, in this order:
                // pause, life gauge, score, weapon change, zoom, grenade, move, 180-degree turn,
                // reload, shoot, remaining ammo, aim.
                honyaku_text[1] = "一時停止";
                honyaku_text[2] = "体力ゲージ";
                honyaku_text[3] = "スコア";
                honyaku_text[4] = "武器変更";
                honyaku_text[5] = "ズーム";
                honyaku_text[6] = "グレネード";
                honyaku_text[7] = "移動";
                honyaku_text[8] = "180度ターン";
                honyaku_text[9] = "リロード";
                honyaku_text[10] = "射撃";
                honyaku_text[11] = "残弾数";
                honyaku_text[12] = "狙い";
                // Index 13 is the aiming explanation. It describes the two aiming methods and says
                // that both the method and the button layout can be changed in the options menu.
                // The \n escape gives a line break inside the Text label.
                honyaku_text[13] = "ゾンビを狙う方法は2種類あります。左右のボタンをタッチして狙う方法と、画面の右側をドラッグして狙う方法です。オプションメニューから変更可能です。\nまた、ボタン配置もオプションメニューから変更することが出来ます。";

                // Indices 14 and 15 are the skill settings heading and body. The body says skills
                // come from play or ad videos and that up to five can be equipped.
                honyaku_text[14] = "スキルセッティングについて";
                honyaku_text[15] = "ゲームをプレイしていくか、広告動画を見ることでスキルを入手できます。\nスキル設定画面では、手に入れたスキルを最大５つまで装備することが出来ます。";

                // Indices 16 to 20 cover special items: a heading, an intro line, then one line
                // each for the health item, the grenade and the single-use machine gun.
                honyaku_text[16] = "特別なアイテムについて";
                honyaku_text[17] = "ゲーム中には特別なアイテムを入手することがあります。";

                honyaku_text[18] = "体力を回復します。";
                honyaku_text[19] = "手榴弾です。広範囲に攻撃をすることが可能です。";
                honyaku_text[20] = "強力な機関銃です。使い捨てで、入手すると撃ち切るまで使用し続けます。";

                // Indices 21 and 22 describe the two weapon upgrade levels: the first comes from
                // 100 zombie kills with that weapon, the second from entering a blue point on the
                // map.
                honyaku_text[21] = "武器の強化について";
                honyaku_text[22] = "ゲーム中に各武器は2段階まで強化することが可能です。\n1段階目はその武器でゾンビを100体倒すことで強化されます。\n2段階目はマップ上の青いポイントに入ることで強化されます。";

                // Indices 23 and 24 are the survival tips: grenades break walls of a different
                // colour, and guns or grenades break distribution boards.
                honyaku_text[23] = "生き残るためのヒント";
                honyaku_text[24] = "色違いの壁は手榴弾で破壊することが出来ます。\n配電盤は銃や手榴弾で破壊することが出来ます。";
            }
            else if (tyumon_gengo == 2)
            {
                // Language 2 holds Simplified Chinese in the same index order as language 1, so
                // each index lands on the same label whichever branch filled it.
                honyaku_text[0] = "操作说明";
                honyaku_text[1] = "暂停";
                honyaku_text[2] = "生活规格";
                honyaku_text[3] = "得分了";
                honyaku_text[4] = "武器改变";
                honyaku_text[5] = "精确的拍摄";
                honyaku_text[6] = "手榴弹";
                honyaku_text[7] = "移动";
                honyaku_text[8] = "回转";
                honyaku_text[9] = "刷新";
                honyaku_text[10] = "射击";
                honyaku_text[11] = "剩余的子弹";
                honyaku_text[12] = "目标";
                honyaku_text[13] = "瞄准有两种方法，一种是触摸左右按钮的方法，另一种是触摸屏幕右侧的方法。\n您可以从选项菜单中进行更改。也可以更改按钮的排列方式。操作。";

                honyaku_text[14] = "关于技能设置";
                honyaku_text[15] = "您可以通过玩游戏或观看电影广告来获得技能。\n在技能设置屏幕上最多可以设置五项技能。";

                honyaku_text[16] = "关于特殊项目";
                honyaku_text[17] = "有时你会在游戏中获得特殊物品。";

                honyaku_text[18] = "这是一个急救箱。恢复失去的生命。";
                honyaku_text[19] = "这是一个手榴弹。你可以广泛的攻击。";
                honyaku_text[20] = "这是一个强大的机枪。它是一次性的。";

                honyaku_text[21] = "关于加强武器";
                honyaku_text[22] = "游戏过程中可以将武器加强到两个等级。\n加强的第一步是使用该武器杀死100个僵尸。\n加强的第二步是进入地图上的蓝色位置。";

                honyaku_text[23] = "生存技巧";
                honyaku_text[24] = "变色的墙壁可以用手榴弹摧毁。\n配电板可以用枪支和手榴弹摧毁。";

                // Called after the 25 strings are set but before they are written out. Fonts and
                // text go to the same 26 labels, so the order between the two passes does not
                // change the result.
                font_cahnge();
            }
            else if (tyumon_gengo == 3)
            {
                // Language 3 holds Traditional Chinese, with the same index layout.
                honyaku_text[0] = "操作說明";
                honyaku_text[1] = "暫停";
                honyaku_text[2] = "生活規格";
                honyaku_text[3] = "得分了";
                honyaku_text[4] = "武器改變";
                honyaku_text[5] = "精確的拍攝";
                honyaku_text[6] = "手榴彈";
                honyaku_text[7] = "移動";
                honyaku_text[8] = "迴轉";
                honyaku_text[9] = "刷新";
                honyaku_text[10] = "射擊";
                honyaku_text[11] = "剩餘的子彈";
                honyaku_text[12] = "目標";
                honyaku_text[13] = "瞄準有兩種方法，一種是觸摸左右按鈕的方法，另一種是觸摸屏幕右側的方法。\n您可以從選項菜單中進行更改。也可以更改按鈕的排列方式。操作。";

                honyaku_text[14] = "關於技能設置";
                honyaku_text[15] = "您可以通過玩遊戲或觀看電影廣告來獲得技能。\n在技能設置屏幕上最多可以設置五項技能。";

                honyaku_text[16] = "關於特殊項目";
                honyaku_text[17] = "有時你會在遊戲中獲得特殊物品。";

                honyaku_text[18] = "這是一個急救箱。恢復失去的生命。";
                honyaku_text[19] = "這是一個手榴彈。你可以廣泛的攻擊。";
                honyaku_text[20] = "這是一個強大的機槍。它是一次性的。";

                honyaku_text[21] = "關於加強武器";
                honyaku_text[22] = "遊戲過程中可以將武器加強到兩個等級。\n加強的第一步是用該武器殺死100個殭屍。\n第二步加強是進入地圖上的藍色位置。";

                honyaku_text[23] = "生存技巧";
                honyaku_text[24] = "變色的牆壁可以用手榴彈摧毀。\n配電板可以用槍支和手榴彈摧毀。";

                // Every branch from 2 to 15 ends with this same font switch, so all of those
                // languages render in the built-in Arial.
                font_cahnge();
            }
            else if (tyumon_gengo == 4)
            {
                // Language 4 holds Korean, with the same index layout.
                honyaku_text[0] = "작동 설명";
                honyaku_text[1] = "중지";
                honyaku_text[2] = "생활 게이지";
                honyaku_text[3] = "점수";
                honyaku_text[4] = "무기 변화";
                honyaku_text[5] = "정확한 촬영";
                honyaku_text[6] = "수류탄";
                honyaku_text[7] = "움직임";
                honyaku_text[8] = "돌아서 다";
                honyaku_text[9] = "다시로드";
                honyaku_text[10] = "샷";
                honyaku_text[11] = "잔여 총알";
                honyaku_text[12] = "목표";
                honyaku_text[13] = "두 가지 방법이 있습니다. 왼쪽과 오른쪽 버튼을 터치하는 방법과 화면의 오른쪽을 터치하는 방법입니다. \n옵션 메뉴에서 변경할 수 있습니다. 또한 버튼의 배열을 변경할 수도 있습니다. 조작.";

                honyaku_text[14] = "기술 설정 정보";
                honyaku_text[15] = "게임을하거나 영화 광고를 보면서 기술을 습득 할 수 있습니다. \n스킬 설정 화면에서 최대 5 가지 스킬을 설정할 수 있습니다.";

                honyaku_text[16] = "스페셜 아이템 정보";
                honyaku_text[17] = "때로는 게임 중에 특별한 아이템을 얻습니다.";

                honyaku_text[18] = "응급 처치 키트입니다. 잃어버린 삶을 회복하십시오.";
                honyaku_text[19] = "그것은 수류탄입니다. 너는 광범위하게 공격 할 수있다.";
                honyaku_text[20] = "그것은 강력한 기관총입니다. 일회용입니다.";

                honyaku_text[21] = "무기 강화에 대해서";
                honyaku_text[22] = "게임 중 두 단계로 무기를 강화할 수 있습니다. \n강화의 첫 단계는 무기로 100 명의 좀비를 죽이는 것입니다. \n강화의 두 번째 단계는지도의 파란색 위치에 들어가는 것입니다.";

                honyaku_text[23] = "생존 팁";
                honyaku_text[24] = "변색 된 벽은 수류탄으로 파괴 될 수 있습니다. \n배전반은 총과 수류탄으로 파괴 될 수 있습니다.";
                font_cahnge();
            }
            else if (tyumon_gengo == 5)
            {
                // Language 5 holds Russian, with the same index layout.
                honyaku_text[0] = "Объяснение операции";
                honyaku_text[1] = "Пауза";
                honyaku_text[2] = "Манометр";
                honyaku_text[3] = "Гол";
                honyaku_text[4] = "Изменение оружия";
                honyaku_text[5] = "Точная съемка";
                honyaku_text[6] = "граната";
                honyaku_text[7] = "Переехать";
                honyaku_text[8] = "Повернись";
                honyaku_text[9] = "перезагружать";
                honyaku_text[10] = "выстрел";
                honyaku_text[11] = "Оставшиеся пули";
                honyaku_text[12] = "цель";
                honyaku_text[13] = "Есть два способа прицеливания. \nЭто метод касания левой и правой кнопок и метод касания правой стороны экрана. Вы можете изменить его из меню опций. Также возможно изменить расположение кнопок операция.";

                honyaku_text[14] = "О настройке навыков";
                honyaku_text[15] = "Вы можете получить навыки, играя в игры или просматривая видеоролики. \nНа экране навыков можно установить до пяти навыков.";

                honyaku_text[16] = "О специальном пункте";
                honyaku_text[17] = "Иногда вы получаете специальные предметы во время игры.";

                honyaku_text[18] = "Это аптечка первой помощи. Восстановить потерянную жизнь.";
                honyaku_text[19] = "Это граната. Вы можете атаковать широко.";
                honyaku_text[20] = "Это мощный пулемет. \nОн одноразовый.";

                honyaku_text[21] = "Об укреплении оружия";
                honyaku_text[22] = "Вы можете укрепить оружие на два уровня во время игры. \nПервый шаг к укреплению будет сделан путем убийства 100 зомби с этим оружием. \nВторой шаг укрепления - войти в синее местоположение на карте.";

                honyaku_text[23] = "Советы по выживанию";
                honyaku_text[24] = "Освещенные стены могут быть уничтожены гранатами. \nРаспределительный щит можно уничтожить пушками и гранатами.";
                font_cahnge();

            }
            else if (tyumon_gengo == 6)
            {
                // Language 6 holds Hindi, with the same index layout.
                honyaku_text[0] = "ऑपरेशन स्पष्टीकरण";
                honyaku_text[1] = "ठहराव";
                honyaku_text[2] = "लाइफ़ गेज";
                honyaku_text[3] = "स्कोर";
                honyaku_text[4] = "हथियार परिवर्तन";
                honyaku_text[5] = "सटीक शूटिंग";
                honyaku_text[6] = "ग्रेनेड";
                honyaku_text[7] = "चाल";
                honyaku_text[8] = "मुड़ो";
                honyaku_text[9] = "सीमा से अधिक लादना";
                honyaku_text[10] = "शॉट";
                honyaku_text[11] = "शेष गोलियां";
                honyaku_text[12] = "लक्ष्य";
                honyaku_text[13] = "लक्ष्य के दो तरीके हैं। यह बाएं और दायां बटन स्पर्श करने की एक विधि है और स्क्रीन के दाहिनी ओर को छूने की एक विधि है। आप इसे विकल्प मेनू से बदल सकते हैं। यह भी संभव है कि बटन के समायोजन को बदलना ऑपरेशन।";

                honyaku_text[14] = "कौशल सेटिंग के बारे में";
                honyaku_text[15] = "आप खेल खेलकर या मूवी विज्ञापन देखकर कौशल प्राप्त कर सकते हैं। पांच कौशल तक कौशल सेटिंग स्क्रीन पर सेट किया जा सकता है।";

                honyaku_text[16] = "विशेष आइटम के बारे में";
                honyaku_text[17] = "कभी-कभी आपको गेम के दौरान विशेष आइटम मिलते हैं।";

                honyaku_text[18] = "यह प्राथमिक चिकित्सा किट है खोया जीवन को पुनर्प्राप्त करें";
                honyaku_text[19] = "यह ग्रेनेड है आप बड़े पैमाने पर आक्रमण कर सकते हैं";
                honyaku_text[20] = "यह एक शक्तिशाली मशीन गन है यह डिस्पोजेबल है";

                honyaku_text[21] = "हथियारों को मजबूत करने के बारे में";
                honyaku_text[22] = "आप खेल के दौरान दो स्तरों पर हथियारों को मजबूत कर सकते हैं। मजबूत बनाने का पहला कदम उस हथियार के साथ 100 लाशों को मारकर किया जाएगा। मजबूत बनाने का दूसरा चरण मानचित्र पर नीले रंग का स्थान दर्ज करना है।";

                honyaku_text[23] = "जीवन रक्षा युक्तियाँ";
                honyaku_text[24] = "विदारक दीवारें ग्रेनेडों से नष्ट हो सकती हैं। वितरण बोर्ड बंदूकें और हथगोले से नष्ट हो सकता है।";
                font_cahnge();
            }
            else if (tyumon_gengo == 7)
            {
                // Language 7 holds Portuguese, with the same index layout.
                honyaku_text[0] = "Explicação da operação";
                honyaku_text[1] = "Pausa";
                honyaku_text[2] = "Medidor de vida";
                honyaku_text[3] = "Ponto";
                honyaku_text[4] = "Mudança de armas";
                honyaku_text[5] = "Tiro preciso";
                honyaku_text[6] = "Grenade";
                honyaku_text[7] = "Mover";
                honyaku_text[8] = "Inversão de marcha";
                honyaku_text[9] = "recarregar";
                honyaku_text[10] = "Tiro";
                honyaku_text[11] = "Balas remanescentes";
                honyaku_text[12] = "Alvo";
                honyaku_text[13] = "Existem duas maneiras de apontar. É um método de tocar os botões esquerdo e direito e um método de tocar o lado direito da tela. \nVocê pode alterá-lo do menu de opções. \nTambém é possível alterar a disposição dos botões do Operação.";

                honyaku_text[14] = "Sobre configuração de habilidade";
                honyaku_text[15] = "Você pode obter habilidades jogando jogos ou assistindo anúncios de filmes. \nAté cinco habilidades podem ser definidas na tela de configuração de habilidades.";

                honyaku_text[16] = "Sobre item especial";
                honyaku_text[17] = "Às vezes você obtém itens especiais durante o jogo.";

                honyaku_text[18] = "É um kit de primeiros socorros. Recupere a vida perdida.";
                honyaku_text[19] = "É uma granada. Você pode atacar amplamente.";
                honyaku_text[20] = "É uma poderosa metralhadora. É descartável.";

                honyaku_text[21] = "Sobre o fortalecimento de armas";
                honyaku_text[22] = "Você pode fortalecer as armas em dois níveis durante o jogo. \nO primeiro passo do fortalecimento será feito matando 100 zumbis com essa arma. \nO segundo passo do fortalecimento é entrar na localização azul no mapa.";

                honyaku_text[23] = "Dicas de Sobrevivência";
                honyaku_text[24] = "As paredes descoloridas podem ser destruídas com granadas. \nA placa de distribuição pode ser destruída com armas e granadas.";
                font_cahnge();
            }
            else if (tyumon_gengo == 8)
            {
                // Language 8 holds German, with the same index layout.
                honyaku_text[0] = "Operation Erklärung";
                honyaku_text[1] = "Pause";
                honyaku_text[2] = "Lebensdaueranzeige";
                honyaku_text[3] = "Ergebnis";
                honyaku_text[4] = "Waffenwechsel";
                honyaku_text[5] = "Präzises Schießen";
                honyaku_text[6] = "Granate";
                honyaku_text[7] = "Bewegung";
                honyaku_text[8] = "Dreh dich um";
                honyaku_text[9] = "Neu laden";
                honyaku_text[10] = "Schuss";
                honyaku_text[11] = "Verbleibende Kugeln";
                honyaku_text[12] = "Ziel";
                honyaku_text[13] = "Es gibt zwei Möglichkeiten zum Zielen. \nEs ist eine Methode zum Berühren der linken und rechten Tasten und eine Methode zum Berühren der rechten Seite des Bildschirms. \nSie können es aus dem Optionsmenü ändern. Es ist auch möglich, die Anordnung der Tasten des zu ändern Betrieb.";

                honyaku_text[14] = "Über die Fähigkeitseinstellung";
                honyaku_text[15] = "Sie können Fähigkeiten erwerben, indem Sie Spiele spielen oder Filmwerbung ansehen. \nAuf dem Skill-Einstellungsbildschirm können bis zu fünf Fähigkeiten eingestellt werden.";

                honyaku_text[16] = "Über besonderen Gegenstand";
                honyaku_text[17] = "Manchmal erhältst du spezielle Gegenstände während des Spiels.";

                honyaku_text[18] = "Es ist ein Erste-Hilfe-Kasten. Verliere verlorenes Leben.";
                honyaku_text[19] = "Es ist eine Granate. Sie können ausgiebig angreifen.";
                honyaku_text[20] = "Es ist ein mächtiges Maschinengewehr. Es ist wegwerfbar.";

                honyaku_text[21] = "Über die Stärkung von Waffen";
                honyaku_text[22] = "Sie können Waffen während des Spiels auf zwei Ebenen verstärken. \nDer erste Schritt der Stärkung wird durch das Töten von 100 Zombies mit dieser Waffe durchgeführt. \nDer zweite Schritt der Stärkung besteht darin, den blauen Ort auf der Karte einzugeben.";

                honyaku_text[23] = "Überlebenstipps";
                honyaku_text[24] = "Verfärbte Wände können mit Granaten zerstört werden. \nDer Verteiler kann mit Gewehren und Granaten zerstört werden.";
                font_cahnge();
            }
            else if (tyumon_gengo == 9)
            {
                // Language 9 holds Spanish, with the same index layout.
                honyaku_text[0] = "Explicación de la operación";
                honyaku_text[1] = "Pausa";
                honyaku_text[2] = "Indicador de vida";
                honyaku_text[3] = "Puntuación";
                honyaku_text[4] = "Cambio de arma";
                honyaku_text[5] = "Disparo preciso";
                honyaku_text[6] = "Granada";
                honyaku_text[7] = "Movimiento";
                honyaku_text[8] = "Giro de vuelta";
                honyaku_text[9] = "Recargar";
                honyaku_text[10] = "Disparo";
                honyaku_text[11] = "Balas restantes";
                honyaku_text[12] = "Objetivo";
                honyaku_text[13] = "Hay dos maneras de apuntar. \nEs un método para tocar los botones izquierdo y derecho y un método para tocar el lado derecho de la pantalla. \nPuede cambiarlo desde el menú de opciones. También es posible cambiar la disposición de los botones del operación.";

                honyaku_text[14] = "Sobre la configuración de habilidades";
                honyaku_text[15] = "Puede obtener habilidades jugando juegos o viendo anuncios de películas. \nSe pueden establecer hasta cinco habilidades en la pantalla de configuración de habilidades.";

                honyaku_text[16] = "Sobre el artículo especial";
                honyaku_text[17] = "A veces obtienes elementos especiales durante el juego.";

                honyaku_text[18] = "Es un botiquín de primeros auxilios. Recuperar la vida perdida.";
                honyaku_text[19] = "Es una granada Puedes atacar extensivamente.";
                honyaku_text[20] = "Es una poderosa ametralladora. Es desechable";

                honyaku_text[21] = "Sobre el fortalecimiento de armas";
                honyaku_text[22] = "Puedes fortalecer las armas a dos niveles durante el juego. \nEl primer paso de fortalecimiento se realizará matando a 100 zombis con esa arma. \nEl segundo paso de fortalecimiento es ingresar a la ubicación azul en el mapa.";

                honyaku_text[23] = "Tips de supervivencia";
                honyaku_text[24] = "Las paredes descoloridas se pueden destruir con granadas. \nEl tablero de distribución se puede destruir con pistolas y granadas.";
                font_cahnge();
            }
            else if (tyumon_gengo == 10)
            {
                // Language 10 holds French, with the same index layout.
                honyaku_text[0] = "Explication de fonctionnement";
                honyaku_text[1] = "Pause";
                honyaku_text[2] = "Indicateur de vie";
                honyaku_text[3] = "But";
                honyaku_text[4] = "Changement d'arme";
                honyaku_text[5] = "Tir précis";
                honyaku_text[6] = "Grenade";
                honyaku_text[7] = "Bouge toi";
                honyaku_text[8] = "Tourner autour";
                honyaku_text[9] = "Recharger";
                honyaku_text[10] = "Coup";
                honyaku_text[11] = "Puces restantes";
                honyaku_text[12] = "Objectif";
                honyaku_text[13] = "Il y a deux façons de viser.\nIl s'agit d'une méthode de toucher les boutons gauche et droit et une méthode de toucher le côté droit de l'écran.Vous pouvez le modifier à partir du menu option.Il est également possible de changer l'arrangement des boutons de la opération.";

                honyaku_text[14] = "À propos du réglage des compétences";
                honyaku_text[15] = "Vous pouvez acquérir des compétences en jouant à des jeux ou en regardant des films publicitaires. \nJusqu'à cinq compétences peuvent être définies sur l'écran de sélection des compétences.";

                honyaku_text[16] = "À propos d'un article spécial";
                honyaku_text[17] = "Parfois, vous obtenez des objets spéciaux pendant le match.";

                honyaku_text[18] = "C'est une trousse de premiers soins. Récupérer la vie perdue.";
                honyaku_text[19] = "C'est une grenade. Vous pouvez attaquer largement.";
                honyaku_text[20] = "C'est une mitraillette puissante. C'est jetable.";

                honyaku_text[21] = "A propos du renforcement des armes";
                honyaku_text[22] = "Vous pouvez renforcer les armes à deux niveaux pendant le jeu. \nLa première étape du renforcement se fera en tuant 100 zombies avec cette arme. \nLa deuxième étape du renforcement consiste à entrer dans l'emplacement bleu sur la carte.";

                honyaku_text[23] = "Conseils de survie";
                honyaku_text[24] = "Les murs décolorés peuvent être détruits à l'aide de grenades. \nLe tableau de distribution peut être détruit avec des fusils et des grenades.";
                font_cahnge();
            }
            else if (tyumon_gengo == 11)
            {
                // Language 11 holds Arabic, with the same index layout.
                honyaku_text[0] = "شرح العملية";
                honyaku_text[1] = "وقفة";
                honyaku_text[2] = "مقياس الحياة";
                honyaku_text[3] = "أحرز هدفاً";
                honyaku_text[4] = "تغيير الأسلحة";
                honyaku_text[5] = "اطلاق النار دقيقة";
                honyaku_text[6] = "قنبلة يدوية";
                honyaku_text[7] = "نقل";
                honyaku_text[8] = "التف حوله";
                honyaku_text[9] = "إعادة تحميل";
                honyaku_text[10] = "اطلاق النار";
                honyaku_text[11] = "الرصاصات المتبقية";
                honyaku_text[12] = "هدف، تصويب";
                honyaku_text[13] = "هناك طريقتان ل aiming.It هو وسيلة لمس أزرار اليسار واليمين وطريقة لمس الجانب الأيمن من screen.You يمكن تغييره من القائمة menu.It من الممكن أيضا لتغيير ترتيب أزرار من عملية.";

                honyaku_text[14] = "حول إعداد المهارات";
                honyaku_text[15] = "يمكنك الحصول على المهارات من خلال اللعب أو مشاهدة الأفلام ads.Up إلى خمس مهارات يمكن تعيين على الشاشة إعداد مهارة.";

                honyaku_text[16] = "حول البند الخاص";
                honyaku_text[17] = "في بعض الأحيان تحصل على البنود الخاصة خلال المباراة.";

                honyaku_text[18] = "هو الإسعافات الأولية. استعادة الحياة المفقودة.";
                honyaku_text[19] = "إنها قنبلة يدوية. يمكنك الهجوم على نطاق واسع.";
                honyaku_text[20] = "بل هو مدفع رشاش قوي. فمن القابل للتصرف.";

                honyaku_text[21] = "حول تعزيز الأسلحة";
                honyaku_text[22] = "يمكنك تقوية الأسلحة إلى مستويين خلال اللعبة.الخطوة الأولى من تعزيز وسيتم ذلك عن طريق قتل 100 الكسالى مع هذا السلاح.الخطوة الثانية من تعزيز هو لدخول الموقع الأزرق على الخريطة.";

                honyaku_text[23] = "نصائح البقاء على قيد الحياة";
                honyaku_text[24] = "يمكن تدمير الجدران مشوه مع قنابل.يمكن تدمير مجلس التوزيع مع البنادق والقنابل اليدوية.";
                font_cahnge();
            }
            else if (tyumon_gengo == 12)
            {
                // Language 12 holds Italian, with the same index layout.
                honyaku_text[0] = "Spiegazione dell'operazione";
                honyaku_text[1] = "Pausa";
                honyaku_text[2] = "Indicatore di vita";
                honyaku_text[3] = "Punto";
                honyaku_text[4] = "Cambiamento delle armi";
                honyaku_text[5] = "Tiro preciso";
                honyaku_text[6] = "Bomba a mano";
                honyaku_text[7] = "Mossa";
                honyaku_text[8] = "Girarsi";
                honyaku_text[9] = "Ricaricare";
                honyaku_text[10] = "Tiro";
                honyaku_text[11] = "Proiettili rimanenti";
                honyaku_text[12] = "Scopo";
                honyaku_text[13] = "Ci sono due modi per mirare. È un metodo per toccare i pulsanti sinistro e destro e un metodo per toccare il lato destro dello schermo. \nPuoi cambiarlo dal menu delle opzioni. \nÈ anche possibile cambiare la disposizione dei pulsanti del operazione.";

                honyaku_text[14] = "Informazioni sull'impostazione delle competenze";
                honyaku_text[15] = "Puoi acquisire abilità giocando a giochi o guardando annunci di film. \nFino a cinque abilità possono essere impostate nella schermata delle impostazioni delle abilità.";

                honyaku_text[16] = "A proposito di oggetto speciale";
                honyaku_text[17] = "A volte ottieni oggetti speciali durante il gioco.";

                honyaku_text[18] = "È un kit di primo soccorso. Recupera la vita perduta.";
                honyaku_text[19] = "È una granata. Puoi attaccare estensivamente.";
                honyaku_text[20] = "È una potente mitragliatrice. È usa e getta";

                honyaku_text[21] = "Informazioni sul rafforzamento delle armi";
                honyaku_text[22] = "Puoi potenziare le armi a due livelli durante il gioco. \nIl primo passo del potenziamento sarà fatto uccidendo 100 zombi con quell'arma. \nIl secondo passo del potenziamento è di inserire la posizione blu sulla mappa.";

                honyaku_text[23] = "Suggerimenti per la sopravvivenza";
                honyaku_text[24] = "I muri scoloriti possono essere distrutti con le granate. \nIl tabellone può essere distrutto con pistole e granate.";
                font_cahnge();
            }
            else if (tyumon_gengo == 13)
            {
                // Language 13 holds Indonesian, with the same index layout.
                honyaku_text[0] = "Penjelasan operasi";
                honyaku_text[1] = "Berhenti sebentar";
                honyaku_text[2] = "Mengukur hidup";
                honyaku_text[3] = "Skor";
                honyaku_text[4] = "Senjata berubah";
                honyaku_text[5] = "Menembak tepat";
                honyaku_text[6] = "Granat";
                honyaku_text[7] = "Pindah";
                honyaku_text[8] = "Berputar";
                honyaku_text[9] = "Reload";
                honyaku_text[10] = "Tembakan";
                honyaku_text[11] = "Sisa peluru";
                honyaku_text[12] = "Tujuan";
                honyaku_text[13] = "Ada dua cara untuk membidik. \nIni adalah metode menyentuh tombol kiri dan kanan serta metode menyentuh sisi kanan layar. \nAnda bisa mengubahnya dari menu pilihan. Hal ini juga memungkinkan untuk mengubah susunan tombol-tombol dari tombol. operasi.";

                honyaku_text[14] = "Tentang pengaturan keterampilan";
                honyaku_text[15] = "Anda bisa mendapatkan keterampilan dengan bermain game atau menonton iklan film. \nSampai lima keterampilan bisa di atur pada setting setting skill.";

                honyaku_text[16] = "Tentang barang khusus";
                honyaku_text[17] = "Terkadang Anda mendapatkan barang spesial selama pertandingan berlangsung.";

                honyaku_text[18] = "Ini adalah alat pertolongan pertama. Memulihkan hidup yang hilang";
                honyaku_text[19] = "Ini adalah granat. Anda bisa menyerang secara ekstensif.";
                honyaku_text[20] = "Ini adalah senapan mesin yang kuat. Ini sekali pakai.";

                honyaku_text[21] = "Tentang penguatan senjata";
                honyaku_text[22] = "Anda bisa memperkuat senjata ke dua level selama pertandingan. \nLangkah pertama penguatan akan dilakukan dengan membunuh 100 zombie dengan senjata itu. \nLangkah kedua penguatan adalah memasukkan lokasi biru pada peta.";

                honyaku_text[23] = "Survival Tips";
                honyaku_text[24] = "Tembok yang berubah warna dapat dihancurkan dengan granat. \nPapan distribusi bisa dihancurkan dengan senjata api dan granat.";
                font_cahnge();
            }
            else if (tyumon_gengo == 14)
            {
                // Language 14 holds Thai, with the same index layout.
                honyaku_text[0] = "คำอธิบายการดำเนินงาน";
                honyaku_text[1] = "หยุด";
                honyaku_text[2] = "เครื่องวัดชีวิต";
                honyaku_text[3] = "คะแนน";
                honyaku_text[4] = "การเปลี่ยนแปลงอาวุธ";
                honyaku_text[5] = "การถ่ายภาพที่แม่นยำ";
                honyaku_text[6] = "ลูกระเบิดมือ";
                honyaku_text[7] = "ย้าย";
                honyaku_text[8] = "เลี้ยวรอบ";
                honyaku_text[9] = "โหลด";
                honyaku_text[10] = "การถ่ายภาพ";
                honyaku_text[11] = "กระสุนคงเหลือ";
                honyaku_text[12] = "จุดมุ่งหมาย";
                honyaku_text[13] = "มีสองวิธีในการเล็งคือวิธีการสัมผัสปุ่มซ้ายและขวาและวิธีการสัมผัสด้านขวาของหน้าจอคุณสามารถเปลี่ยนจากเมนูตัวเลือกนอกจากนี้ยังสามารถเปลี่ยนการจัดเรียงปุ่มต่างๆของปุ่ม การทำงาน";

                honyaku_text[14] = "เกี่ยวกับการตั้งค่าทักษะ";
                honyaku_text[15] = "คุณสามารถรับทักษะโดยการเล่นเกมหรือดูโฆษณาภาพยนตร์ได้ถึง 5 ทักษะที่สามารถตั้งค่าได้บนหน้าจอการตั้งค่าทักษะ";

                honyaku_text[16] = "เกี่ยวกับสินค้าพิเศษ";
                honyaku_text[17] = "บางครั้งคุณจะได้รับสินค้าพิเศษในระหว่างเกม";

                honyaku_text[18] = "เป็นชุดปฐมพยาบาล กู้คืนชีวิตที่หายไป";
                honyaku_text[19] = "มันเป็นระเบิด คุณสามารถโจมตีได้อย่างกว้างขวาง";
                honyaku_text[20] = "มันเป็นปืนกลที่มีประสิทธิภาพ ใช้แล้วทิ้ง";

                honyaku_text[21] = "เกี่ยวกับการเสริมสร้างอาวุธ";
                honyaku_text[22] = "คุณสามารถเสริมอาวุธให้ได้ถึงสองระดับในระหว่างขั้นตอนการเล่นเกมขั้นตอนแรกของการเสริมกำลังจะกระทำโดยการฆ่าซอมบี้ 100 ตัวด้วยอาวุธนั้นขั้นตอนที่สองของการเสริมสร้างกำลังจะเข้าสู่ตำแหน่งสีน้ำเงินบนแผนที่";

                honyaku_text[23] = "เคล็ดลับการอยู่รอด";
                honyaku_text[24] = "ผนังที่เปลี่ยนสีสามารถทำลายด้วยระเบิดได้คณะกรรมการกระจายสินค้าสามารถทำลายด้วยปืนและระเบิด";
                font_cahnge();
            }
            else if (tyumon_gengo == 15)
            {
                // Language 15 holds Vietnamese and is the last branch. Adding a language means a
                // new branch that fills all 25 indices, plus the font_cahnge call if the scene
                // font cannot show it.
                honyaku_text[0] = "Giải thích hoạt động";
                honyaku_text[1] = "Tạm ngừng";
                honyaku_text[2] = "Máy đo tuổi thọ";
                honyaku_text[3] = "Ghi bàn";
                honyaku_text[4] = "Thay đổi vũ khí";
                honyaku_text[5] = "Chụp chính xác";
                honyaku_text[6] = "Lựu đạn";
                honyaku_text[7] = "Di chuyển";
                honyaku_text[8] = "Quay lại";
                honyaku_text[9] = "Tải lại";
                honyaku_text[10] = "Bắn";
                honyaku_text[11] = "Mũ còn lại";
                honyaku_text[12] = "Mục đích";
                honyaku_text[13] = "Có hai cách nhằm. Nó là một phương pháp chạm vào nút trái và phải và một phương pháp chạm vào phía bên phải của màn hình.Bạn có thể thay đổi nó từ menu tùy chọn.Nó cũng có thể thay đổi sự sắp xếp của các nút của vận hành.";

                honyaku_text[14] = "Giới thiệu về thiết lập kỹ năng";
                honyaku_text[15] = "Bạn có thể có được các kỹ năng bằng cách chơi trò chơi hoặc xem quảng cáo phim.Trên 5 kỹ năng có thể được đặt trên màn hình cài đặt kỹ năng.";

                honyaku_text[16] = "Giới thiệu về mặt hàng đặc biệt";
                honyaku_text[17] = "Đôi khi bạn nhận được các món đồ đặc biệt trong suốt trò chơi.";

                honyaku_text[18] = "Nó là một bộ sơ cứu. Khôi phục cuộc sống bị mất.";
                honyaku_text[19] = "Đó là một quả lựu đạn. Bạn có thể tấn công rộng rãi.";
                honyaku_text[20] = "Nó là một khẩu súng máy mạnh mẽ. Đó là dùng một lần.";

                honyaku_text[21] = "Giới thiệu về tăng cường vũ khí";
                honyaku_text[22] = "Bạn có thể tăng cường vũ khí đến hai cấp độ trong suốt trận đấu. \nBước đầu tiên của việc tăng cường sẽ được thực hiện bằng cách giết chết 100 zombie với vũ khí đó. \nBước thứ hai của việc tăng cường là để vào vị trí màu xanh lam trên bản đồ.";

                honyaku_text[23] = "Mẹo sống sót";
                honyaku_text[24] = "Các bức tường không màu có thể bị phá hủy bằng lựu đạn. \nCác tấm phân phối có thể bị phá hủy bằng súng và lựu đạn.";
                font_cahnge();
            }



            // Writes the table into the labels by name. Index 0 goes to both sousa_setumei_text1
            // and sousa_setumei_text2, and indices 1 to 12 go to one caption label each.
            GameObject.Find("sousa_setumei_text1").GetComponent<Text>().text = honyaku_text[0];
            GameObject.Find("sousa_setumei_text2").GetComponent<Text>().text = honyaku_text[0];
            GameObject.Find("pause_txt").GetComponent<Text>().text = honyaku_text[1];
            GameObject.Find("Lifegauge_txt").GetComponent<Text>().text = honyaku_text[2];
            GameObject.Find("score_txt").GetComponent<Text>().text = honyaku_text[3];
            GameObject.Find("weaponchange_txt").GetComponent<Text>().text = honyaku_text[4];
            GameObject.Find("Preciseshooting_txt").GetComponent<Text>().text = honyaku_text[5];
            GameObject.Find("Grenade_txt").GetComponent<Text>().text = honyaku_text[6];
            GameObject.Find("Move_txt").GetComponent<Text>().text = honyaku_text[7];
            // turn around_txt and remaining bullets_txt contain spaces. Find matches the full name
            // exactly, so the scene objects must carry these names as written.
            GameObject.Find("turn around_txt").GetComponent<Text>().text = honyaku_text[8];
            GameObject.Find("Reload_txt").GetComponent<Text>().text = honyaku_text[9];
            GameObject.Find("shot_txt").GetComponent<Text>().text = honyaku_text[10];
            GameObject.Find("remaining bullets_txt").GetComponent<Text>().text = honyaku_text[11];
            GameObject.Find("aim_txt").GetComponent<Text>().text = honyaku_text[12];


            // Indices 13 to 20 go to one label each, in index order.
            GameObject.Find("help2txt").GetComponent<Text>().text = honyaku_text[13];
            GameObject.Find("help3txt").GetComponent<Text>().text = honyaku_text[14];
            GameObject.Find("help3setumei_txt").GetComponent<Text>().text = honyaku_text[15];
            GameObject.Find("help4_txt").GetComponent<Text>().text = honyaku_text[16];
            GameObject.Find("item_setumei_text").GetComponent<Text>().text = honyaku_text[17];
            // Indices 18, 19 and 20 go to the three item labels for the health item, grenade and
            // machine gun.
            GameObject.Find("aidkit_text").GetComponent<Text>().text = honyaku_text[18];
            GameObject.Find("grenade_text").GetComponent<Text>().text = honyaku_text[19];
            GameObject.Find("machinegun_text").GetComponent<Text>().text = honyaku_text[20];

            // Indices 21 to 24 end the table. A new entry needs a larger array above, a write here
            // and a matching line in font_cahnge.
            GameObject.Find("help5_txt").GetComponent<Text>().text = honyaku_text[21];
            GameObject.Find("help5_setumei_txt").GetComponent<Text>().text = honyaku_text[22];
            GameObject.Find("help6_txt").GetComponent<Text>().text = honyaku_text[23];
            GameObject.Find("help6_setumei_txt").GetComponent<Text>().text = honyaku_text[24];

        }
    }
    /// <summary>
    /// Sets the font of the same 26 labels that honyaku_text_show writes to Unity's built-in Arial.
    /// Like the text pass, it needs every label active and named exactly as below. A label added to
    /// one method but not the other keeps its scene font for languages 2 to 15.
    /// </summary>
    void font_cahnge()
    {
        // Resources.GetBuiltinResource loads a font bundled with the engine, not one from the
        // project. The "as Font" cast gives null if the result is not a Font. Each line repeats
        // the lookup rather than reusing one result.
        GameObject.Find("sousa_setumei_text1").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("sousa_setumei_text2").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("pause_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("Lifegauge_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("score_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("weaponchange_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("Preciseshooting_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("Grenade_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("Move_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("turn around_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("Reload_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("shot_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("remaining bullets_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aim_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;

        // Same labels, in the same order, as the text writes for indices 13 to 20.
        GameObject.Find("help2txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help3txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help3setumei_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help4_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("item_setumei_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("aidkit_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("grenade_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("machinegun_text").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;

        // The last four labels, matching indices 21 to 24.
        GameObject.Find("help5_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help5_setumei_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help6_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
        GameObject.Find("help6_setumei_txt").GetComponent<Text>().font = Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
    }

}
