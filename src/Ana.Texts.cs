/*
 * Builds the game's translated text table as ten lists of strings, one per language, each filled
 * with 127 entries in the same order, so one index names the same phrase in every language (index
 * 3 is "Exit", "Saída", "出口" and so on). DilStart fills ten local lists one after another and then
 * appends them to the shared field dil_l. The position of each list in dil_l is its language
 * index. A label is read with two indexes, dil_l[language][phrase]; for example, dil_l[1][4] is
 * "Configurações". dil_l holds these tables only after DilStart has run, and every call replaces
 * the whole table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Ana
{
    /// <summary>
    /// Takes no input and returns nothing; all text is written out here. A new phrase has to go at
    /// the same position in all ten lists, because putting it in only some of them would shift
    /// every later index in those lists away from the others.
    /// </summary>
    public static void DilStart()
    {
        // A new outer list is assigned, not cleared and refilled. A second call therefore starts
        // from zero languages and cannot end up holding twenty, and a reference to the old outer
        // list taken before the call still sees the old contents.
        dil_l = new List<List<string>>();
        // The English list fixes the phrase order that the nine other lists follow; each index
        // comment in the other blocks marks the same position as here.
        List<string> l_Eng = new List<string>();
        List<string> l_Por = new List<string>();
        List<string> l_Chn = new List<string>();
        List<string> l_Rus = new List<string>();
        List<string> l_Ita = new List<string>();
        List<string> l_Vnm = new List<string>();
        List<string> l_Tai = new List<string>();
        List<string> l_Kor = new List<string>();
        List<string> l_Tur = new List<string>();
        // All ten lists start empty and are filled one language at a time. None of them can be
        // reached from dil_l until the Add calls at the end of the method.
        List<string> l_Sps = new List<string>();
        // Indexes 0 to 2 are placeholders in every language, so "Exit" lands on 3. A lookup of any
        // placeholder returns a one-space string, not null.
        l_Eng.Add(" ");//0
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 3 to 17 form the settings block. The index comments on some entries let
        // positions be checked without counting from the top.
        l_Eng.Add("Exit");//3
        l_Eng.Add("Settings");//4
        // Index 5. Counting on from here, the unmarked "Control", "Gyro" and "Button" are 6, 7 and
        // 8.
        l_Eng.Add("Sound - Music");//5
        l_Eng.Add("Control");
        l_Eng.Add("Gyro");
        l_Eng.Add("Button");
        // Index 9. "Graphic" follows at 10, "Auto" at 11 and "Language" at 12.
        l_Eng.Add("Auto Gas");//9
        l_Eng.Add("Graphic");
        l_Eng.Add("Auto");
        l_Eng.Add("Language");
        // Index 13. "Engine" is 14, "Natural" 15 and "Funny" 16, just before the marked 17.
        l_Eng.Add("Wind");
        l_Eng.Add("Engine");
        l_Eng.Add("Natural");
        l_Eng.Add("Funny");
        // Index 17 closes the settings block; the next two entries are placeholders.
        l_Eng.Add("More Games");//17
        // Indexes 18 and 19 are placeholders. Removing either one would move "Statistics" off 20
        // and shift every later phrase down by one, in this language only.
        l_Eng.Add(" ");//18
        l_Eng.Add(" ");//19
        // Indexes 20 to 36 are the statistics labels: 20 the title, 21 "Level:", 22 to 25 the four
        // totals, 26 to 28 the three overtake counts, 29 to 34 six goal counts, 35 "Maximum
        // Combo:" and 36 "Wreck:".
        l_Eng.Add("Statistics");//20
        l_Eng.Add("Level:");
        l_Eng.Add("Total Race:");
        l_Eng.Add("Total Time:");
        l_Eng.Add("Total Distance:");
        l_Eng.Add("Total Gained Gold:");
        // Indexes 26, 27 and 28 run from the three-ball distance down to the one-ball distance.
        l_Eng.Add("Overtake - 3 ball distance:");
        l_Eng.Add("Overtake - 2 ball distance:");
        l_Eng.Add("Overtake - 1 ball distance:");
        // Index 29. The goal counters then run 30 "Between Two Car", 31 "Breakthrow", and 32 to 34
        // the dual, triple and quad ladder counts.
        l_Eng.Add("Cross Goals Scored:");
        l_Eng.Add("'Between Two Car' Goals Scored:");
        l_Eng.Add("Breakthrow Goals Scored:");
        l_Eng.Add("Dual Ladder Goals Scored:");
        l_Eng.Add("Triple Ladder Goals Scored:");
        l_Eng.Add("Quad Ladder Goals Scored:");
        l_Eng.Add("Maximum Combo:");
        l_Eng.Add("Wreck:");
        // Index 37 "Store" and 38, the note about ads, come straight after the statistics labels.
        l_Eng.Add("Store");
        l_Eng.Add("Any purchase, removes ads.");
        // Index 39. This goal counter sits apart from the other goal counters at 29 to 34, so a
        // loop over 29 to 34 would not reach it.
        l_Eng.Add("'Ladder Pattern' Goals Scored:");
        // Indexes 40 to 45 are the bonus texts: the session, last and total headings at 40 to 42,
        // then three explanatory sentences at 43 to 45.
        l_Eng.Add("Session Bonus");
        l_Eng.Add("Last Bonus");
        l_Eng.Add("Total Bonus");
        l_Eng.Add("Gold gift, per game session.");
        l_Eng.Add("Play everyday, earn everyday.");
        l_Eng.Add("24 hours not necessary.Random bonus.");
        // Indexes 46 to 49 are four placeholders between the bonus texts and the menu labels.
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 50 to 68 are menu and dialog labels. "Main" at 50 is a handy checkpoint, because
        // the fifty-first entry of every language holds its counterpart.
        l_Eng.Add("Main");
        // Index 51 "Replay", then 52 "Resume", 53 "Mode", 54 "Atmosphere", 55 "Garage", 56 "Next"
        // and 57 "Back".
        l_Eng.Add("Replay");
        l_Eng.Add("Resume");
        l_Eng.Add("Mode");
        l_Eng.Add("Atmosphere");
        l_Eng.Add("Garage");
        l_Eng.Add("Next");
        l_Eng.Add("Back");
        // Index 58. Then come 59 "Total:", 60 "Ready", 61 "Start" and 62, the coming-soon notice.
        l_Eng.Add("Play");
        l_Eng.Add("Total:");
        l_Eng.Add("Ready");
        l_Eng.Add("Start");
        l_Eng.Add("Comming Soon");
        // Indexes 63 and 64 end in a colon, unlike the uppercase score banners at 70 and 71. Index
        // 65 is "Level" without the colon that 21 carries.
        l_Eng.Add("High Score:");
        l_Eng.Add("Time Score:");
        l_Eng.Add("Level");
        // Index 66 "Yes" and 67 "No" sit just before the exit question at 68.
        l_Eng.Add("Yes");
        l_Eng.Add("No");
        l_Eng.Add("Exit Game ?");
        // Index 69 is a placeholder between the dialog labels and the result banners.
        l_Eng.Add(" ");
        // Indexes 70 to 76 are banners: 70 and 71 the score titles, 72 and 73 the new-record forms
        // of those two, and 74 to 76 three end-of-race messages.
        l_Eng.Add("SCORE");
        l_Eng.Add("TIME SCORE");
        l_Eng.Add("NEW HIGH SCORE");
        l_Eng.Add("NEW TIME SCORE");
        l_Eng.Add("Wreck!");
        l_Eng.Add("Distance Complete!");
        l_Eng.Add("Time Over!");
        // Indexes 77 to 79 are placeholders.
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 80 to 84 are the five car attribute labels. Indexes 85 to 87 are the headings
        // for the race mode, atmosphere and car screens.
        l_Eng.Add("SPEED");
        l_Eng.Add("BREAK");
        l_Eng.Add("ACCELERATION");
        l_Eng.Add("HANDLING");
        l_Eng.Add("COLLISION");
        l_Eng.Add("RACE MODE");
        l_Eng.Add("ATMOSPHERE");
        l_Eng.Add("SHOW ROOM");
        // Indexes 88 and 89 are placeholders.
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 90 to 99 are ten race mode names: four traffic levels at 90 to 93, then six
        // further mode names at 94 to 99.
        l_Eng.Add("Normal Traffic");
        l_Eng.Add("Heavy Traffic");
        l_Eng.Add("Low Traffic");
        l_Eng.Add("Slow Traffic");
        // Index 94. The mode names continue to "NO BRAKE!" at 99.
        l_Eng.Add("ONE MINUTE");
        l_Eng.Add("NOVICE");
        l_Eng.Add("MANY GOALS");
        l_Eng.Add("RELATIVE SPEED");
        l_Eng.Add("REVERSE DIRECTION!");
        l_Eng.Add("NO BRAKE!");
        // Indexes 100 to 107 are the eight atmosphere names. Tropic names sit at 100, 102, 103 and
        // 105 and Forest names at 101, 104, 106 and 107, so an atmosphere's index cannot be worked
        // out from its place and time of day; it has to be read off here.
        l_Eng.Add("Tropic Morning");
        l_Eng.Add("Forest Noon");
        l_Eng.Add("Tropic Rainy");
        l_Eng.Add("Tropic Noon");
        l_Eng.Add("Forest Sundown");
        l_Eng.Add("Tropic Sunset");
        l_Eng.Add("Forest Rainy");
        l_Eng.Add("Forest Morning");
        // Indexes 108 and 109 are placeholders.
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 110 to 116 are unlock and video-ad texts: 110 the unlock heading, 111 and 112
        // the two gold-check results, 113 the ad label, and 114 to 116 its ready or failure
        // messages.
        l_Eng.Add("Unlock during the session");
        l_Eng.Add("Gold enough");
        l_Eng.Add("Not enough");
        // Index 113 holds the same text in all ten languages.
        l_Eng.Add("1 vid ad");
        // Index 114 is a separate entry from "Ready" at 60. Several languages use the same word
        // for both, but they stay two positions.
        l_Eng.Add("ready");
        l_Eng.Add("check internet connection");
        l_Eng.Add("try later");
        // Indexes 117 to 119 are placeholders before the goal announcements.
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        l_Eng.Add(" ");
        // Indexes 120 to 123 are goal announcements. Breakthrow is 121 and between-two is 122, the
        // reverse of their counter order at 30 and 31, so no fixed offset maps counters to
        // announcements. Index 123 pairs with the counter at 39.
        l_Eng.Add("Cross GOAL");
        l_Eng.Add("Breakthrow GOAL");
        l_Eng.Add("'Between Two' GOAL");
        l_Eng.Add("'Ladder Pattern' GOAL");
        // Indexes 124 to 126 are purchase progress messages: connecting, completed, error.
        l_Eng.Add("Connecting for purchase");
        l_Eng.Add("Purchase completed");
        // Index 126 is the last entry. Every language list holds exactly 127 strings, so 126 is
        // the highest phrase index valid in all of them; a larger index makes the List indexer
        // throw ArgumentOutOfRangeException.
        l_Eng.Add("Purchase error");


        // The Portuguese list uses the same 127-entry layout. Its index comments at 0, 3, 4, 5, 9,
        // 17, 18, 19 and 20 mark the same positions as the English ones.
        l_Por.Add(" ");//0
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add("Saída");//3
        l_Por.Add("Configurações");//4
        l_Por.Add("Som-Music");//5
        l_Por.Add("Ao controle");
        l_Por.Add("Gyro");
        l_Por.Add("Botão");
        l_Por.Add("Gás automática");//9
        l_Por.Add("Gráfico");
        l_Por.Add("Automático");
        l_Por.Add("Língua");
        l_Por.Add("Vento");
        l_Por.Add("Motor");
        l_Por.Add("Natural");
        l_Por.Add("Engraçado");
        l_Por.Add("Mais jogos");//17
        l_Por.Add(" ");//18
        l_Por.Add(" ");//19
        // Index 20, the statistics title. Its lowercase first letter is kept exactly as written,
        // since entries are returned unchanged.
        l_Por.Add("estatística");//20
        l_Por.Add("Nível:");
        l_Por.Add("Corrida Total:");
        l_Por.Add("Tempo total:");
        l_Por.Add("Distância total:");
        l_Por.Add("Total de Ouro ganho:");
        l_Por.Add("Ultrapassagem - 3 distância bola:");
        l_Por.Add("Ultrapassagem - 2 distância bola:");
        l_Por.Add("Ultrapassagem - 1 bola de distância:");
        l_Por.Add("Cruz de golos marcados:");
        l_Por.Add("Entre Dois Carros de golos marcados:");
        l_Por.Add("Breakthrow de golos marcados:");
        l_Por.Add("Dupla Metas Escada marcados:");
        l_Por.Add("Triplos Metas Escada marcados:");
        l_Por.Add("Quad Escada de golos marcados:");
        l_Por.Add("Combo máxima:");
        l_Por.Add("Destruir:");
        l_Por.Add("Loja");
        l_Por.Add("Qualquer compra, remove anúncios.");
        l_Por.Add("Teste padrão Ladder de golos marcados:");
        l_Por.Add("Bonus sessão");
        l_Por.Add("Última Bonus:");
        l_Por.Add("Bonus Total:");
        l_Por.Add("O presente do ouro, por sessão de jogo.");
        l_Por.Add("Jogar todos os dias, ganham todos os dias.");
        l_Por.Add("24 horas não necessário. bónus aleatório.");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add(" ");
        // Index 50, the counterpart of "Main". Counting from this entry checks that the Portuguese
        // list still lines up with the English one.
        l_Por.Add("a Principal");
        l_Por.Add("Repetição");
        l_Por.Add("Currículo");
        l_Por.Add("Modo");
        l_Por.Add("Atmosfera");
        l_Por.Add("Garagem");
        l_Por.Add("Próximo");
        l_Por.Add("Costas");
        l_Por.Add("Toque");
        l_Por.Add("Total:");
        l_Por.Add("Pronto");
        l_Por.Add("Começar");
        l_Por.Add("Em breve");
        l_Por.Add("Pontuação máxima:");
        l_Por.Add("Tempo Score:");
        l_Por.Add("Nível");
        l_Por.Add("sim");
        l_Por.Add("Não");
        l_Por.Add("Jogo de saída?");
        l_Por.Add(" ");
        l_Por.Add("PONTO");
        l_Por.Add("TEMPO DE PONTUAÇÃO");
        l_Por.Add("NOVO RECORDE");
        l_Por.Add("Nova pontuação TEMPO");
        l_Por.Add("Destruir!");
        l_Por.Add("Distância Complete!");
        l_Por.Add("Tempo acabou!");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add("VELOCIDADE");
        l_Por.Add("FREIO");
        l_Por.Add("ACELERAÇÃO");
        l_Por.Add("MANIPULAÇÃO");
        l_Por.Add("COLISÃO");
        l_Por.Add("MODO DE RACE");
        l_Por.Add("ATMOSFERA");
        l_Por.Add("GARAGEM");
        l_Por.Add(" ");
        l_Por.Add(" ");
        // Index 90, first of the four traffic level names.
        l_Por.Add("Trafégo normal");
        l_Por.Add("Trafégo pesado");
        l_Por.Add("baixo Tráfego");
        l_Por.Add("O tráfego lento");
        l_Por.Add("UM MINUTO");
        l_Por.Add("NOVATO");
        l_Por.Add("muitos gols");
        l_Por.Add("velocidade relativa");
        l_Por.Add("DIREÇÃO OPOSTA!");
        l_Por.Add("NO FREIO!");
        l_Por.Add("Tropic Manhã");
        l_Por.Add("Noon floresta");
        l_Por.Add("Tropic chuvoso");
        l_Por.Add("Tropic Noon");
        l_Por.Add("floresta Sundown");
        l_Por.Add("Tropic do sol");
        l_Por.Add("floresta chuvoso");
        l_Por.Add("floresta da manhã");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add("Desbloquear durante a sessão");
        l_Por.Add("ouro suficiente");
        l_Por.Add("Insuficiente");
        l_Por.Add("1 vid ad");
        l_Por.Add("pronto");
        l_Por.Add("verificar a conexão de internet");
        l_Por.Add("tente depois");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add(" ");
        l_Por.Add("GOAL cruz");
        l_Por.Add("Breakthrow GOAL");
        l_Por.Add("Entre dois GOAL");
        l_Por.Add("Ladder Padrão GOAL");
        l_Por.Add("Ligar para a compra");
        l_Por.Add("Compra concluída.");
        // Index 126, the last Portuguese entry, matching "Purchase error".
        l_Por.Add("erro de compra");


        // The Chinese list uses the same 127 positions. Its placeholders are the same one-space
        // string used in every other language.
        l_Chn.Add(" ");//0
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add("出口");//3
        l_Chn.Add("设置");//4
        l_Chn.Add("声音音乐");//5
        l_Chn.Add("控制");
        l_Chn.Add("陀螺");
        l_Chn.Add("按钮");
        l_Chn.Add("自动气体");//9
        l_Chn.Add("图形");
        l_Chn.Add("自动");
        l_Chn.Add("语言");
        l_Chn.Add("风");
        l_Chn.Add("发动机");
        l_Chn.Add("自然");
        l_Chn.Add("滑稽");
        l_Chn.Add("更多游戏");//17
        l_Chn.Add(" ");//18
        l_Chn.Add(" ");//19
        // Index 20, the statistics title; the labels after it end in a full-width colon rather
        // than an ASCII one.
        l_Chn.Add("统计");//20
        l_Chn.Add("水平：");
        l_Chn.Add("总数：");
        l_Chn.Add("总时间：");
        l_Chn.Add("总距离：");
        l_Chn.Add("总收益：");
        l_Chn.Add("超越 - 三球距离：");
        l_Chn.Add("超越 - 双球距离：");
        l_Chn.Add("超越 - 单球距离：");
        l_Chn.Add("跨目标得分：");
        l_Chn.Add("'两辆车之间'目标得分：");
        l_Chn.Add("突破目标得分：");
        l_Chn.Add("双梯子目标得分：");
        l_Chn.Add("三阶梯目标得分：");
        l_Chn.Add("四梯形目标得分：");
        l_Chn.Add("最大组合：");
        l_Chn.Add("破坏：");
        l_Chn.Add("商店");
        l_Chn.Add("任何购买，删除广告。");
        l_Chn.Add("'梯形图'目标得分：");
        l_Chn.Add("会话奖金");
        l_Chn.Add("最后奖金：");
        l_Chn.Add("总奖金：");
        l_Chn.Add("黄金礼物，每场比赛。");
        l_Chn.Add("每天玩，每天赚。");
        l_Chn.Add("二十四小时不必要。随机奖金。");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        // Index 50 in the Chinese list, the counterpart of "Main".
        l_Chn.Add("主要");
        l_Chn.Add("重播");
        l_Chn.Add("简历");
        l_Chn.Add("模式");
        l_Chn.Add("大气层");
        l_Chn.Add("车库");
        l_Chn.Add("下一个");
        l_Chn.Add("背部");
        l_Chn.Add("玩");
        l_Chn.Add("总：");
        l_Chn.Add("准备");
        l_Chn.Add("开始");
        l_Chn.Add("即将推出");
        l_Chn.Add("高分：");
        l_Chn.Add("时间分数：");
        l_Chn.Add("水平");
        l_Chn.Add("是");
        l_Chn.Add("没有");
        l_Chn.Add("退出游戏？");
        l_Chn.Add(" ");
        l_Chn.Add("得分了");
        l_Chn.Add("时间分数");
        l_Chn.Add("新高分");
        l_Chn.Add("新时间分数");
        l_Chn.Add("破坏！");
        l_Chn.Add("距离完成！");
        l_Chn.Add("时间！");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add("速度");
        l_Chn.Add("抑制");
        l_Chn.Add("加速");
        l_Chn.Add("处理");
        l_Chn.Add("碰撞");
        l_Chn.Add("比赛模式");
        l_Chn.Add("大气层");
        l_Chn.Add("车库");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add("正常交通");
        l_Chn.Add("交通繁忙");
        l_Chn.Add("低交通");
        l_Chn.Add("慢交通");
        l_Chn.Add("等一下");
        l_Chn.Add("初学者");
        l_Chn.Add("多个目标");
        l_Chn.Add("相对速度");
        l_Chn.Add("反向方向！");
        l_Chn.Add("没有刹车！");
        l_Chn.Add("热带早晨");
        l_Chn.Add("森林中午");
        l_Chn.Add("热带雨");
        l_Chn.Add("热带中午");
        l_Chn.Add("森林日落");
        l_Chn.Add("热带日落");
        l_Chn.Add("森林多雨");
        l_Chn.Add("森林早晨");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add("在会话期间解锁");
        l_Chn.Add("金足够");
        l_Chn.Add("不够");
        l_Chn.Add("1 vid ad");
        l_Chn.Add("准备");
        l_Chn.Add("检查互联网连接");
        l_Chn.Add("稍后再试");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add(" ");
        l_Chn.Add("跨目标");
        l_Chn.Add("打破目标");
        l_Chn.Add("'两者之间'目标");
        l_Chn.Add("'梯形图案'目标");
        l_Chn.Add("正在连接购买");
        l_Chn.Add("购买完成。");
        // Index 126, the last Chinese entry.
        l_Chn.Add("购买错误");

        // The Russian list follows the English order; for example, index 3 is "Выход" and index 20
        // is "Статистика".
        l_Rus.Add(" ");//0
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add("Выход");//3
        l_Rus.Add("настройки");//4
        l_Rus.Add("Звук-музыка");//5
        l_Rus.Add("контроль");
        l_Rus.Add("гироскоп");
        l_Rus.Add("кнопка");
        l_Rus.Add("Автоматический газ");//9
        l_Rus.Add("графический");
        l_Rus.Add("автоматический");
        l_Rus.Add("язык");
        l_Rus.Add("ветер");
        l_Rus.Add("двигатель");
        l_Rus.Add("натуральный");
        l_Rus.Add("Веселая");
        l_Rus.Add("Больше игр");//17
        l_Rus.Add(" ");//18
        l_Rus.Add(" ");//19
        l_Rus.Add("Статистика");//20
        l_Rus.Add("Уровень:");
        l_Rus.Add("Общая Раса:");
        l_Rus.Add("Общее время:");
        l_Rus.Add("Общее расстояние:");
        l_Rus.Add("Итого Приобретенный Золото:");
        l_Rus.Add("Обогнать - 3 мяча расстояние:");
        l_Rus.Add("Обогнать - 2 мяча расстояние:");
        l_Rus.Add("Обогнать - 1 мяч расстояние:");
        l_Rus.Add("Кросс- ГОЛ:");
        l_Rus.Add("Между двумя ГОЛ:");
        l_Rus.Add("Он падает с ГОЛ:");
        l_Rus.Add("Двойной лестницы ГОЛ:");
        l_Rus.Add("Тройной ГОЛ лестницы:");
        l_Rus.Add("Четыре ГОЛ лестницы:");
        l_Rus.Add("Макс комбо:");
        l_Rus.Add("Мусор:");
        l_Rus.Add("хранить");
        l_Rus.Add("Любая покупка, удаляет рекламу.");
        l_Rus.Add("Лестница шаблон Цели Состав:");
        l_Rus.Add("сессия Бонус");
        l_Rus.Add("Последний бонус:");
        l_Rus.Add("Общий бонус:");
        l_Rus.Add("Золотой подарок, за игровой сессии.");
        l_Rus.Add("Играть каждый день, каждый день заработать.");
        l_Rus.Add("24 часа нет необходимости. Случайный бонус.");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        // Index 50 in the Russian list.
        l_Rus.Add("Главный");
        l_Rus.Add("переигровка");
        l_Rus.Add("Продолжить");
        l_Rus.Add("Режим");
        l_Rus.Add("атмосфера");
        l_Rus.Add("Гараж");
        l_Rus.Add("следующий");
        l_Rus.Add("назад");
        l_Rus.Add("Играть");
        l_Rus.Add("Всего:");
        l_Rus.Add("готов");
        l_Rus.Add("Начало");
        l_Rus.Add("Скоро");
        l_Rus.Add("Рекорд:");
        l_Rus.Add("Время Счет:");
        l_Rus.Add("уровень");
        l_Rus.Add("да");
        l_Rus.Add("Нет");
        l_Rus.Add("Выход из игры?");
        l_Rus.Add(" ");
        l_Rus.Add("ГОЛ");
        l_Rus.Add("ВРЕМЯ ЗАПИСИ");
        l_Rus.Add("НОВЫЙ РЕКОРД");
        l_Rus.Add("НОВОЕ ВРЕМЯ СЧЕТ");
        l_Rus.Add("Крушение!");
        l_Rus.Add("Расстояние Complete!");
        l_Rus.Add("Время вышло!");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add("СКОРОСТЬ");
        l_Rus.Add("ТОРМОЗ");
        l_Rus.Add("УСКОРЕНИЕ");
        l_Rus.Add("ОБРАЩЕНИЕ");
        l_Rus.Add("СТОЛКНОВЕНИЕ");
        l_Rus.Add("RACE РЕЖИМ");
        l_Rus.Add("АТМОСФЕРА");
        l_Rus.Add("ГАРАЖ");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add("Нормальный трафик");
        l_Rus.Add("интенсивное движение");
        l_Rus.Add("низкий трафик");
        l_Rus.Add("Медленное трафика");
        // Index 94, the one-minute mode name, first of the six mode names after the traffic
        // levels.
        l_Rus.Add("ОДНА МИНУТА");
        l_Rus.Add("НОВИЧОК");
        l_Rus.Add("МНОГО ДЛЯ ДОСТИЖЕНИЯ ЦЕЛЕЙ");
        l_Rus.Add("относительная скорость");
        l_Rus.Add("ОБРАТНОЕ НАПРАВЛЕНИЕ!");
        l_Rus.Add("НЕТ ТОРМОЗОВ!");
        l_Rus.Add("тропический Утро");
        l_Rus.Add("Лес Полдень");
        l_Rus.Add("тропический Дождливый");
        l_Rus.Add("тропический Полдень");
        l_Rus.Add("Лес Закат");
        l_Rus.Add("тропический Закат");
        l_Rus.Add("Лес Дождливый");
        l_Rus.Add("Лес Утро");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add("Разблокировка во время сессии");
        l_Rus.Add("Золото достаточно");
        l_Rus.Add("Недостаточно");
        l_Rus.Add("1 vid ad");
        l_Rus.Add("готов");
        l_Rus.Add("проверьте подключение к интернету");
        l_Rus.Add("попробуй позже");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add(" ");
        l_Rus.Add("Крест ГОЛ");
        l_Rus.Add("перерыв на бросок ГОЛ");
        l_Rus.Add("«Между двумя» ГОЛ");
        l_Rus.Add("«Лестница шаблон» ГОЛ");
        l_Rus.Add("Подключение для покупки");
        l_Rus.Add("Покупка завершена.");
        // Index 126, the last Russian entry.
        l_Rus.Add("ошибка Покупка");


        // The Italian list, 127 entries in the English order; index 3 is "Uscita" and index 17
        // "Più giochi".
        l_Ita.Add(" ");//0
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add("Uscita");//3
        l_Ita.Add("impostazioni");//4
        l_Ita.Add("Sound-Musica");//5
        l_Ita.Add("Controllo");
        l_Ita.Add("Gyro");
        l_Ita.Add("Pulsante");
        l_Ita.Add("Gas automatica");//9
        l_Ita.Add("Grafico");
        l_Ita.Add("Automatico");
        l_Ita.Add("Lingua");
        l_Ita.Add("Vento");
        l_Ita.Add("Motore");
        l_Ita.Add("Naturale");
        l_Ita.Add("Divertente");
        l_Ita.Add("Più giochi");//17
        l_Ita.Add(" ");//18
        l_Ita.Add(" ");//19
        l_Ita.Add("statistica");//20
        l_Ita.Add("Livello:");
        l_Ita.Add("Corsa totale:");
        l_Ita.Add("Tempo totale:");
        l_Ita.Add("Distanza totale:");
        l_Ita.Add("Totale oro guadagnati:");
        l_Ita.Add("Sorpassi - 3 distanza di palla:");
        l_Ita.Add("Sorpassi - 2 distanza palla:");
        l_Ita.Add("Sorpassi - 1 distanza di palla:");
        l_Ita.Add("Obiettivi trasversali Fatti:");
        l_Ita.Add("Tra Due auto Gol Fatti:");
        l_Ita.Add("Pausa Tiro Gol Fatti:");
        l_Ita.Add("Doppio Ladder Gol Fatti:");
        l_Ita.Add("Triple Ladder Gol Fatti:");
        l_Ita.Add("Quad Ladder Gol Fatti:");
        l_Ita.Add("Combo massima:");
        l_Ita.Add("Relitto:");
        l_Ita.Add("Negozio");
        l_Ita.Add("Ogni acquisto, rimuove gli annunci.");
        l_Ita.Add("Obiettivi 'Scala Pattern' Fatti:");
        l_Ita.Add("Bonus di sessione");
        l_Ita.Add("Ultimo Bonus:");
        l_Ita.Add("Bonus Totale:");
        l_Ita.Add("regalo dell'oro, per ogni sessione di gioco.");
        l_Ita.Add("Gioca tutti i giorni, guadagnare tutti i giorni.");
        l_Ita.Add("24 ore non necessario. bonus casuale.");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        // Index 50 in the Italian list.
        l_Ita.Add("Principale");
        l_Ita.Add("Replay");
        l_Ita.Add("Curriculum vitae");
        l_Ita.Add("Modalità");
        l_Ita.Add("Atmosfera");
        l_Ita.Add("Box auto");
        l_Ita.Add("Il prossimo");
        l_Ita.Add("Indietro");
        l_Ita.Add("Giocare");
        l_Ita.Add("Totale:");
        l_Ita.Add("Pronto");
        l_Ita.Add("Inizio");
        l_Ita.Add("Presto in arrivo");
        l_Ita.Add("Punteggio alto:");
        l_Ita.Add("Tempo Punteggio:");
        l_Ita.Add("Livello");
        l_Ita.Add("sì");
        l_Ita.Add("No");
        l_Ita.Add("Esci dal gioco?");
        l_Ita.Add(" ");
        l_Ita.Add("PUNTO");
        l_Ita.Add("Tempo Punteggio");
        l_Ita.Add("NUOVO RECORD");
        l_Ita.Add("Nuovo punteggio TEMPO");
        l_Ita.Add("Relitto!");
        l_Ita.Add("Distanza Completa!");
        l_Ita.Add("Tempo finito!");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add("VELOCITÀ");
        l_Ita.Add("FRENARE");
        l_Ita.Add("ACCELERAZIONE");
        l_Ita.Add("TRATTAMENTO");
        l_Ita.Add("COLLISIONE");
        l_Ita.Add("modalità RACE");
        l_Ita.Add("ATMOSFERA");
        l_Ita.Add("BOX AUTO");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add("normale traffico");
        l_Ita.Add("Traffico pesante");
        l_Ita.Add("basso traffico");
        l_Ita.Add("traffico lento");
        l_Ita.Add("UN MINUTO");
        l_Ita.Add("PRINCIPIANTE");
        l_Ita.Add("OBIETTIVI MOLTI");
        l_Ita.Add("velocità relativa");
        l_Ita.Add("DIREZIONE INVERSA!");
        l_Ita.Add("NO FRENO!");
        // Index 100, first of the eight atmosphere names, in the same mixed order as the English
        // block.
        l_Ita.Add("Tropic Mattina");
        l_Ita.Add("Mezzogiorno Foresta");
        l_Ita.Add("Tropic Rainy");
        l_Ita.Add("Tropic Mezzogiorno");
        l_Ita.Add("Foresta Sundown");
        l_Ita.Add("Tropic Tramonto");
        l_Ita.Add("Foresta Rainy");
        l_Ita.Add("Foresta Mattina");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add("Sbloccare durante la sessione");
        l_Ita.Add("L'oro abbastanza");
        l_Ita.Add("Non abbastanza");
        l_Ita.Add("1 vid ad");
        l_Ita.Add("pronto");
        l_Ita.Add("controllare la connessione a Internet");
        l_Ita.Add("prova più tardi");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add(" ");
        l_Ita.Add("ATTRAVERSARE GOAL");
        l_Ita.Add("Pausa Tiro GOAL");
        l_Ita.Add("Tra Due GOAL");
        l_Ita.Add("Ladder Pattern GOAL");
        l_Ita.Add("Collegamento per l'acquisto");
        l_Ita.Add("Acquisto completato.");
        // Index 126, the last Italian entry.
        l_Ita.Add("errore di Acquisto");


        // The Vietnamese list, in the same order; index 4 is "Cài đặt" and index 20 "Số liệu thống
        // kê".
        l_Vnm.Add(" ");//0
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add("Lối thoát");//3
        l_Vnm.Add("Cài đặt");//4
        l_Vnm.Add("Âm nhạc");//5
        l_Vnm.Add("Điều khiển");
        l_Vnm.Add("gyro");
        l_Vnm.Add("nút");
        l_Vnm.Add("Gas tự động");//9
        l_Vnm.Add("Đồ họa");
        l_Vnm.Add("Tự động");
        l_Vnm.Add("ngôn ngữ");
        l_Vnm.Add("gió");
        l_Vnm.Add("Động cơ");
        l_Vnm.Add("Tự nhiên");
        l_Vnm.Add("Buồn cười");
        l_Vnm.Add("Thêm những trò chơi khác");//17
        l_Vnm.Add(" ");//18
        l_Vnm.Add(" ");//19
        l_Vnm.Add("Số liệu thống kê");//20
        l_Vnm.Add("Cấp độ:");
        l_Vnm.Add("Tổng Race:");
        l_Vnm.Add("Tổng thời gian:");
        l_Vnm.Add("Tổng số cách:");
        l_Vnm.Add("Tổng số vàng Đã đạt được:");
        l_Vnm.Add("Vượt qua - 3 quả bóng khoảng cách:");
        l_Vnm.Add("Vượt qua - 2 bóng khoảng cách:");
        l_Vnm.Add("Vượt qua - 1 bóng khoảng cách:");
        l_Vnm.Add("Mục tiêu chéo Ghi bàn:");
        l_Vnm.Add("Giữa Hai xe Mục tiêu Ghi bàn:");
        l_Vnm.Add("Mục tiêu Breakthrow Ghi bàn:");
        l_Vnm.Add("Mục tiêu Ladder kép Ghi bàn:");
        l_Vnm.Add("Mục tiêu Ladder ba Ghi bàn:");
        l_Vnm.Add("Mục tiêu Quad Ladder Ghi bàn:");
        l_Vnm.Add("Combo tối đa:");
        l_Vnm.Add("các mảnh vỡ:");
        l_Vnm.Add("Cửa hàng");
        l_Vnm.Add("Bất kỳ mua, loại bỏ quảng cáo.");
        l_Vnm.Add("Ladder Pattern Mục tiêu Ghi bàn:");
        l_Vnm.Add("Bonus phiên");
        l_Vnm.Add("Tiền thưởng cuối:");
        l_Vnm.Add("Tổng số tiền thưởng:");
        l_Vnm.Add("tặng vàng, mỗi phiên đấu.");
        l_Vnm.Add("Chơi hàng ngày, kiếm được hàng ngày.");
        l_Vnm.Add("24 giờ không cần thiết. thưởng ngẫu nhiên.");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        // Index 50 in the Vietnamese list.
        l_Vnm.Add("Chủ yếu");
        l_Vnm.Add("phát lại");
        l_Vnm.Add("Tiếp tục");
        l_Vnm.Add("Chế độ");
        l_Vnm.Add("Không khí");
        l_Vnm.Add("Nhà để xe");
        l_Vnm.Add("Kế tiếp");
        l_Vnm.Add("Trở lại");
        l_Vnm.Add("Chơi");
        l_Vnm.Add("Tổng số:");
        l_Vnm.Add("Sẳn sàng");
        l_Vnm.Add("Khởi đầu");
        l_Vnm.Add("Ngay đến");
        l_Vnm.Add("Điểm cao:");
        l_Vnm.Add("Time số:");
        l_Vnm.Add("Cấp độ");
        l_Vnm.Add("Vâng");
        l_Vnm.Add("Không");
        l_Vnm.Add("Thoát khỏi trò chơi?");
        l_Vnm.Add(" ");
        l_Vnm.Add("GHI BÀN");
        l_Vnm.Add("THỜI GIAN SCORE");
        l_Vnm.Add("KỈ LỤC MỚI");
        l_Vnm.Add("MỚI THỜI GIAN SCORE");
        l_Vnm.Add("Các mảnh vỡ!");
        l_Vnm.Add("Khỏang cách đầy đủ!");
        l_Vnm.Add("Quá thời gian!");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add("TỐC ĐỘ");
        l_Vnm.Add("LỀ ĐƯỜNG");
        l_Vnm.Add("SỰ TĂNG TỐC");
        l_Vnm.Add("XỬ LÝ");
        l_Vnm.Add("va chạm");
        l_Vnm.Add("RACE PHƯƠNG");
        l_Vnm.Add("KHÔNG KHÍ");
        l_Vnm.Add("Garage");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add("Bình thường đề cá nhân");
        l_Vnm.Add("Nhiều xe cộ lưu thông");
        l_Vnm.Add("giao thông thấp");
        l_Vnm.Add("giao thông chậm");
        l_Vnm.Add("MỘT PHÚT");
        l_Vnm.Add("NGƯỜI BẮT ĐẦU");
        l_Vnm.Add("MỤC TIÊU NHIỀU");
        l_Vnm.Add("TỐC THÂN");
        l_Vnm.Add("HƯỚNG NGƯỢC LẠI!");
        l_Vnm.Add("KHÔNG PHANH!");
        // Index 100. Some atmosphere names here keep English words, but they still sit at the same
        // positions as the other languages.
        l_Vnm.Add("Tropic Morning");
        l_Vnm.Add("Trưa rừng");
        l_Vnm.Add("Tropic Rainy");
        l_Vnm.Add("Tropic Noon");
        l_Vnm.Add("rừng Sundown");
        l_Vnm.Add("Tropic Sunset");
        l_Vnm.Add("rừng mưa");
        l_Vnm.Add("rừng Morning");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add("Mở khóa trong phiên");
        l_Vnm.Add("vàng đủ");
        l_Vnm.Add("Không đủ");
        l_Vnm.Add("1 vid ad");
        l_Vnm.Add("sẳn sàng");
        l_Vnm.Add("kiểm tra kết nối internet");
        l_Vnm.Add("thử lại sau");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add(" ");
        l_Vnm.Add("MỤC TIÊU chéo");
        l_Vnm.Add("Phá vỡ ném GOAL");
        l_Vnm.Add("Giữa Hai GOAL");
        l_Vnm.Add("Ladder mẫu GOAL");
        l_Vnm.Add("Kết nối mua");
        l_Vnm.Add("Mua hoàn thành.");
        // Index 126, the last Vietnamese entry.
        l_Vnm.Add("lỗi mua hàng");


        // The Thai list, 127 entries in the English order; index 3 is "ทางออก" and index 20
        // "สถิติ".
        l_Tai.Add(" ");//0
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add("ทางออก");//3
        l_Tai.Add("การตั้งค่า");//4
        l_Tai.Add("เสียงเพลง");//5
        l_Tai.Add("ควบคุม");
        l_Tai.Add("เซ็นเซอร์");
        l_Tai.Add("ปุ่ม");
        l_Tai.Add("แก๊สอัตโนมัติ");//9
        l_Tai.Add("กราฟฟิค");
        l_Tai.Add("อัตโนมัติ");
        l_Tai.Add("ภาษา");
        l_Tai.Add("ลม");
        l_Tai.Add("เครื่องยนต์");
        l_Tai.Add("โดยธรรมชาติ");
        l_Tai.Add("ตลก");
        l_Tai.Add("เกมอื่น ๆ");//17
        l_Tai.Add(" ");//18
        l_Tai.Add(" ");//19
        l_Tai.Add("สถิติ");//20
        l_Tai.Add("ระดับ:");
        l_Tai.Add("การแข่งขันทั้งหมด:");
        l_Tai.Add("เวลารวม:");
        l_Tai.Add("ระยะทางทั้งหมด:");
        l_Tai.Add("รวมทองได้รับความ:");
        l_Tai.Add("แซง - สามระยะทางบอล:");
        l_Tai.Add("แซง - ระยะทางลูกที่สอง:");
        l_Tai.Add("แซง - ระยะทางลูกที่หนึ่ง:");
        l_Tai.Add("เป้าหมายข้ามคะแนน:");
        l_Tai.Add(" 'ระหว่างสองรถ' ประตู:");
        l_Tai.Add("แบ่งโยนยิงเป้าหมาย:");
        l_Tai.Add("บันไดสองประตู:");
        l_Tai.Add("บันไดสามประตู:");
        l_Tai.Add("บันไดสี่ประตู:");
        l_Tai.Add("คำสั่งผสม สูงสุด:");
        l_Tai.Add("ซาก:");
        l_Tai.Add("เก็บ");
        l_Tai.Add("ซื้อใด ๆ เอาโฆษณา");
        l_Tai.Add("รูปแบบบันได เป้าหมาย:");
        l_Tai.Add("โบนัสเซสชั่น");
        l_Tai.Add("โบนัสล่าสุด:");
        l_Tai.Add("โบนัสทั้งหมด:");
        l_Tai.Add("ของที่ระลึกทองคำต่อเซสชั่นเกม");
        l_Tai.Add("เล่นในชีวิตประจำวันได้รับในชีวิตประจำวัน");
        l_Tai.Add("ยี่สิบสี่ โมงไม่จำเป็น โบนัสสุ่ม");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        // Index 50 in the Thai list.
        l_Tai.Add("หลัก");
        l_Tai.Add("เล่นใหม่");
        l_Tai.Add("ประวัติย่อ");
        l_Tai.Add("โหมด");
        l_Tai.Add("บรรยากาศ");
        l_Tai.Add("โรงรถ");
        l_Tai.Add("ต่อไป");
        l_Tai.Add("กลับ");
        l_Tai.Add("เล่น");
        l_Tai.Add("ทั้งหมด:");
        l_Tai.Add("พร้อมแล้ว");
        l_Tai.Add("เริ่มต้น");
        l_Tai.Add("เร็ว ๆ นี้");
        l_Tai.Add("คะแนนสูง:");
        l_Tai.Add("คะแนนเวลา:");
        l_Tai.Add("ชั้น");
        l_Tai.Add("ใช่");
        l_Tai.Add("ไม่");
        l_Tai.Add("ออกจากเกม?");
        l_Tai.Add(" ");
        l_Tai.Add("คะแนน");
        l_Tai.Add("เวลา คะแนน");
        l_Tai.Add("คะแนนสูงสุดใหม่");
        l_Tai.Add("คะแนนเวลาใหม่");
        l_Tai.Add("ซาก!");
        l_Tai.Add("ระยะทางที่สมบูรณ์แบบ!");
        l_Tai.Add("หมดเวลา!");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add("ความเร็ว");
        l_Tai.Add("เบรค");
        l_Tai.Add("เร่ง");
        l_Tai.Add("การจัดการ");
        l_Tai.Add("การชนกัน");
        l_Tai.Add("โหมดการแข่งขัน");
        l_Tai.Add("บรรยากาศ");
        l_Tai.Add("อู่ซ่อมรถ");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        // Index 90, the first traffic level name.
        l_Tai.Add("การจราจรตามปกติ");
        l_Tai.Add("จราจรหนาแน่น");
        l_Tai.Add("เข้าชมน้อย");
        l_Tai.Add("การจราจรช้า");
        l_Tai.Add("หนึ่งนาที");
        l_Tai.Add("สามเณร");
        l_Tai.Add("เป้าหมายมาก");
        l_Tai.Add("ความเร็วสัมพัทธ์");
        l_Tai.Add("ทิศทางกลับกัน!");
        l_Tai.Add("NO เบรค!");
        l_Tai.Add("เช้าทรอปิก");
        l_Tai.Add("ป่าเที่ยง");
        l_Tai.Add("ฝนปิค");
        l_Tai.Add("ทรอปิกเที่ยง");
        l_Tai.Add("ป่ายาม");
        l_Tai.Add("พระอาทิตย์ตกดินทรอปิก");
        l_Tai.Add("ป่าฝน");
        l_Tai.Add("ตอนเช้าป่า");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add("ปลดล็อคในช่วงเซสชั่น");
        l_Tai.Add("พอทอง");
        l_Tai.Add("ไม่พอ");
        l_Tai.Add("1 vid ad");
        l_Tai.Add("พร้อมแล้ว");
        l_Tai.Add("ตรวจสอบการเชื่อมต่ออินเทอร์เน็ต");
        l_Tai.Add("ลองใหม่ภายหลัง");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add(" ");
        l_Tai.Add("เป้าหมายข้าม");
        l_Tai.Add("บิดตัวไปมา เป้าหมาย");
        l_Tai.Add("ระหว่างสอง เป้าหมาย");
        l_Tai.Add("รูปแบบบันได เป้าหมาย");
        l_Tai.Add("การเชื่อมต่อสำหรับการซื้อสินค้า");
        l_Tai.Add("ซื้อเสร็จสมบูรณ์");
        // Index 126, the last Thai entry.
        l_Tai.Add("ข้อผิดพลาดซื้อ");


        // The Korean list, same layout; index 3 is "출구" and index 20 "통계".
        l_Kor.Add(" ");//0
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add("출구");//3
        l_Kor.Add("설정");//4
        l_Kor.Add("사운드 음악");//5
        l_Kor.Add("제어");
        l_Kor.Add("감지기");
        l_Kor.Add("단추");
        l_Kor.Add("자동 가스");//9
        l_Kor.Add("그래픽");
        l_Kor.Add("오토매틱");
        l_Kor.Add("언어");
        l_Kor.Add("바람");
        l_Kor.Add("엔진");
        l_Kor.Add("자연스러운");
        l_Kor.Add("이상한");
        l_Kor.Add("더 많은 게임들");//17
        l_Kor.Add(" ");//18
        l_Kor.Add(" ");//19
        l_Kor.Add("통계");//20
        l_Kor.Add("수평:");
        l_Kor.Add("총 인종 :");
        l_Kor.Add("총 시간:");
        l_Kor.Add("총 거리 :");
        l_Kor.Add("총 습득 한 골드 :");
        l_Kor.Add("추월 - 세 가지 볼 거리 :");
        l_Kor.Add("추월 - 두 볼 거리 :");
        l_Kor.Add("추월 - 하나의 볼 거리 :");
        l_Kor.Add("크로스 득점 :");
        l_Kor.Add("두 자동차 사이에득점 :");
        l_Kor.Add("몸부림의 득점 :");
        l_Kor.Add("듀얼 래더 득점 :");
        l_Kor.Add("트리플 래더 득점 :");
        l_Kor.Add("쿼드 래더 득점 :");
        l_Kor.Add("최대 콤보 :");
        l_Kor.Add("난파선:");
        l_Kor.Add("저장");
        l_Kor.Add("모든 구매는 광고를 제거합니다.");
        l_Kor.Add("사다리 패턴득점 :");
        l_Kor.Add("세션 보너스");
        l_Kor.Add("마지막 보너스 :");
        l_Kor.Add("총 보너스 :");
        l_Kor.Add("게임 세션 당 금 선물.");
        l_Kor.Add("매일 플레이, 일상을 적립하실 수 있습니다.");
        l_Kor.Add("스물 사시간 필요가 없습니다. 랜덤 보너스.");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        // Index 50 in the Korean list.
        l_Kor.Add("본관");
        l_Kor.Add("다시 하다");
        l_Kor.Add("이력서");
        l_Kor.Add("방법");
        l_Kor.Add("분위기");
        l_Kor.Add("차고");
        l_Kor.Add("다음 것");
        l_Kor.Add("뒤로");
        l_Kor.Add("놀이");
        l_Kor.Add("합계:");
        l_Kor.Add("준비된");
        l_Kor.Add("스타트");
        l_Kor.Add("빨리오고");
        l_Kor.Add("높은 점수:");
        l_Kor.Add("시간 점수 :");
        l_Kor.Add("수평");
        l_Kor.Add("예");
        l_Kor.Add("아니");
        l_Kor.Add("종료 게임?");
        l_Kor.Add(" ");
        l_Kor.Add("점수");
        l_Kor.Add("시간 점수");
        l_Kor.Add("새로운 점수");
        l_Kor.Add("새로운 점수");
        l_Kor.Add("난파선!");
        l_Kor.Add("거리 완료!");
        l_Kor.Add("시간 종료!");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add("속도");
        l_Kor.Add("브레이크");
        l_Kor.Add("가속");
        l_Kor.Add("손질");
        l_Kor.Add("충돌");
        l_Kor.Add("레이스의 모드");
        l_Kor.Add("분위기");
        l_Kor.Add("차고");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        // Index 90, the first of the traffic level names.
        l_Kor.Add("일반 교통");
        l_Kor.Add("복잡한 교통");
        l_Kor.Add("낮은 교통");
        l_Kor.Add("느린 교통");
        l_Kor.Add("잠깐");
        l_Kor.Add("초심자");
        l_Kor.Add("많은 목표");
        l_Kor.Add("상대 속도");
        l_Kor.Add("반대 방향으로!");
        l_Kor.Add("메리 그레이스 없음");
        l_Kor.Add("트로픽 아침");
        l_Kor.Add("숲 정오");
        l_Kor.Add("트로픽 비오는");
        l_Kor.Add("트로픽 정오");
        l_Kor.Add("숲 일몰");
        l_Kor.Add("트로픽 일몰");
        l_Kor.Add("숲 비오는");
        l_Kor.Add("숲의 아침");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add("세션 동안 해제");
        l_Kor.Add("충분히 골드");
        l_Kor.Add("충분하지 않습니다");
        l_Kor.Add("1 vid ad");
        l_Kor.Add("준비된");
        l_Kor.Add("인터넷 연결을 확인");
        l_Kor.Add("나중에 다시 시도");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add(" ");
        l_Kor.Add("크로스 목표");
        l_Kor.Add("몸부림의 목표");
        l_Kor.Add("두 사이목표");
        l_Kor.Add("사다리 패턴목표");
        l_Kor.Add("구입 연결");
        l_Kor.Add("구매가 완료되었습니다.");
        // Index 126, the last Korean entry.
        l_Kor.Add("구매 오류");


        // The Turkish list, same 127 positions; index 3 is "Çıkış" and index 12 "Dil".
        l_Tur.Add(" ");//0
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add("Çıkış");//3
        l_Tur.Add("Ayarlar");//4
        l_Tur.Add("Ses-Müzik");//5
        l_Tur.Add("Kontrol");
        l_Tur.Add("İvme");
        l_Tur.Add("Buton");
        l_Tur.Add("Otomatik gaz");//9
        l_Tur.Add("Grafik");
        l_Tur.Add("Oto");
        l_Tur.Add("Dil");
        l_Tur.Add("Rüzgar");
        l_Tur.Add("Motor");
        l_Tur.Add("Doğal");
        l_Tur.Add("Eğlence");
        l_Tur.Add("Diğer Oyunlar");//17
        l_Tur.Add(" ");//18
        l_Tur.Add(" ");//19
        l_Tur.Add("İstatistikler");//20
        l_Tur.Add("Seviye:");
        l_Tur.Add("Toplam yarışma sayısı:");
        l_Tur.Add("Toplam sürüş zamanı:");
        l_Tur.Add("Toplam katedilen mesafe:");
        l_Tur.Add("Toplam kazanılan altın:");
        l_Tur.Add("3 top mesafeden makas:");
        l_Tur.Add("2 top mesafeden makas:");
        l_Tur.Add("1 top mesafeden makas:");
        l_Tur.Add("Çaprazlama Gol:");
        l_Tur.Add("İki araç arası golü:");
        l_Tur.Add("Aradan sıyrılma golü:");
        l_Tur.Add("İkili merdiven golü:");
        l_Tur.Add("Üçlü merdiven golü:");
        l_Tur.Add("Dörtlü merdiven golü:");
        l_Tur.Add("Maksimum kombo:");
        l_Tur.Add("Enkaz:");
        l_Tur.Add("Mağaza");
        l_Tur.Add("Herhangi satın alma, reklamları kaldırır.");
        l_Tur.Add("Merdiven Golü");
        l_Tur.Add("Oyun Başı Bonusu");
        l_Tur.Add("Son Bonus:");
        l_Tur.Add("Toplam Bonus:");
        l_Tur.Add("Hediye altınlar, her oyun başlatma için.");
        l_Tur.Add("Hergün oyna, hergün kazan.");
        l_Tur.Add("24 saat gerekmez. Rasgele hediye.");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        // Index 50 in the Turkish list.
        l_Tur.Add("Başa");
        l_Tur.Add("Tekrar Oyna");
        l_Tur.Add("Devam");
        l_Tur.Add("Mod");
        l_Tur.Add("Atmosfer");
        l_Tur.Add("Garaj");
        l_Tur.Add("İleri");
        l_Tur.Add("Geri");
        l_Tur.Add("Oyna");
        l_Tur.Add("Toplam:");
        l_Tur.Add("Hazır Ol");
        l_Tur.Add("Başla");
        l_Tur.Add("Çok Yakında");
        l_Tur.Add("Yüksek Puan:");
        l_Tur.Add("Zaman Rekoru: ");
        l_Tur.Add("Seviye");
        l_Tur.Add("Evet");
        l_Tur.Add("Hayır");
        l_Tur.Add("Oyundan Çık?");
        l_Tur.Add(" ");
        l_Tur.Add("SKOR");
        l_Tur.Add("ZAMAN REKORU");
        l_Tur.Add("YENİ YÜKSEK PUAN");
        l_Tur.Add("YENİ ZAMAN REKORU");
        l_Tur.Add("ENKAZ");
        l_Tur.Add("MESAFE TAMAMLANDI");
        l_Tur.Add("ZAMAN DOLDU");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add("HIZ");
        l_Tur.Add("FİREN");
        l_Tur.Add("HIZLANMA");
        l_Tur.Add("YOL TUTUŞ");
        l_Tur.Add("ÇARPIŞMA");
        l_Tur.Add("OYUN MODU");
        l_Tur.Add("ATMOSFER");
        l_Tur.Add("GÖSTERİ ÜSSÜ");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        // Index 90, the first traffic level name; the mode names continue to 99.
        l_Tur.Add("Normal Trafik");
        l_Tur.Add("Yoğun Trafik");
        l_Tur.Add("Serbest Trafik");
        l_Tur.Add("Yavaş Trafik");
        l_Tur.Add("ONE MINUTE");
        l_Tur.Add("ACEMİ");
        l_Tur.Add("BOL GOLLÜ");
        l_Tur.Add("GÖRECE HIZLI");
        l_Tur.Add("TERS YÖN");
        l_Tur.Add("FİREN YOK");
        l_Tur.Add("Tropik Sabah");
        l_Tur.Add("Orman Öğlen");
        l_Tur.Add("Tropik Yağmurlu");
        l_Tur.Add("Tropik Öğlen");
        l_Tur.Add("Orman Günbatımı");
        l_Tur.Add("Tropik Günsonu");
        l_Tur.Add("Orman Yağmurlu");
        l_Tur.Add("Orman Sabah");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add("Kilidi bu oturum için aç");
        l_Tur.Add("Yeterli altın");
        l_Tur.Add("Yetersiz altın");
        l_Tur.Add("1 vid ad");
        l_Tur.Add("Hazır");
        l_Tur.Add("Bağlantıyı kontrol edin");
        l_Tur.Add("Daha sonra deneyin");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add(" ");
        l_Tur.Add("Çapraz GOL");
        l_Tur.Add("Sıyrılma GOLÜ");
        l_Tur.Add("İKİ ARAÇ ARASI GOLÜ");
        l_Tur.Add("MERDİVEN GOLÜ");
        l_Tur.Add("Mağazaya bağlanılıyor.");
        l_Tur.Add("Satın alma tamamlandı.");
        // Index 126, the last Turkish entry.
        l_Tur.Add("Satınalma hatası");


        // The Spanish list, the tenth and last language, in the same order; index 3 is "Salida"
        // and index 20 "Estadística".
        l_Sps.Add(" ");//0
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add("Salida");//3
        l_Sps.Add("ajustes");//4
        l_Sps.Add("Sonido-Música");//5
        l_Sps.Add("Controlar");
        l_Sps.Add("Gyro");
        l_Sps.Add("Botón");
        l_Sps.Add("Gas Auto");//9
        l_Sps.Add("Gráfico");
        l_Sps.Add("Auto");
        l_Sps.Add("Idioma");
        l_Sps.Add("Viento");
        l_Sps.Add("Motor");
        l_Sps.Add("Natural");
        l_Sps.Add("Gracioso");
        l_Sps.Add("Más juegos");//17
        l_Sps.Add(" ");//18
        l_Sps.Add(" ");//19
        l_Sps.Add("Estadística");//20
        l_Sps.Add("Nivel:");
        l_Sps.Add("Carrera total:");
        l_Sps.Add("Tiempo Total:");
        l_Sps.Add("Distancia total:");
        l_Sps.Add("El oro avanzó total:");
        l_Sps.Add("Adelantar - 3 distancia a la pelota:");
        l_Sps.Add("Adelantar - 2 Distancia de la bola:");
        l_Sps.Add("Adelantar - 1 distancia de la bola:");
        l_Sps.Add("Objetivos de la Cruz Marcados:");
        l_Sps.Add("Entre dos Vehículos Goles Marcados:");
        l_Sps.Add("Breakthrow Goles Marcados:");
        l_Sps.Add("Objetivos de doble escalera Marcados:");
        l_Sps.Add("Objetivos de triples de escalera Marcados:");
        l_Sps.Add("Objetivos quad escalera Marcados:");
        l_Sps.Add("Combo máxima:");
        l_Sps.Add("Ruina:");
        l_Sps.Add("Almacenar");
        l_Sps.Add("Cualquier compra, elimina los anuncios.");
        l_Sps.Add("Objetivos de 'escalera patrón' Marcados:");
        l_Sps.Add("Bono de sesión");
        l_Sps.Add("Última Bono:");
        l_Sps.Add("Bono Total:");
        l_Sps.Add("regalo del oro, por sesión de juego.");
        l_Sps.Add("Jugar todos los días, ganar todos los días.");
        l_Sps.Add("24 horas no es necesario. bono al azar.");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        // Index 50 in the Spanish list.
        l_Sps.Add("Principal");
        l_Sps.Add("Repetición");
        l_Sps.Add("Currículum");
        l_Sps.Add("Modo");
        l_Sps.Add("Atmósfera");
        l_Sps.Add("Garaje");
        l_Sps.Add("Siguiente");
        l_Sps.Add("Espalda");
        l_Sps.Add("Jugar");
        l_Sps.Add("Total:");
        l_Sps.Add("Listo");
        l_Sps.Add("comienzo");
        l_Sps.Add("Próximamente");
        l_Sps.Add("Puntuación más alta:");
        l_Sps.Add("Tiempo Puntuación:");
        l_Sps.Add("Nivel");
        l_Sps.Add("Sí");
        l_Sps.Add("No");
        l_Sps.Add("¿Salir del juego?");
        l_Sps.Add(" ");
        l_Sps.Add("PUNTUACIÓN");
        l_Sps.Add("TIEMPO PUNTUACIÓN");
        l_Sps.Add("NUEVO RECORD");
        l_Sps.Add("NUEVA PUNTAJE TIEMPO");
        l_Sps.Add("¡Ruina!");
        l_Sps.Add("Distancia completo!");
        l_Sps.Add("¡Se acabó el tiempo!");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        // Index 80, first of the five car attribute labels.
        l_Sps.Add("VELOCIDAD");
        l_Sps.Add("FRENO");
        l_Sps.Add("ACELERACIÓN");
        l_Sps.Add("MANEJO");
        l_Sps.Add("COLISIÓN");
        l_Sps.Add("MODO DE CARRERA");
        l_Sps.Add("ATMÓSFERA");
        l_Sps.Add("GARAJE");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add("Tráfico normales");
        l_Sps.Add("Tráfico pesado");
        l_Sps.Add("bajo tráfico");
        l_Sps.Add("El tráfico lento");
        l_Sps.Add("UN MINUTO");
        l_Sps.Add("PRINCIPIANTE");
        l_Sps.Add("OBJETIVOS DE MUCHOS");
        l_Sps.Add("La velocidad relativa");
        l_Sps.Add("¡DIRECCION CONTRARIA!");
        l_Sps.Add("NO FRENO!");
        l_Sps.Add("trópico de la mañana");
        l_Sps.Add("Noon bosque");
        l_Sps.Add("trópico lluvioso");
        l_Sps.Add("Noon Tropic");
        l_Sps.Add("bosque del ocaso");
        l_Sps.Add("Puesta del sol tropical");
        l_Sps.Add("bosque lluvioso");
        l_Sps.Add("bosque de la mañana");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add("Desbloquear durante la sesión");
        l_Sps.Add("El oro lo suficientemente");
        l_Sps.Add("No es suficiente");
        l_Sps.Add("1 vid ad");
        l_Sps.Add("Listo");
        l_Sps.Add("comprobar la conexión a Internet");
        l_Sps.Add("intenta más tarde");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add(" ");
        l_Sps.Add("META Cruz");
        l_Sps.Add("META Breakthrow");
        l_Sps.Add("Entre dos META");
        l_Sps.Add("Escala Patrón META");
        l_Sps.Add("Conexión para la compra");
        l_Sps.Add("Compra completado.");
        // Index 126, the last Spanish entry; all ten lists now hold 127 strings.
        l_Sps.Add("compra de error");


        // The order of these ten Add calls sets the language index: English 0, Portuguese 1,
        // Chinese 2, Russian 3, Italian 4, Vietnamese 5, Thai 6, Korean 7, Turkish 8, Spanish 9.
        // Swapping two calls swaps which language those indexes select. The lists filled above are
        // stored themselves, not copies, so later edits through dil_l change these same objects.
        dil_l.Add(l_Eng);
        dil_l.Add(l_Por);
        dil_l.Add(l_Chn);
        dil_l.Add(l_Rus);
        dil_l.Add(l_Ita);
        dil_l.Add(l_Vnm);
        dil_l.Add(l_Tai);
        dil_l.Add(l_Kor);
        dil_l.Add(l_Tur);
        // Spanish goes in at index 9, the last of ten, so language indexes run from 0 to 9. Traced
        // through the lists, dil_l[9][66] is "Sí" and dil_l[8][3] is "Çıkış".
        dil_l.Add(l_Sps);
    }

}
