/*
 * Handles choosing the sixth category in a song-guessing game and runs the timed phases that
 * follow. SixthCategoryClicked reads numerRundy and random6 to pick a song number (numerPiosenki)
 * and the expected answer (odpowiedzPoprawna), then starts coroutines by string name. Rounds 1 and
 * 2 hand control to WhichBotAnswer and the MoneyForTime ticker. Round 3 goes through goDownSlow
 * and PlayerOdpowiadaTrzeciaRunda to the player, two-player or bot answer handlers. The
 * PlayerAnswerTime* coroutines are 20-second time-outs that mark a station red and move the game
 * on; in round 4 they end the game, add the winnings to fortuna and store it in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour {

    /// <summary>
    /// Plays the click sound, swaps the disk icon, then sets up the round named by numerRundy;
    /// rounds 1 to 3 each set wykonawca to 5. If random6 matches no entry in the table for the
    /// current round, numerPiosenki and odpowiedzPoprawna keep their previous values. If numerRundy
    /// is not 1, 2 or 3, only the shared steps at the end run.
    /// </summary>
    public void SixthCategoryClicked()
    {
        AudioSource.PlayOneShot(ClickedSound);
        DyskFImage.sprite = dyskietka;
        if (numerRundy == 1)
        {
            // MoneyForTime waits 1.5 s before it first checks clickedButton and botCzasMoney, so
            // the flags set just below are in place before its loop starts.
            StartCoroutine("MoneyForTime");
            wykonawca = 5;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;
            // TimeAfterBot starts only when both bots are already banned.
            if (botBBan == true && botABan == true)
            {
                // It is started by string name so that StopCoroutine("TimeAfterBot") in the
                // answer-time coroutines can stop it.
                StartCoroutine("TimeAfterBot");
            }
            // The ifs are independent, but at most one can match a given random6, so this works as
            // a lookup. For example, random6 == 4 gives numerPiosenki 238 with the answer
            // "Warszawa".
            if (random6 == 0)
            {
                numerPiosenki = 234;
                odpowiedzPoprawna = "Chandelier";
            }
            if (random6 == 1)
            {
                numerPiosenki = 235;
                odpowiedzPoprawna = "Otwieram wino";
            }
            if (random6 == 2)
            {
                numerPiosenki = 236;
                odpowiedzPoprawna = "100";
            }
            if (random6 == 3)
            {
                numerPiosenki = 236;
                odpowiedzPoprawna = "100";
            }
            if (random6 == 4)
            {
                numerPiosenki = 238;
                odpowiedzPoprawna = "Warszawa";
            }
            if (random6 == 5)
            {
                numerPiosenki = 239;
                odpowiedzPoprawna = "Sens";
            }
            if (random6 == 6)
            {
                numerPiosenki = 240;
                odpowiedzPoprawna = "Możesz wszystko";
            }
            if (random6 == 7)
            {
                numerPiosenki = 241;
                odpowiedzPoprawna = "Shake it off";
            }
            if (random6 == 8)
            {
                numerPiosenki = 242;
                odpowiedzPoprawna = "Piosenka księżycowa";
            }
            if (random6 == 9)
            {
                numerPiosenki = 243;
                odpowiedzPoprawna = "Ktoś nowy";
            }
            if (random6 == 10)
            {
                numerPiosenki = 244;
                odpowiedzPoprawna = "Hi Fi Superstar";
            }
            if (random6 == 11)
            {
                numerPiosenki = 245;
                odpowiedzPoprawna = "Bohema";
            }
            if (random6 == 12)
            {
                numerPiosenki = 246;
                odpowiedzPoprawna = "Love story";
            }
            if (random6 == 13)
            {
                numerPiosenki = 247;
                odpowiedzPoprawna = "Przez dziewczyny";
            }
            if (random6 == 14)
            {
                numerPiosenki = 248;
                odpowiedzPoprawna = "Urke";
            }
            if (random6 == 15)
            {
                numerPiosenki = 249;
                odpowiedzPoprawna = "Galop";
            }
            if (random6 == 16)
            {
                numerPiosenki = 250;
                odpowiedzPoprawna = "Pójdę Boso";
            }
            if (random6 == 17)
            {
                numerPiosenki = 123;
                odpowiedzPoprawna = "Możesz Wszystko";
            }
            if (random6 == 18)
            {
                numerPiosenki = 124;
                odpowiedzPoprawna = "Shake It Off";
            }
            if (random6 == 19)
            {
                numerPiosenki = 126;
                odpowiedzPoprawna = "Baśka";
            }
            if (random6 == 20)
            {
                numerPiosenki = 127;
                odpowiedzPoprawna = "See You Again";
            }
            // Here the song is not started directly; playSong is set just before WhichBotAnswer
            // runs.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            // Same setup as round 1, but in round 2 MoneyForTime counts the prize down instead of
            // up.
            StartCoroutine("MoneyForTime");
            wykonawca = 5;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;
            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 table: the same kind of lookup from random6 (0–20) to a song number and
            // answer text.
            if (random6 == 0)
            {
                numerPiosenki = 107;
                odpowiedzPoprawna = "Psalm Dla Ciebie";
            }
            if (random6 == 1)
            {
                numerPiosenki = 107;
                odpowiedzPoprawna = "Psalm Dla Ciebie";
            }
            if (random6 == 2)
            {
                numerPiosenki = 108;
                odpowiedzPoprawna = "Pomarańcza";
            }
            if (random6 == 3)
            {
                numerPiosenki = 109;
                odpowiedzPoprawna = "Byłaś Dla Mnie Wszystkim";
            }
            if (random6 == 4)
            {
                numerPiosenki = 110;
                odpowiedzPoprawna = "Okrutna, Zła i Podła";
            }
            if (random6 == 5)
            {
                numerPiosenki = 111;
                odpowiedzPoprawna = "Kawałek do Tańca";
            }
            if (random6 == 6)
            {
                numerPiosenki = 112;
                odpowiedzPoprawna = "Gamgnam Style";
            }
            if (random6 == 7)
            {
                numerPiosenki = 113;
                odpowiedzPoprawna = "Human";
            }
            if (random6 == 8)
            {
                numerPiosenki = 114;
                odpowiedzPoprawna = "Diamonds";
            }
            if (random6 == 9)
            {
                numerPiosenki = 115;
                odpowiedzPoprawna = "Na jednej z dzikich plaż";
            }
            if (random6 == 10)
            {
                numerPiosenki = 116;
                odpowiedzPoprawna = "Motyle i Ćmy";
            }
            if (random6 == 11)
            {
                numerPiosenki = 117;
                odpowiedzPoprawna = "Treat You Better";
            }
            if (random6 == 12)
            {
                numerPiosenki = 118;
                odpowiedzPoprawna = "Małe Rzeczy";
            }
            if (random6 == 13)
            {
                numerPiosenki = 119;
                odpowiedzPoprawna = "Pożyczny";
            }
            if (random6 == 14)
            {
                numerPiosenki = 120;
                odpowiedzPoprawna = "Sen o Przyszłości";
            }
            if (random6 == 15)
            {
                numerPiosenki = 121;
                odpowiedzPoprawna = "Tamta Dziewczyna";
            }
            if (random6 == 16)
            {
                numerPiosenki = 122;
                odpowiedzPoprawna = "Miłość w Zakopanem";
            }
            if (random6 == 17)
            {
                numerPiosenki = 123;
                odpowiedzPoprawna = "Możesz Wszystko";
            }
            if (random6 == 18)
            {
                numerPiosenki = 124;
                odpowiedzPoprawna = "Shake It Off";
            }
            if (random6 == 19)
            {
                numerPiosenki = 126;
                odpowiedzPoprawna = "Baśka";
            }
            if (random6 == 20)
            {
                numerPiosenki = 127;
                odpowiedzPoprawna = "See You Again";
            }
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 does not start MoneyForTime or call WhichBotAnswer. It fills Wykonawcy[5]
            // from wykonawcyRunda5, and goDownSlow plays the song after a delay and starts the
            // answer countdown.
            Wykonawcy[5].text = wykonawcyRunda5;
            wykonawca = 5;
            StartCoroutine("goDownSlow");
            // playerFirst decides whose turn this is and which station lights green. With two
            // players, true lights C and false lights A.
            if (dwaGracze == true)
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
            else if (dwaGracze == false)
            {
                // With one player, false (the bot's turn) lights both A and C, and true (the
                // player's turn) lights only B.
                if(playerFirst == false)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybierz piosenkę dla przeciwnika";
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
                else if(playerFirst == true)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybierz piosenkę dla siebie";
                    StanowiskoGreenB.sprite = goodAnserw;
                    LedGreenB.sprite = goodAnserwLed;
                }
            }
            // Round 3 table covers only random6 values 0–8.
            if (random6 == 0)
            {
                numerPiosenki = 303;
                odpowiedzPoprawna = "Thinking Out Loud";
            }
            if (random6 == 1)
            {
                numerPiosenki = 304;
                odpowiedzPoprawna = "Perfect";
            }
            if (random6 == 2)
            {
                numerPiosenki = 305;
                odpowiedzPoprawna = "Photograph";
            }
            if (random6 == 3)
            {
                numerPiosenki = 307;
                odpowiedzPoprawna = "Wasted";
            }
            if (random6 == 4)
            {
                numerPiosenki = 308;
                odpowiedzPoprawna = "Porady Na Zdrady";
            }
            if (random6 == 5)
            {
                numerPiosenki = 310;
                odpowiedzPoprawna = "Prawy do lewego";
            }
            if (random6 == 6)
            {
                numerPiosenki = 309;
                odpowiedzPoprawna = "Powietrze";
            }
            if (random6 == 7)
            {
                numerPiosenki = 311;
                odpowiedzPoprawna = "Przeżyj to sam";
            }
            if (random6 == 8)
            {
                numerPiosenki = 312;
                odpowiedzPoprawna = "Radio hello";
            }
        }
        // Overwrites any instruction text set above in the same call. In rounds 1–3 wykonawca is 5
        // here, so Wykonawcy[5] is shown.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        // Opens the answer controls and shows the countdown. The category button is disabled so
        // this handler cannot run a second time for the same pick.
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        OdliczanieGameObject.SetActive(true);
        DyskaFButton.enabled = false;
    }

    /// <summary>
    /// Gives a 2-second pause before the round 3 song starts. It then increments partOfRound and
    /// sets goUp, which round 3 skips in SixthCategoryClicked, and starts a 10-second listening
    /// countdown.
    /// </summary>
    IEnumerator goDownSlow()
    {
        yield return new WaitForSeconds(2);
        wykonawca = 5;
        PlaySong(numerPiosenki);
        partOfRound += 1;
        goUp = true;
        StartCoroutine(PlayerOdpowiadaTrzeciaRunda(10));
    }

    /// <summary>
    /// Counts ileCzasu down on OdliczanieE2, hides the counter, stops the music, then passes the
    /// turn on. With one player: true goes to PlayerTrzeciaRundaOdpowiada and false to
    /// BotTrzeciaRundaOdpowiada. With two players: true passes gracz 1 and false passes gracz 2 to
    /// PlayerTrzeciaRundaOdpowiadaDouble.
    /// </summary>
    IEnumerator PlayerOdpowiadaTrzeciaRunda(int ileCzasu)
    {
        Odliczanie2GameObject.SetActive(true);
        // Stops at 1, so ileCzasu 10 shows 10 down to 1 over 10 seconds. A value of 0 or less
        // shows nothing and moves on at once.
        for (int i = ileCzasu; i >= 1; i--)
        {
            OdliczanieE2.text = i.ToString();
            yield return new WaitForSeconds(1);
        }
        
        OdliczanieE2.text = string.Empty;
        Odliczanie2GameObject.SetActive(false);
        // Stops the song before the answer phase so it does not keep playing over the input.
        AudioSource.Stop();
        if (dwaGracze == false)
        {
            if(playerFirst == true)
            {
                PlayerTrzeciaRundaOdpowiada();
            }
            else if(playerFirst == false)
            {
                BotTrzeciaRundaOdpowiada();
            }
        }
        else if(dwaGracze == true)
        {
            Debug.Log("teradz");
            if(playerFirst == true)
            {
                PlayerTrzeciaRundaOdpowiadaDouble(1);
            }
            else if(playerFirst == false)
            {
                PlayerTrzeciaRundaOdpowiadaDouble(2);
            }
        }
    }
    /// <summary>
    /// Locks the Wiem buttons, starts the 20-second PlayerAnswerTime2 time-out and swaps the
    /// instruction panel for the name input. Setting playerFirst to false makes the next
    /// PlayerOdpowiadaTrzeciaRunda go to the bot.
    /// </summary>
    void PlayerTrzeciaRundaOdpowiada()
    {
        WiemButton.enabled = false;
        WiemButtonImage.sprite = wimeButtonRed;
        Wiem2ButtonImage.sprite = wimeButtonRed;
        StartCoroutine("PlayerAnswerTime2");
        InstrukcjaGameObject.SetActive(false);
        WpiszNazwe.SetActive(true);
        playerFirst = false;
    }

    /// <summary>
    /// Both branches do the same work except for playerFirst. Gracz 1 sets it false and gracz 2
    /// sets it true, so the two players take turns. The string form of StartCoroutine passes gracz
    /// as its single argument.
    /// </summary>
    void PlayerTrzeciaRundaOdpowiadaDouble(int gracz)
    {
        if (gracz == 1)
        {
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            StartCoroutine("PlayerAnswerTime2Double", gracz);
            InstrukcjaGameObject.SetActive(false);
            WpiszNazwe.SetActive(true);
            playerFirst = false;
        }
        else if (gracz == 2)
        {
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            StartCoroutine("PlayerAnswerTime2Double", gracz);
            InstrukcjaGameObject.SetActive(false);
            WpiszNazwe.SetActive(true);
            playerFirst = true;
        }
    }

    /// <summary>
    /// Shows a per-second countdown from ileCzasu to 0 inclusive, so 20 gives 21 values over 21
    /// seconds. Outside rounds 3 and 4 with two players, which 1 writes Odliczanie, which 2 writes
    /// OdliczanieYY, and any other value (such as 9) writes no label. With one player it writes
    /// Odliczanie. Round 3 writes both Odliczanie and Odliczanie2.
    /// </summary>
    IEnumerator Czasomierz(int ileCzasu, int which)
    {       
        if(numerRundy != 4)
        {
            
            if(numerRundy != 3)
            {
                for (int i = ileCzasu; i >= 0; i--)
                {
                    if(dwaGracze == true)
                    {
                        if(which == 1)
                        {
                            Odliczanie.text = i.ToString();
                        }
                        else if(which == 2)
                        {
                            OdliczanieYY.text = i.ToString();
                        }
                    }
                    else if(dwaGracze == false)
                    {
                        Odliczanie.text = i.ToString();
                    }
                    yield return new WaitForSeconds(1);
                }
            }
            else if(numerRundy == 3)
            {
                for (int i = ileCzasu; i >= 0; i--)
                {
                    Odliczanie.text = i.ToString();
                    Odliczanie2.text = i.ToString();
                    yield return new WaitForSeconds(1);
                }
            }

           
        }
        else if(numerRundy == 4)
        {
            // Round 4 ignores ileCzasu and counts from 20, checking the label before each write.
            // It writes 20 down to 0, one per second, then stops once "0" is shown. If Odliczanie2
            // already reads "0", the loop never runs.
            for (int i = 20; Odliczanie2.text != "0"; i--)
            {
                Odliczanie2.text = i.ToString();
                 yield return new WaitForSeconds(1);
            }
        }

    }

    /// <summary>
    /// Counts down on OdliczanieE1 to 1 and then clears the label. Unlike
    /// PlayerOdpowiadaTrzeciaRunda, it leaves the countdown object active.
    /// </summary>
    IEnumerator CzasomierzE(int ileCzasu)
    {
        OdliczanieGameObject.SetActive(true);
        for (int i = ileCzasu; i >= 1; i--)
        {
            OdliczanieE1.text = i.ToString();
            yield return new WaitForSeconds(1);
        }
        OdliczanieE1.text = string.Empty;
    }

    /// <summary>
    /// Every 1.5 s, changes the time bonus by 10 until a button is clicked or botCzasMoney is set.
    /// The check comes before each step, so round 1 stops at 200 (190 passes, then becomes 200) and
    /// round 2 stops at 100 (110 passes, then becomes 100). In other rounds it ends at once.
    /// </summary>
    IEnumerator MoneyForTime()
    {
        if(numerRundy == 1)
        {
            yield return new WaitForSeconds(1.5f);
            while (!clickedButton && moneyForTimeInt <= 190 && !botCzasMoney)
            {
                moneyForTimeInt += 10;
                MoneyForTimeText.text = moneyForTimeInt.ToString();
                yield return new WaitForSeconds(1.5f);
            }
        }
        else if(numerRundy == 2)
        {
            yield return new WaitForSeconds(1.5f);
            while (!clickedButton && moneyForTimeInt >= 110 && !botCzasMoney)
            {
                moneyForTimeInt -= 10;
                MoneyForTimeText.text = moneyForTimeInt.ToString();
                yield return new WaitForSeconds(1.5f);
            }
        }
    }

    /// <summary>
    /// Runs alongside the 20-second time-outs, so both Wiem buttons reopen 10 s into the countdown.
    /// ButtonEnabled2 reopens only the second button, after 5 s.
    /// </summary>
    IEnumerator ButtonEnabled()
    {
        yield return new WaitForSeconds(10);
        WiemButton.enabled = true;
        WiemButtonImage.sprite = wiemButtonNorml;
        Wiem2Button.enabled = true;
        Wiem2ButtonImage.sprite = wiemButtonNorml;
    }

    IEnumerator ButtonEnabled2()
    {
        yield return new WaitForSeconds(5);
        Wiem2Button.enabled = true;
        Wiem2ButtonImage.sprite = wiemButtonNorml;
    }

    /// <summary>
    /// Time-out for a two-player answer. Gracz 1, 2 and 3 stand for stations A, B and C. Unless the
    /// coroutine is stopped from outside, the time-out steps run after 20 s.
    /// </summary>
    IEnumerator PlayerAnswerTimeDouble(int gracz)
    {

        if (numerRundy != 4)
        {
            Debug.Log("Change");
            // Swaps whichCzasomierz between 1 and 2 so that Czasomierz writes the other player's
            // label. Any other value is left as it is, and then Czasomierz updates no label in
            // two-player mode.
            if (whichCzasomierz == 2)
            {
                whichCzasomierz = 1;
            }
            else if (whichCzasomierz == 1)
            {
                whichCzasomierz = 2;
            }
            Debug.Log("Acybenia");
            // The stored bot coroutine is stopped only when a handle exists; TimeAfterBot is
            // stopped by name.
            if (BotKorutyna != null)
                StopCoroutine(BotKorutyna);
            StopCoroutine("TimeAfterBot");
            StartCoroutine(Czasomierz(20, whichCzasomierz));
            StartCoroutine("ButtonEnabled");
            yield return new WaitForSeconds(20);
            koniecCzasu = true;
            // Replays the song while either bot can still answer; otherwise stops the audio.
            if (botABan == false || botBBan == false)
            {
                PlaySong(numerPiosenki);
            }
            else
                AudioSource.Stop();
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);
            AudioSource.PlayOneShot(Reakcja[1]);
            Instrukcja.text = "Koniec czasu";
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2Button.enabled = false;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            playerGood = false;
            Instrukcja.color = Color.red;
            if (gracz == 1)
            {
                Debug.Log("a");
                StanowiskoGreenA.sprite = badAnserw;
                LedGreenA.sprite = badAnserwLed;
            }
            if (gracz == 2)
            {
                Debug.Log("b");
                StanowiskoGreenB.sprite = badAnserw;
                LedGreenB.sprite = badAnserwLed;
            }
            if (gracz == 3)
            {
                Debug.Log("c");
                StanowiskoGreenC.sprite = badAnserw;
                LedGreenC.sprite = badAnserwLed;
            }
            yield return new WaitForSeconds(1.5f);
            Instrukcja.color = Color.white;
            // Shows the performer text while either player can still answer; otherwise shows the
            // waiting message.
            if (playerA1Ban == false || playerB1Ban == false)
            {
                Instrukcja.text = Wykonawcy[wykonawca].text;
            }
            else
                Instrukcja.text = "Czeanie na odpowiedź przeciwnika";
            // Gracz 1 bans A and hands the button to B if B is not banned; gracz 3 does the
            // reverse. Gracz 2 only disables WiemB and sets no ban flag.
            if (gracz == 1)
            {
                WiemA.enabled = false;
                playerA1Ban = true;
                if(playerB1Ban == false)
                {
                    WiemB.enabled = true;
                }
            }
            if (gracz == 2)
            {
                WiemB.enabled = false;
            }
            if (gracz == 3)
            {
                WiemC.enabled = false;
                playerB1Ban = true;
                if(playerA1Ban == false)
                {
                    WiemA.enabled = true;
                }

            }

            // clickedButton is cleared before MoneyForTime restarts, because its loop exits at
            // once while clickedButton is true.
            Wiem2B.enabled = false;
            clickedButton = false;
            StartCoroutine("MoneyForTime");

            BotOdpowiada = false;
            // A bot answers next if botC1Ban is false and letDo is set. Otherwise the game moves
            // to the next question if either player is still unbanned. If neither holds, nothing
            // is started.
            if (botC1Ban == false && letDo == true)
            {
                WhichBotAnswer();
            }
           else if (playerB1Ban == false || playerA1Ban == false)
            {
                StartCoroutine("NextQuestion");
            }
           
        }
        else if (numerRundy == 4)
        {
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2Button.enabled = false;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            Debug.Log("Acybenia");
            StartCoroutine(Czasomierz(20, 9));
            StartCoroutine("ButtonEnabled2");
            yield return new WaitForSeconds(20);
            WpiszNazwe2.SetActive(false);
            Instrukcja2GameObject.SetActive(true);
            koniecCzasu = true;
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);
            AudioSource.PlayOneShot(Reakcja[1]);
            Instrukcja2.text = "Koniec czasu";
            playerGood = false;
            Instrukcja2.color = Color.red;
            StanowiskoGreenB.sprite = badAnserw;
            LedGreenB.sprite = badAnserwLed;
            yield return new WaitForSeconds(1.5f);
            Instrukcja2.color = Color.red;
            Instrukcja2.text = odpowiedzPoprawna;
            yield return new WaitForSeconds(1.5f);
            Instrukcja2.text = "Koniec czasu";
            yield return new WaitForSeconds(1.5f);
            Wiem2BGameObject.SetActive(true);
            Wiem2B.enabled = false;
            Bok.SetActive(true);
            PersonA.SetActive(false);
            PersonC.SetActive(false);
            PersonB.SetActive(false);
            StanowiskoB.SetActive(false);
            StanowiskoA.SetActive(false);
            StanowiskoC.SetActive(false);
            Reflektor.SetActive(false);
            TablicaGameObject.SetActive(false);
            Debug.Log("ASDASASDD");
            Instrukcja2.text = "Odpadasz z gry";
            WygranaCzyNie.text = "Przegrales";
            // The payout is a base score plus finalCoins plus a round-three score. For example,
            // one player with rundaTrzeciaDouble false, punktyB 500, finalCoins 300 and
            // punktyPlayerRundaTrzecia 200 gives 1000. In the other cases the base is the larger
            // of punktyA and punktyC, with ties going to A.
            if (dwaGracze == false)
            {
                if (rundaTrzeciaDouble == false)
                {
                    sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
                }
                else if (rundaTrzeciaDouble == true)
                {
                    if (punktyA > punktyC || punktyA == punktyC)
                    {
                        sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia;
                    }
                    else if (punktyC > punktyA)
                    {
                        sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia;
                    }
                }
            }
            else if (dwaGracze == true)
            {
                // With two players, the round-three score comes from whichever of A1 or B1 matches
                // the chosen base.
                if(punktyA > punktyC || punktyA == punktyC)
                {
                    sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
                }
                else if(punktyC > punktyA)
                {
                    sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
                }
            }
            // Adds the payout to the running total and stores it under the "Fortuna" key. The
            // result screen shows the stored nick as the name.
            fortuna += sumaPieniendzy;
            PlayerPrefs.SetInt("Fortuna", fortuna);
            KtoWygral.text = PlayerPrefs.GetString("nick");
            IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";
            Reflektor.SetActive(true);
            WinGame.SetActive(true);
            AudioSource.PlayOneShot(WinOrLose[1]);
            Reflektor.SetActive(true);
            WinGame.SetActive(true);
            Bok.SetActive(false);
        }

    }

    /// <summary>
    /// Single-player version of PlayerAnswerTimeDouble that always uses station B and sets
    /// playerBan. Round 4 here matches the round 4 branch there step for step.
    /// </summary>
    IEnumerator PlayerAnswerTime()
    {
        if(numerRundy != 4)
        {

            Debug.Log("Acybenia");
            if (BotKorutyna != null)
                StopCoroutine(BotKorutyna);
            StopCoroutine("TimeAfterBot");
            StartCoroutine(Czasomierz(20, 9));
            StartCoroutine("ButtonEnabled");
            yield return new WaitForSeconds(20);
            koniecCzasu = true;
            if (botABan == false || botBBan == false)
            {
                PlaySong(numerPiosenki);
            }
            else
                AudioSource.Stop();
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);
            AudioSource.PlayOneShot(Reakcja[1]);
            Instrukcja.text = "Koniec czasu";
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2Button.enabled = false;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            playerGood = false;
            Instrukcja.color = Color.red;
            StanowiskoGreenB.sprite = badAnserw;
            LedGreenB.sprite = badAnserwLed;
            yield return new WaitForSeconds(1.5f);
            Instrukcja.color = Color.white;
            Instrukcja.text = "Czekanie na odpowiedzi graczy...";
            WiemB.enabled = false;
            Wiem2B.enabled = false;
            clickedButton = false;
            StartCoroutine("MoneyForTime");
            playerBan = true;
            BotOdpowiada = false;
            // Bots answer while one of them is unbanned and letDo is set. The game moves to the
            // next question only when the player and both bots are banned. If letDo is false and a
            // bot is unbanned, neither step runs.
            if ((botABan == false || botBBan == false) && letDo == true)
            {
                WhichBotAnswer();
            }
            else if (playerBan == true && botBBan == true && botABan == true)
            {
                StartCoroutine("NextQuestion");
            }
        }
        else if(numerRundy == 4)
        {
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2Button.enabled = false;
            Wiem2ButtonImage.sprite = wimeButtonRed;
            Debug.Log("Acybenia");
            StartCoroutine(Czasomierz(20,9));
            StartCoroutine("ButtonEnabled2");
            yield return new WaitForSeconds(20);
            WpiszNazwe2.SetActive(false);
            Instrukcja2GameObject.SetActive(true);
            koniecCzasu = true;
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);
            AudioSource.PlayOneShot(Reakcja[1]);
            Instrukcja2.text = "Koniec czasu";
            playerGood = false;
            Instrukcja2.color = Color.red;
            StanowiskoGreenB.sprite = badAnserw;
            LedGreenB.sprite = badAnserwLed;
            yield return new WaitForSeconds(1.5f);
            Instrukcja2.color = Color.red;
            Instrukcja2.text = odpowiedzPoprawna;
            yield return new WaitForSeconds(1.5f);
            Instrukcja2.text = "Koniec czasu";
            yield return new WaitForSeconds(1.5f);
            Wiem2BGameObject.SetActive(true);
            Wiem2B.enabled = false;
            Bok.SetActive(true);
            PersonA.SetActive(false);
            PersonC.SetActive(false);
            PersonB.SetActive(false);
            StanowiskoB.SetActive(false);
            StanowiskoA.SetActive(false);
            StanowiskoC.SetActive(false);
            Reflektor.SetActive(false);
            TablicaGameObject.SetActive(false);
            Debug.Log("ASDASASDD");
            Instrukcja2.text = "Odpadasz z gry";
            WygranaCzyNie.text = "Przegrales";
            // Same payout formula as in PlayerAnswerTimeDouble: a base score plus finalCoins plus
            // the round-three score, with ties between punktyA and punktyC going to A.
            if(dwaGracze == false)
            {
                if(rundaTrzeciaDouble == false)
                {
                    sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
                }
                else if (rundaTrzeciaDouble == true)
                {
                    if(punktyA > punktyC || punktyA == punktyC)
                    {
                        sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia;
                    }
                    else if(punktyC > punktyA)
                    {
                        sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia;
                    }
                }
            }
            else if(dwaGracze == true)
            {
                if (punktyA > punktyC || punktyA == punktyC)
                {
                    sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
                }
                else if (punktyC > punktyA)
                {
                    sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
                }
            }
            fortuna += sumaPieniendzy;
            PlayerPrefs.SetInt("Fortuna", fortuna);
            KtoWygral.text = PlayerPrefs.GetString("nick");
            IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";
            Reflektor.SetActive(true);
            WinGame.SetActive(true);
            AudioSource.PlayOneShot(WinOrLose[1]);
            Reflektor.SetActive(true);
            WinGame.SetActive(true);
            Bok.SetActive(false);
        }

    }
    /// <summary>
    /// Round 3 single-player time-out. It stops only TimeAfterBot, not BotKorutyna. After 20 s it
    /// gives the bot 200 points and sets PlayerTrzeciaRundaZle. It marks B red, or A when
    /// rundaTrzeciaDouble is set, then hands scoring to CheckPoints(true).
    /// </summary>
    IEnumerator PlayerAnswerTime2()
    {
        Debug.Log("Acybeniaaaaa");
        StopCoroutine("TimeAfterBot");
        StartCoroutine(Czasomierz(20, 9));
        StartCoroutine("ButtonEnabled");
        yield return new WaitForSeconds(20);
        punktyBotRundaTrzecia += 200;
        PlayerTrzeciaRundaZle = true;
        playerGood = false;
        WpiszNazwe.SetActive(false);
        InstrukcjaGameObject.SetActive(true);
        WiemB.enabled = false;
        Wiem2B.enabled = false;
        clickedButton = false;
        BotOdpowiada = false;
        if(rundaTrzeciaDouble == false)
        {
            Debug.Log("ccc");
            StanowiskoGreenB.sprite = badAnserw;
            LedGreenB.sprite = badAnserwLed;
        }
        else if(rundaTrzeciaDouble == true)
        {
            Debug.Log("aa");
            StanowiskoGreenA.sprite = badAnserw;
            LedGreenA.sprite = badAnserwLed;
        }
        StartCoroutine(CheckPoints(true));
    }

    /// <summary>
    /// Round 3 two-player time-out. After 20 s it adds 200 to the round-three score for gracz (1 to
    /// A1, 2 to B1). It marks station C red for gracz 1 and station A red for gracz 2, then calls
    /// CheckPointsDouble with the same gracz.
    /// </summary>
    IEnumerator PlayerAnswerTime2Double(int gracz)
    {
        Debug.Log("Acybeniaaaaa");
        StopCoroutine("TimeAfterBot");
        StartCoroutine(Czasomierz(20, 9));
        StartCoroutine("ButtonEnabled");
        yield return new WaitForSeconds(20);
        if(gracz == 1)
        {
            punktyPlayerA1RundaTrzecia += 200;
        }
        if (gracz == 2)
        {
            punktyPlayerB1RundaTrzecia += 200;
        }
        PlayerTrzeciaRundaZle = true;
        playerGood = false;
        WpiszNazwe.SetActive(false);
        InstrukcjaGameObject.SetActive(true);
        WiemB.enabled = false;
        Wiem2B.enabled = false;
        clickedButton = false;
        BotOdpowiada = false;
        if (gracz == 2)
        {
            StanowiskoGreenA.sprite = badAnserw;
            LedGreenA.sprite = badAnserwLed;
        }
        else if(gracz == 1)
        {
            StanowiskoGreenC.sprite = badAnserw;
            LedGreenC.sprite = badAnserwLed;
        }
        StartCoroutine(CheckPointsDouble(true, gracz));
    }

    /// <summary>
    /// Simulates the bot's round 3 answer. Random.Range(0, 100) gives 0–99, so values 31–99 (69 of
    /// 100) count as correct: 200 to the bot, then CheckPoints(true). Values 0–30 (31 of 100) count
    /// as wrong: 200 to the player, then CheckPoints(false).
    /// </summary>
    void BotTrzeciaRundaOdpowiada()
    {
        int szanse = Random.Range(0, 100);
        // Set first so that the next round 3 turn goes to the player.
        playerFirst = true;
        if(szanse > 30)
        {
            AudioSource.PlayOneShot(Reakcja[0]);
            punktyBotRundaTrzecia += 200;
            StartCoroutine(CheckPoints(true));
        }
        else if(szanse <= 30)
        {
            AudioSource.PlayOneShot(Reakcja[1]);
            punktyPlayerRundaTrzecia += 200;
            // Marks red the stations that SixthCategoryClicked lit for the bot's turn: A and C in
            // single mode, B when rundaTrzeciaDouble is set.
            if(rundaTrzeciaDouble == false)
            {
                StanowiskoGreenC.sprite = badAnserw;
                LedGreenC.sprite = badAnserwLed;
                StanowiskoGreenA.sprite = badAnserw;
                LedGreenA.sprite = badAnserwLed;
            }
            else if(rundaTrzeciaDouble == true)
            {
                StanowiskoGreenB.sprite = badAnserw;
                LedGreenB.sprite = badAnserwLed;
            }
            StartCoroutine(CheckPoints(false));
        }
    }


}
