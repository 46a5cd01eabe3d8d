/*
 * Runs the computer opponents and the two category-disc buttons of the round. A category click
 * takes the current round and random1 or random2, and from them sets a song number and its correct
 * title. It then re-enables the Wiem buttons and, in rounds 1 and 2, calls WhichBotAnswer, which
 * starts FirstRoundBot for a bot seat whose ban flag is still clear. FirstRoundBot waits, and if
 * no button was clicked meanwhile, it halts the player timers and rolls whether the bot is right.
 * Then it either scores and starts NextQuestion, or bans that bot and passes the turn to the other
 * bot, to the players through TimeAfterBot, or to the next question. All of these share the ban
 * flags, BotOdpowiada, clickedButton and the string-named coroutines as fields and methods of
 * MainMenager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour {

    /// <summary>
    /// Simulates one bot answer. AorC selects the seat: 0 is the first bot (station A with one
    /// human, station B with two), 1 is the bot at station C scored as 3, and 2 is the two-player
    /// bot at station B scored as 2. time is the delay in whole seconds before the bot buzzes;
    /// WhichBotAnswer passes 5 to 9.
    /// </summary>
    IEnumerator FirstRoundBot(int AorC, int time)
    {
        if (AorC == 0)
        {

            // BotOdpowiada is raised before the wait, so in single-player mode WhichBotAnswer will
            // not start a second bot while this one is pending.
            BotOdpowiada = true;
            yield return new WaitForSeconds(time);
            // clickedButton is read only after the delay. If a player buzzed meanwhile, the bot
            // gives up and only logs, and BotOdpowiada stays true.
            if (clickedButton == false)
            {
                // The string form of StopCoroutine only halts coroutines started with the same
                // name string, so these timers and TimeAfterBot must be started by name for these
                // calls to reach them.
                if (!dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");
                }
                StopCoroutine("TimeAfterBot");
                Instrukcja.text = "Przeciwnik odpowiada...";
                botCzasMoney = true;
                // Stopping the AudioSource cuts the playing song while the bot answers, and the
                // Wiem buttons are disabled so nobody can buzz during the 1.5 second pause that
                // follows.
                AudioSource.Stop();
                WiemB.enabled = false;
                Wiem2B.enabled = false;
                WiemA.enabled = false;
                WiemB.enabled = false;
                WiemC.enabled = false;
                // With one human this bot sits at station A; with two humans it lights station B.
                if (!dwaGracze)
                {
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
                else if (dwaGracze)
                {
                    StanowiskoGreenB.sprite = goodAnserw;
                    LedGreenB.sprite = goodAnserwLed;
                }
                yield return new WaitForSeconds(1.5f);
                // Random.Range with ints excludes the upper bound, so szanse is 0..99. Values
                // 51..99 (49 of them) make the bot right and 0..50 (51 of them) make it wrong.
                // With playerGood true neither branch runs and the coroutine simply ends after the
                // pause.
                int szanse = Random.Range(0, 100);
                if (szanse > 50 && !playerGood)
                {
                    // A right answer ends the question at once: NextQuestion starts, the first
                    // reaction clip plays, and Przyznajpunkty is called with seat 1 and the round
                    // before PunktyA shows punktyA.
                    StartCoroutine("NextQuestion");
                    Debug.Log("Agoog");
                    AudioSource.PlayOneShot(Reakcja[0]);
                    Przyznajpunkty(1, numerRundy);
                    PunktyA.text = punktyA.ToString();
                }
                else if (szanse <= 50 && !playerGood)
                {
                    AudioSource.PlayOneShot(Reakcja[1]);
                    // While the human can still answer, the Wykonawcy entry is shown again. When
                    // the human is banned but the other bot is not, a waiting text is shown. If
                    // both are banned, the text set before the pause stays.
                    if (!playerBan)
                    Instrukcja.text = Wykonawcy[wykonawca].text;
                    else if (playerBan && !botBBan)
                    Instrukcja.text = "Czekanie na odpowiedzi graczy...";
                    // botCzasMoney, raised before the pause, is cleared again and MoneyForTime
                    // restarted.
                    botCzasMoney = false;
                    StartCoroutine("MoneyForTime");
                    // Buttons return for those still allowed to answer: WiemB and Wiem2B always,
                    // and in two-player mode WiemA or WiemC only for a human whose ban flag is
                    // clear.
                    WiemB.enabled = true;
                    Wiem2B.enabled = true;
                    if (dwaGracze)
                    {
                        if (!playerA1Ban)
                            WiemA.enabled = true;
                        if (!playerB1Ban)
                            WiemC.enabled = true;
                    }
                    // This bot is now banned and no bot is pending. botC1Ban is set too, so
                    // WhichBotAnswer will not start seat 2 for this question.
                    BotOdpowiada = false;
                    botABan = true;
                    botC1Ban = true;
                    Bodpowiada = true;
                    // The song resumes through PlaySong if the human or the other bot can still
                    // answer.
                    if (!playerBan || !botBBan)
                    {
                        PlaySong(numerPiosenki);
                    }
                    if (!dwaGracze)
                    {
                        StanowiskoGreenA.sprite = badAnserw;
                        LedGreenA.sprite = badAnserwLed;
                    }
                    else if (dwaGracze)
                    {
                        StanowiskoGreenB.sprite = badAnserw;
                        LedGreenB.sprite = badAnserwLed;
                    }
                    // The station lit earlier turns to the bad sprites before the next answerer is
                    // chosen.
                    if (!dwaGracze)
                    {
                        // Single player: botABan was just set, so this reduces to botBBan &&
                        // !playerBan, and the human gets the remaining time once both bots are
                        // out. This check runs before the hand-over below.
                        if (botBBan && botABan && !playerBan)
                        {
                            StartCoroutine("TimeAfterBot");
                        }
                        // If the other bot is free, WhichBotAnswer hands it the turn, and with
                        // botABan now set it starts seat 1. When the human and both bots are
                        // banned, the question moves on.
                        if (!botBBan)
                            WhichBotAnswer();
                        else if (playerBan && botBBan && botABan)
                        {
                            StartCoroutine("NextQuestion");
                            Debug.Log("dfsdfsdff");
                        }
                    }
                    else if (dwaGracze)
                    {
                        // Two players: TimeAfterBot runs while either human is not banned, and
                        // NextQuestion starts only when every listed flag is set.
                        if (!playerB1Ban || !playerA1Ban)
                        {
                            StartCoroutine("TimeAfterBot");
                        }
                        else if (playerA1Ban && playerB1Ban && botC1Ban && playerBan && botBBan && botABan)
                        {
                            StartCoroutine("NextQuestion");
                            Debug.Log("dfsdfsdff");
                        }
                    }
                }
            }
            else if (clickedButton == true)
            {
                Debug.Log("Not now");
            }
        }
        else if (AorC == 1)
        {
            // Seat 1 mirrors seat 0 for the bot at station C, scoring through Przyznajpunkty(3,
            // ...) and PunktyC. It writes no opponent-answering text before the pause and
            // re-enables only WiemB and Wiem2B afterwards.
            BotOdpowiada = true;
            yield return new WaitForSeconds(time);
            if (clickedButton == false)
            {
                if (!dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");
                }
                StopCoroutine("TimeAfterBot");
                botCzasMoney = true;
                AudioSource.Stop();
                WiemB.enabled = false;
                Wiem2B.enabled = false;
                WiemA.enabled = false;
                WiemB.enabled = false;
                WiemC.enabled = false;
                StanowiskoGreenC.sprite = goodAnserw;
                LedGreenC.sprite = goodAnserwLed;
                yield return new WaitForSeconds(1.5f);
                int szanse = Random.Range(0, 100);
                // Same 49 to 51 split as seat 0; with playerGood true nothing follows the pause.
                if (szanse > 50 && !playerGood)
                {
                    StartCoroutine("NextQuestion");
                    Debug.Log("Cgoog");
                    AudioSource.PlayOneShot(Reakcja[0]);
                    Przyznajpunkty(3, numerRundy);
                    PunktyC.text = punktyC.ToString();
                }
                else if (szanse <= 50 && !playerGood)
                {
                    AudioSource.PlayOneShot(Reakcja[1]);
                    // The waiting text here depends on botABan, the other bot of single-player
                    // mode, instead of botBBan.
                    if (!playerBan)
                    Instrukcja.text = Wykonawcy[wykonawca].text;
                    else if (playerBan && !botABan)
                    Instrukcja.text = "Czekanie na odpowiedzi graczy...";
                    botCzasMoney = false;
                    StartCoroutine("MoneyForTime");
                    WiemB.enabled = true;
                    Wiem2B.enabled = true;
                    BotOdpowiada = false;
                    // Seat 1 bans botBBan and raises Aodpowiada. If botABan is still clear, the
                    // WhichBotAnswer call below starts seat 0 next.
                    botBBan = true;
                    Aodpowiada = true;
                    if (!playerBan || !botABan)
                    {
                        PlaySong(numerPiosenki);
                    }
                    StanowiskoGreenC.sprite = badAnserw;
                    LedGreenC.sprite = badAnserwLed;
                    // If this was the last free bot and the human can still answer, TimeAfterBot
                    // starts. This is checked before a hand-over to the other bot.
                    if (botBBan && botABan && !playerBan)
                    {
                        StartCoroutine("TimeAfterBot");
                    }
                    if (!botABan)
                        WhichBotAnswer();
                    else if (playerBan && botBBan && botABan)
                    {
                        StartCoroutine("NextQuestion");
                        Debug.Log("dfsdfsdff");
                    }
                }
            }
            else if (clickedButton == true)
            {
                Debug.Log("Not now");
            }
        }
        // Seat 2 is the single bot of two-player mode at station B; its points go through
        // Przyznajpunkty(2, ...) and PunktyB.
        if (AorC == 2)
        {
            BotOdpowiada = true;
            yield return new WaitForSeconds(time);
            if (clickedButton == false)
            {
                if (!dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");
                }
                StopCoroutine("TimeAfterBot");
                Instrukcja.text = "Przeciwnik odpowiada...";
                botCzasMoney = true;
                AudioSource.Stop();
                WiemB.enabled = false;
                Wiem2B.enabled = false;
                WiemA.enabled = false;
                WiemB.enabled = false;
                WiemC.enabled = false;
                StanowiskoGreenB.sprite = goodAnserw;
                LedGreenB.sprite = goodAnserwLed;
                yield return new WaitForSeconds(1.5f);
                int szanse = Random.Range(0, 100);
                // Same 49 to 51 split as the other seats.
                if (szanse > 50 && !playerGood)
                {
                    StartCoroutine("NextQuestion");
                    Debug.Log("Agoog");
                    AudioSource.PlayOneShot(Reakcja[0]);
                    Przyznajpunkty(2, numerRundy);
                    PunktyB.text = punktyB.ToString();
                }
                else if (szanse <= 50 && !playerGood)
                {
                    AudioSource.PlayOneShot(Reakcja[1]);
                    // The instruction depends only on the two human ban flags: the Wykonawcy text
                    // while at least one human may still answer.
                    if (!playerA1Ban || !playerB1Ban)
                        Instrukcja.text = Wykonawcy[wykonawca].text;
                    else if (playerA1Ban || playerB1Ban)
                        Instrukcja.text = "Czekanie na odpowiedzi graczy...";
                    botCzasMoney = false;
                    StartCoroutine("MoneyForTime");
                    // Only the humans' buttons come back here; WiemB and Wiem2B stay disabled for
                    // seat 2.
                    if (dwaGracze)
                    {
                        if (!playerA1Ban)
                            WiemA.enabled = true;
                        if (!playerB1Ban)
                            WiemC.enabled = true;
                    }
                    BotOdpowiada = false;
                    // Setting botABan and botC1Ban closes both bot seats for the rest of this
                    // question.
                    botABan = true;
                    botC1Ban = true;
                    Bodpowiada = true;
                    if (!playerB1Ban || !playerA1Ban)
                    {
                        PlaySong(numerPiosenki);
                    }
                    StanowiskoGreenB.sprite = badAnserw;
                    LedGreenB.sprite = badAnserwLed;
                    // TimeAfterBot gives the remaining human or humans their time, and
                    // NextQuestion starts only when both humans and this bot are banned.
                    if (!playerB1Ban || !playerA1Ban)
                    {
                        StartCoroutine("TimeAfterBot");
                    }
                    else if (playerA1Ban && playerB1Ban && botC1Ban)
                    {
                        StartCoroutine("NextQuestion");
                    }
                    Debug.Log("dfsdfsdff");
                }
            }
            else if (clickedButton == true)
            {
                Debug.Log("Not now");
            }
        }
    }

    /// <summary>
    /// Chooses which bot, if any, answers next and keeps its Coroutine handle in BotKorutyna. A
    /// coroutine started from an IEnumerator cannot be stopped by name, only through its handle or
    /// StopAllCoroutines.
    /// </summary>
    void WhichBotAnswer()
    {
        if(!dwaGracze)
        {
            // Single player: with both bots free, Random.Range(0, 2) picks seat 0 or 1 and
            // Random.Range(5, 10) a delay of 5 to 9 seconds. With one bot banned, the other is
            // chosen. If both are banned or BotOdpowiada is true, nothing starts.
            if (!botBBan && !botABan && BotOdpowiada == false)
            {
                BotKorutyna = StartCoroutine(FirstRoundBot(Random.Range(0, 2), Random.Range(5, 10)));
                Debug.Log("wszyscy");
            }
            else if (!botBBan && botABan && BotOdpowiada == false)
            {
                BotKorutyna = StartCoroutine(FirstRoundBot(1, Random.Range(5, 10)));
                Debug.Log("B");
            }
            else if (!botABan && botBBan && BotOdpowiada == false)
            {
                BotKorutyna = StartCoroutine(FirstRoundBot(0, Random.Range(5, 10)));
                Debug.Log("A");
            }
        }
        else if (dwaGracze && !botC1Ban)
        {
            // Two players: only seat 2 exists and it is started while botC1Ban is clear.
            BotKorutyna = StartCoroutine(FirstRoundBot(2, Random.Range(5, 10)));
            Debug.Log("IIbot");
        }
        else
        {
            // Reached only in two-player mode once botC1Ban is set, so the humans get TimeAfterBot
            // instead of a bot.
            StartCoroutine("TimeAfterBot");
        }
    }
    /// <summary>
    /// Handles the first category disc. Rounds 1 and 2 pick a song and answer from random1 and
    /// start bot answering. Round 3 starts goDownSlow and lights the stations of whoever picks,
    /// without calling WhichBotAnswer. Every path then shows Wykonawcy[wykonawca], enables all Wiem
    /// buttons, shows the countdown and disables this disc's button.
    /// </summary>
    public void FirstCategoryClicked()
    {
        // The disc image switches to the dyskietka sprite as soon as it is clicked, whatever the
        // round.
        AudioSource.PlayOneShot(ClickedSound);
        DyskAImage.sprite = dyskietka;
        if (numerRundy == 1)
        {
            StartCoroutine("MoneyForTime");
            // wykonawca 0 selects the first Wykonawcy entry, which the tail of the method shows.
            wykonawca = 0;
            partOfRound += 1;
            goUp = true;
            // BotOdpowiada is cleared before the WhichBotAnswer call at the end of this branch,
            // since in single-player mode that method only starts a bot while the flag is false.
            BotOdpowiada = false;
            // With both bots already banned, WhichBotAnswer starts nothing in single-player mode,
            // so TimeAfterBot is started here directly.
            if (botBBan && botABan)
            {
                StartCoroutine("TimeAfterBot");
            }
            // numerPiosenki is 129 + random1 for random1 0..20; for example random1 = 4 gives 133.
            // Any other value leaves numerPiosenki and odpowiedzPoprawna as they were.
            if (random1 == 0)
            {
                numerPiosenki = 129;
                odpowiedzPoprawna = "Nie wiele ci mogę dać";
            }
            else if (random1 == 1)
            {
                numerPiosenki = 130;
                odpowiedzPoprawna = "Ale w koło jest wesoło";
            }
            else if (random1 == 2)
            {
                numerPiosenki = 131;
                odpowiedzPoprawna = "Nie płacz Ewka";
            }
            else if (random1 == 3)
            {
                numerPiosenki = 132;
                odpowiedzPoprawna = "Królowa łez";
            }
            else if (random1 == 4)
            {
                numerPiosenki = 133;
                odpowiedzPoprawna = "Libre";
            }
            else if (random1 == 5)
            {
                numerPiosenki = 134;
                odpowiedzPoprawna = "Sofia";
            }
            else if (random1 == 6)
            {
                numerPiosenki = 135;
                odpowiedzPoprawna = "Rysowane tobie";
            }
            else if (random1 == 7)
            {
                numerPiosenki = 136;
                odpowiedzPoprawna = "Nie liczę godzin i lat";
            }
            else if (random1 == 8)
            {
                numerPiosenki = 137;
                odpowiedzPoprawna = "Byłaś serca biciem";
            }
            else if (random1 == 9)
            {
                numerPiosenki = 138;
                odpowiedzPoprawna = "Nieprawda";
            }
            else if (random1 == 10)
            {
                numerPiosenki = 139;
                odpowiedzPoprawna = "W głowie";
            }
            else if (random1 == 11)
            {
                numerPiosenki = 140;
                odpowiedzPoprawna = "Nie chcę cię obchodzić";
            }
            else if (random1 == 12)
            {
                numerPiosenki = 141;
                odpowiedzPoprawna = "Ona jest ze snu";
            }
            else if (random1 == 13)
            {
                numerPiosenki = 142;
                odpowiedzPoprawna = "Biała Armia";
            }
            else if (random1 == 14)
            {
                numerPiosenki = 143;
                odpowiedzPoprawna = "Upiłam się tobą";
            }
            else if (random1 == 15)
            {
                numerPiosenki = 144;
                odpowiedzPoprawna = "Myśli i słowa";
            }
            else if (random1 == 16)
            {
                numerPiosenki = 145;
                odpowiedzPoprawna = "Rudy się żeni";
            }
            else if (random1 == 17)
            {
                numerPiosenki = 146;
                odpowiedzPoprawna = "Do Nieba";
            }
            else if (random1 == 18)
            {
                numerPiosenki = 147;
                odpowiedzPoprawna = "W kinie w Lublinie";
            }
            else if (random1 == 19)
            {
                numerPiosenki = 148;
                odpowiedzPoprawna = "Kiedy byłem małym chłopcem";
            }
            else if (random1 == 20)
            {
                numerPiosenki = 149;
                odpowiedzPoprawna = "Takie Tango";
            }
            // playSong is raised before WhichBotAnswer, so it is already set when a bot coroutine
            // starts.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            StartCoroutine("MoneyForTime");
            wykonawca = 0;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;
            if (botBBan && botABan)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 uses random1 itself as numerPiosenki, 0..20; for example random1 = 7 gives
            // 7.
            if (random1 == 0)
            {
                numerPiosenki = 0;
                odpowiedzPoprawna = "Chodź, pomaluj mój świat";
            }
            else if (random1 == 1)
            {
                numerPiosenki = 1;
                odpowiedzPoprawna = "Hello";
            }
            else if (random1 == 2)
            {
                numerPiosenki = 2;
                odpowiedzPoprawna = "Rolling in the Deep";
            }
            else if (random1 == 3)
            {
                numerPiosenki = 3;
                odpowiedzPoprawna = "Someone Like You";
            }
            else if (random1 == 4)
            {
                numerPiosenki = 4;
                odpowiedzPoprawna = "Alone";
            }
            else if (random1 == 5)
            {
                numerPiosenki = 5;
                odpowiedzPoprawna = "Faded";
            }
            else if (random1 == 6)
            {
                numerPiosenki = 6;
                odpowiedzPoprawna = "Chodź, przytul, przebacz";
            }
            else if (random1 == 7)
            {
                numerPiosenki = 7;
                odpowiedzPoprawna = "Nie liczę godzin i lat";
            }
            else if (random1 == 8)
            {
                numerPiosenki = 8;
                odpowiedzPoprawna = "Porady na zdrady";
            }
            else if (random1 == 9)
            {
                numerPiosenki = 9;
                odpowiedzPoprawna = "Z Tobą Nie Umiem Wygrać";
            }
            else if (random1 == 10)
            {
                numerPiosenki = 10;
                odpowiedzPoprawna = "Nic nie może przecież wiecznie trwać";
            }
            else if (random1 == 11)
            {
                numerPiosenki = 11;
                odpowiedzPoprawna = "Tyle słońca w całym mieście";
            }
            else if (random1 == 12)
            {
                numerPiosenki = 12;
                odpowiedzPoprawna = "Przetańczyć z tobą chcę całą noc";
            }
            else if (random1 == 13)
            {
                numerPiosenki = 13;
                odpowiedzPoprawna = "Biegnij przed siebie";
            }
            else if (random1 == 14)
            {
                numerPiosenki = 14;
                odpowiedzPoprawna = "Pomimo Burz";
            }
            else if (random1 == 15)
            {
                numerPiosenki = 15;
                odpowiedzPoprawna = "Hey Brother";
            }
            else if (random1 == 16)
            {
                numerPiosenki = 16;
                odpowiedzPoprawna = "Wake Me Up";
            }
            else if (random1 == 17)
            {
                numerPiosenki = 17;
                odpowiedzPoprawna = "Cisza";
            }
            else if (random1 == 18)
            {
                numerPiosenki = 18;
                odpowiedzPoprawna = "Makumba";
            }
            else if (random1 == 19)
            {
                numerPiosenki = 19;
                odpowiedzPoprawna = "It's My Life";
            }
            else if (random1 == 20)
            {
                numerPiosenki = 20;
                odpowiedzPoprawna = "Nad przepaścią";
            }
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 restores the first Wykonawcy text from wykonawcyRunda0 before the method's
            // tail reads it.
            Wykonawcy[0].text = wykonawcyRunda0;
            wykonawca = 0;
            StartCoroutine("goDownSlow");
            // Stations lit depend on mode and playerFirst. With two players, true lights C and
            // false lights A. With one player, false lights B and true lights both C and A, the
            // reverse of the second disc.
            if (dwaGracze)
            {
                if (playerFirst == true)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybór dla prawego gracza";
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                }
                else if (playerFirst == false)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybór dla lewego gracza";
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
            }
            else if (!dwaGracze)
            {
                if (playerFirst == false)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybierz piosenkę dla przeciwnika";
                    StanowiskoGreenB.sprite = goodAnserw;
                    LedGreenB.sprite = goodAnserwLed;
                }
                else if (playerFirst == true)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybierz piosenkę dla siebie";
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
            }
            // Round 3 offers ten songs: numerPiosenki is 251 + random1 for 0..9; for example
            // random1 = 3 gives 254. Larger values keep the previous song.
            if (random1 == 0)
            {
                numerPiosenki = 251;
                odpowiedzPoprawna = "Na pewno";
            }
            else if (random1 == 1)
            {
                numerPiosenki = 252;
                odpowiedzPoprawna = "Może będzie lepiej";
            }
            else if (random1 == 2)
            {
                numerPiosenki = 253;
                odpowiedzPoprawna = "Ale to już było";
            }
            else if (random1 == 3)
            {
                numerPiosenki = 254;
                odpowiedzPoprawna = "Atom miłości";
            }
            else if (random1 == 4)
            {
                numerPiosenki = 255;
                odpowiedzPoprawna = "Autobiografia";
            }
            else if (random1 == 5)
            {
                numerPiosenki = 256;
                odpowiedzPoprawna = "Autostop";
            }
            else if (random1 == 6)
            {
                numerPiosenki = 257;
                odpowiedzPoprawna = "Barcelona";
            }
            else if (random1 == 7)
            {
                numerPiosenki = 258;
                odpowiedzPoprawna = "Bałkanica";
            }
            else if (random1 == 8)
            {
                numerPiosenki = 259;
                odpowiedzPoprawna = "Biegnij przed siebie";
            }
            else if (random1 == 9)
            {
                numerPiosenki = 260;
                odpowiedzPoprawna = "Blank Space";
            }

        }
        // Shared tail for every value of numerRundy: Instrukcja is set to the chosen Wykonawcy
        // text and all four Wiem buttons are enabled.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        // The countdown object is shown for each disc click.
        OdliczanieGameObject.SetActive(true);
        // Only this disc's button is disabled; the second disc stays clickable.
        DyskaAButton.enabled = false;
    }

    /// <summary>
    /// Same flow as FirstCategoryClicked for the second disc, using wykonawca 1, random2,
    /// DyskBImage and DyskaBButton.
    /// </summary>
    public void SecondCategoryClicked()
    {
        AudioSource.PlayOneShot(ClickedSound);
        DyskBImage.sprite = dyskietka;
        if (numerRundy == 1)
        {
            StartCoroutine("MoneyForTime");
            // wykonawca 1 selects the second Wykonawcy entry.
            wykonawca = 1;
            partOfRound += 1;
            goUp = true;
            // Cleared before WhichBotAnswer for the same reason as with the first disc.
            BotOdpowiada = false;
            // Both bots banned means no bot will start, so the players' timer begins here.
            if (botBBan && botABan)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 1 maps random2 0..20 to song numbers from 150 to 170; for example random2 = 5
            // gives 155. Values outside 0..20 keep the previous song.
            if (random2 == 0)
            {
                numerPiosenki = 150;
                odpowiedzPoprawna = "Twoje Radio";
            }
            else if (random2 == 1)
            {
                numerPiosenki = 151;
                odpowiedzPoprawna = "Never go away";
            }
            else if (random2 == 2)
            {
                numerPiosenki = 152;
                odpowiedzPoprawna = "Havana";
            }
            else if (random2 == 3)
            {
                numerPiosenki = 153;
                odpowiedzPoprawna = "Zabiorę nas";
            }
            else if (random2 == 4)
            {
                numerPiosenki = 154;
                odpowiedzPoprawna = "Łowcy Gwiazd";
            }
            else if (random2 == 5)
            {
                numerPiosenki = 155;
                odpowiedzPoprawna = "Paradise";
            }
            else if (random2 == 6)
            {
                numerPiosenki = 156;
                odpowiedzPoprawna = "Zaklęty krąg";
            }
            else if (random2 == 7)
            {
                numerPiosenki = 157;
                odpowiedzPoprawna = "Czarny Alibaba";
            }
            else if (random2 == 8)
            {
                numerPiosenki = 158;
                odpowiedzPoprawna = "Dziwny jest ten świat";
            }
            else if (random2 == 9)
            {
                numerPiosenki = 159;
                odpowiedzPoprawna = "Pod papugami";
            }
            else if (random2 == 10)
            {
                numerPiosenki = 160;
                odpowiedzPoprawna = "Sen o warszawie";
            }
            else if (random2 == 11)
            {
                numerPiosenki = 161;
                odpowiedzPoprawna = "Pastempomat";
            }
            else if (random2 == 12)
            {
                numerPiosenki = 162;
                odpowiedzPoprawna = "Trójkąty i kwadraty";
            }
            else if (random2 == 13)
            {
                numerPiosenki = 162;
                odpowiedzPoprawna = "Trójkąty i kwadraty";
            }
            else if (random2 == 14)
            {
                numerPiosenki = 164;
                odpowiedzPoprawna = "Nie daj się";
            }
            else if (random2 == 15)
            {
                numerPiosenki = 164;
                odpowiedzPoprawna = "Nie daj się";
            }
            else if (random2 == 16)
            {
                numerPiosenki = 166;
                odpowiedzPoprawna = "Iść w stronę słońca";
            }
            else if (random2 == 17)
            {
                numerPiosenki = 167;
                odpowiedzPoprawna = "List do M.";
            }
            else if (random2 == 18)
            {
                numerPiosenki = 168;
                odpowiedzPoprawna = "Kolorowy wiatr";
            }
            else if (random2 == 19)
            {
                numerPiosenki = 169;
                odpowiedzPoprawna = "To nie ja";
            }
            else if (random2 == 20)
            {
                numerPiosenki = 170;
                odpowiedzPoprawna = "Może będzie lepiej";
            }
            // Raised before WhichBotAnswer, as with the first disc.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            StartCoroutine("MoneyForTime");
            wykonawca = 1;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;
            if (botBBan && botABan)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 uses 21 + random2; for example random2 = 19 gives 40.
            if (random2 == 0)
            {
                numerPiosenki = 21;
                odpowiedzPoprawna = "Po drugiej stronie chmur";
            }
            else if (random2 == 1)
            {
                numerPiosenki = 22;
                odpowiedzPoprawna = "Wierzę w lepszy świat";
            }
            else if (random2 == 2)
            {
                numerPiosenki = 23;
                odpowiedzPoprawna = "Za szkłem";
            }
            else if (random2 == 3)
            {
                numerPiosenki = 24;
                odpowiedzPoprawna = "Czerwone Korale";
            }
            else if (random2 == 4)
            {
                numerPiosenki = 25;
                odpowiedzPoprawna = "Gdzie ten, który powie mi";
            }
            else if (random2 == 5)
            {
                numerPiosenki = 26;
                odpowiedzPoprawna = "The Lazy Song";
            }
            else if (random2 == 6)
            {
                numerPiosenki = 27;
                odpowiedzPoprawna = "Bal wszystkich świętych";
            }
            else if (random2 == 7)
            {
                numerPiosenki = 28;
                odpowiedzPoprawna = "Takie Tango";
            }
            else if (random2 == 8)
            {
                numerPiosenki = 29;
                odpowiedzPoprawna = "Jolka Jolka";
            }
            else if (random2 == 9)
            {
                numerPiosenki = 30;
                odpowiedzPoprawna = "Byle było tak";
            }
            else if (random2 == 10)
            {
                numerPiosenki = 31;
                odpowiedzPoprawna = "Feels";
            }
            else if (random2 == 11)
            {
                numerPiosenki = 32;
                odpowiedzPoprawna = "Havana";
            }
            else if (random2 == 12)
            {
                numerPiosenki = 33;
                odpowiedzPoprawna = "Can't Stop The Feeling";
            }
            else if (random2 == 13)
            {
                numerPiosenki = 34;
                odpowiedzPoprawna = "Kocham wolność";
            }
            else if (random2 == 14)
            {
                numerPiosenki = 35;
                odpowiedzPoprawna = "Symphony";
            }
            else if (random2 == 15)
            {
                numerPiosenki = 36;
                odpowiedzPoprawna = "Hymn For The Weekend";
            }
            else if (random2 == 16)
            {
                numerPiosenki = 37;
                odpowiedzPoprawna = "Paradise";
            }
            else if (random2 == 17)
            {
                numerPiosenki = 38;
                odpowiedzPoprawna = "Titanium";
            }
            else if (random2 == 18)
            {
                numerPiosenki = 39;
                odpowiedzPoprawna = "Sen o Victorii";
            }
            else if (random2 == 19)
            {
                numerPiosenki = 40;
                odpowiedzPoprawna = "Wehikuł czasu";
            }
            else if (random2 == 20)
            {
                numerPiosenki = 41;
                odpowiedzPoprawna = "Galway Girl";
            }
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 restores the second Wykonawcy text from wykonawcyRunda1 before the tail
            // shows it.
            Wykonawcy[1].text = wykonawcyRunda1;
            wykonawca = 1;
            StartCoroutine("goDownSlow");
            // Two-player lighting matches the first disc: playerFirst true lights C, false lights
            // A.
            if (dwaGracze)
            {
                if (playerFirst == true)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybór dla prawego gracza";
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                }
                else if (playerFirst == false)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybór dla lewego gracza";
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
            }
            else if(!dwaGracze)
            {
                // In single-player mode the lighting is the mirror of the first disc: playerFirst
                // false lights C and A, true lights B.
                if (playerFirst == false)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybierz piosenkę dla przeciwnika";
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
                else if (playerFirst == true)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybierz piosenkę dla siebie";
                    StanowiskoGreenB.sprite = goodAnserw;
                    LedGreenB.sprite = goodAnserwLed;
                }
            }
            // random2 0 gives 261 and 1..9 give 263 + random2; for example random2 = 3 gives 266.
            if (random2 == 0)
            {
                numerPiosenki = 261;
                odpowiedzPoprawna = "Boso";
            }
            else if (random2 == 1)
            {
                numerPiosenki = 264;
                odpowiedzPoprawna = "Chcemy byc soba";
            }
            else if (random2 == 2)
            {
                numerPiosenki = 265;
                odpowiedzPoprawna = "Byłaś dla mnie wszystkim";
            }
            else if (random2 == 3)
            {
                numerPiosenki = 266;
                odpowiedzPoprawna = "Chandelier";
            }
            else if (random2 == 4)
            {
                numerPiosenki = 267;
                odpowiedzPoprawna = "Chodź, pomaluj mój świat";
            }
            else if (random2 == 5)
            {
                numerPiosenki = 268;
                odpowiedzPoprawna = "Pod Wiatr";
            }
            else if (random2 == 6)
            {
                numerPiosenki = 269;
                odpowiedzPoprawna = "Closer";
            }
            else if (random2 == 7)
            {
                numerPiosenki = 270;
                odpowiedzPoprawna = "Cykady na cykladach";
            }
            else if (random2 == 8)
            {
                numerPiosenki = 271;
                odpowiedzPoprawna = "Czy ten Pan i Pani?";
            }
            else if (random2 == 9)
            {
                numerPiosenki = 272;
                odpowiedzPoprawna = "Dach";
            }

        }
        // As with the first disc, the chosen Wykonawcy text is shown, all Wiem buttons are enabled
        // and the countdown appears.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        OdliczanieGameObject.SetActive(true);
        // Only the second disc's button is disabled.
        DyskaBButton.enabled = false;
    }
}
