/*
 * Runs, as a Unity coroutine, the step between turns and between rounds of the game. NextQuestion
 * branches on partOfRound. Any value other than 2 resets turn state, stops the timer and bot
 * coroutines, shows odpowiedzPoprawna, and ages the per-station bans. A value of 2 ends the round:
 * it clears every ban, increments numerRundy, re-enables the six Dyska buttons, and restarts
 * NextQuestion by name with partOfRound set to 0. At the end of round 2 in single-player mode, the
 * scores decide whether station B's game ends with a payout added to the PlayerPrefs "Fortuna"
 * value or continues to round 3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour
{
    /// <summary>
    /// Coroutine that reads and writes only shared fields. Later frames see its changes, and the
    /// two 1.5 s waits and one 2 s wait in the turn branch let other code run in between. It is
    /// started and stopped by its string name, so StopCoroutine("NextQuestion") can halt it. Its
    /// own restart relies on the same name.
    /// </summary>
    IEnumerator NextQuestion()
    {
        
        // Every partOfRound value except 2 takes this turn-reset branch. For example, 0 (which the
        // round-end branch sets before restarting) and 1 both land here.
        if (partOfRound != 2)
        {
            // These resets run on every call in this branch, even when nextRound is already true
            // and the reveal below is skipped.
            gracz = 9;
            badLetter = 0;
            WiemButton.enabled = false;
            WiemButtonImage.sprite = wimeButtonRed;
            Wiem2Button.enabled = false;
            Wiem2ButtonImage.sprite = wimeButtonRed;

            // Both flags are set true before the nextRound check, so a later turn starts with them
            // set whether or not the reveal runs.
            odpArunda = true;
            odpCrunda = true;

            // When nextRound is already true, nothing below runs and the coroutine ends after the
            // resets above. The reveal therefore happens once, until other code clears nextRound
            // again.
            if (nextRound == false)
            {
                if (dwaGracze == false)
                {
                    // Only one of the two answer-time coroutines is stopped, picked by dwaGracze.
                    // StopCoroutine with a string halts only coroutines that were started with
                    // StartCoroutine using that same string.
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze == true)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");
                }
               
                StopCoroutine("TimeAfterBot");
                StopCoroutine("MoneyForTime");
                // BotKorutyna is a Coroutine handle rather than a name, so it is stopped through
                // the handle. The null check skips the call when no bot coroutine has been stored.
                if (BotKorutyna != null)
                    StopCoroutine(BotKorutyna);
                StopCoroutine("Czasomierz");
                StopCoroutine("CzasomierzE");
                OdliczanieE1.text = "";
                botCzasMoney = false;
                playerGood = false;
                letDo = true;
                Aodpowiada = false;
                Bodpowiada = false;
                koniecCzasu = false;
                WiemA.enabled = false;
                WiemB.enabled = false;
                WiemC.enabled = false;
                Wiem2B.enabled = false;
                BotOdpowiada = false;

                WpisywanieDoPola.text = "";
                
                WpiszNazwe.SetActive(false);
                InstrukcjaGameObject.SetActive(true);

                // green picks the colour of the revealed answer: the Color32 green (0, 189, 17)
                // when set, otherwise red.
                if (green == true)
                {
                    Instrukcja.color = new Color32(0, 189, 17, 255);
                }
                else
                {
                    Instrukcja.color = Color.red;
                }
                
                Debug.Log("tut");
                // The same correct-answer string goes to both instruction labels, so they always
                // match after a reveal.
                Instrukcja.text = odpowiedzPoprawna;
                Instrukcja2.text = odpowiedzPoprawna;

                // green is cleared right after use, so the next reveal shows red unless something
                // sets green again before it.
                green = false;

                if (dwaGracze == false)
                {


                    // Single-player stations: botABan, playerBan and botBBan pair with counters
                    // playerABan, playerBBan and playerCBan, and with sprites A, B and C. Only
                    // unbanned stations get the normal sprites here; banned ones keep theirs until
                    // released below.
                    if (botABan == false)
                    {
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                    }
                    if (botBBan == false)
                    {
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                    }
                    if (playerBan == false)
                    {
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                    }

                    // Each banned station's counter goes up by one per reveal. A ban set before a
                    // reveal makes the counter 1 here; the next reveal makes it 2, and the check
                    // below then releases it. A ban therefore holds through one full reveal.
                    if (botABan == true)
                    {
                        playerABan++;
                    }
                    if (botBBan == true)
                    {
                        playerCBan++;
                    }
                    if (playerBan == true)
                    {
                        playerBBan++;
                    }

                    // The 1.5 s pause lets the coloured answer stay on screen before the money and
                    // ban state change.
                    yield return new WaitForSeconds(1.5f);
                    // The time-bonus value starts at 100 in round 1 and 200 in round 2. For any
                    // other numerRundy, moneyForTimeInt and its text keep their current values.
                    if (numerRundy == 1)
                    {
                        moneyForTimeInt = 100;
                        MoneyForTimeText.text = "100";
                    }
                    else if (numerRundy == 2)
                    {
                        moneyForTimeInt = 200;
                        MoneyForTimeText.text = "200";
                    }

                    // When all three stations are banned with equal counters, all three are
                    // released at once. For example, if all counters are 1, every station is freed
                    // now instead of waiting for a second reveal. This check runs before the
                    // per-station release at 2.
                    if (playerBan == true && botBBan == true && botABan == true
                        && playerABan == playerBBan && playerABan == playerCBan && playerCBan == playerBBan)
                    {
                        botABan = false;
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                        playerABan = 0;

                        botBBan = false;
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                        playerCBan = 0;

                        playerBan = false;
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                        playerBBan = 0;
                    }

                    // A counter of 2 frees that station, resets its sprites, and sets the counter
                    // back to 0. With unequal counters, for example A=2, B=1, C=1, only A is
                    // released this time.
                    if (playerABan == 2)
                    {
                        botABan = false;
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                        playerABan = 0;
                    }

                    if (playerCBan == 2)
                    {
                        botBBan = false;
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                        playerCBan = 0;
                    }
                    if (playerBBan == 2)
                    {
                        playerBan = false;
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                        playerBBan = 0;

                    }

                }
                else if (dwaGracze == true)
                {
                    // Two-player stations use their own flags: playerA1Ban, botC1Ban and
                    // playerB1Ban map to sprites A, B and C, with counters INTplayerA1Ban,
                    // INTbotC1Ban and INTplayerB1Ban. The single-player flags are left untouched
                    // in this branch.
                    if (playerA1Ban == false)
                    {
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                    }
                    if (playerB1Ban == false)
                    {
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                    }
                    if (botC1Ban == false)
                    {
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                    }

                    // Same ageing rule as single-player: each reveal adds one to the counter of
                    // every banned station.
                    if (playerA1Ban == true)
                    {
                        INTplayerA1Ban++;
                    }
                    if (playerB1Ban == true)
                    {
                        INTplayerB1Ban++;
                    }
                    if (botC1Ban == true)
                    {
                        INTbotC1Ban++;
                    }

                    yield return new WaitForSeconds(1.5f);
                    if (numerRundy == 1)
                    {
                        moneyForTimeInt = 100;
                        MoneyForTimeText.text = "100";
                    }
                    else if (numerRundy == 2)
                    {
                        moneyForTimeInt = 200;
                        MoneyForTimeText.text = "200";
                    }

                    // When all three two-player stations are banned with equal counters, all of
                    // them are released and zeroed together.
                    if (playerA1Ban == true && playerB1Ban == true && botC1Ban == true &&
                        INTplayerA1Ban == INTplayerB1Ban && INTplayerA1Ban == INTbotC1Ban && INTbotC1Ban == INTplayerB1Ban)
                    {
                        playerA1Ban = false;
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                        INTplayerA1Ban = 0;

                        playerB1Ban = false;
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                        INTplayerB1Ban = 0;

                        botC1Ban = false;
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                        INTbotC1Ban = 0;
                    }

                    // A two-player counter reaching 2 frees that station and resets its counter to
                    // 0, one station at a time.
                    if (INTplayerA1Ban == 2)
                    {
                        playerA1Ban = false;
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                        INTplayerA1Ban = 0;
                    }

                    if (INTplayerB1Ban == 2)
                    {
                        playerB1Ban = false;
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                        INTplayerB1Ban = 0;
                    }
                    if (INTbotC1Ban == 2)
                    {
                        botC1Ban = false;
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                        INTbotC1Ban = 0;

                    }
                }


                    // After this 2 s pause the label returns to white with the selection prompt.
                    // nextRound then becomes true, so later calls skip the reveal until it is
                    // cleared.
                    yield return new WaitForSeconds(2f);
                Instrukcja.color = Color.white;
                Instrukcja.text = "Wciśnij \"S\" aby wybrać";
                nextRound = true;

            }

        }
        else
        {
            // partOfRound == 2 means the round has ended. Round 1 always advances to round 2,
            // whatever the mode or scores.
            if (numerRundy == 1) //rozgrywka pierwsza
            {
                Instrukcja.color = Color.white;
                if (dwaGracze == false)
                {
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze == true)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");

                }
                StopCoroutine("TimeAfterBot");
                botABan = false;
                StanowiskoGreenA.sprite = normalAnserw;
                LedGreenA.sprite = normalAnserwLed;
                playerABan = 0;

                botBBan = false;
                StanowiskoGreenC.sprite = normalAnserw;
                LedGreenC.sprite = normalAnserwLed;
                playerCBan = 0;

                playerBan = false;
                StanowiskoGreenB.sprite = normalAnserw;
                LedGreenB.sprite = normalAnserwLed;
                playerBBan = 0;


                // Both the single-player and the two-player ban flags and counters are cleared
                // here, so no ban carries into the next round.
                playerA1Ban = false;
                playerB1Ban = false;
                botC1Ban = false;
                INTplayerA1Ban = 0;
                INTplayerB1Ban = 0;
                INTbotC1Ban = 0;


                // numerRundy goes from 1 to 2. ShowRoundNumber receives the new value.
                numerRundy = numerRundy + 1;
                ShowRoundNumber(numerRundy);
                DyskaAButton.enabled = true;
                DyskaBButton.enabled = true;
                DyskaCButton.enabled = true;
                DyskaDButton.enabled = true;
                DyskaEButton.enabled = true;
                DyskaFButton.enabled = true;

                // Each disc image is put back to its numbered sprite, one to six. This resets the
                // six Dyska buttons enabled just above.
                DyskAImage.sprite = one;
                DyskBImage.sprite = two;
                DyskCImage.sprite = three;
                DyskDImage.sprite = four;
                DyskEImage.sprite = five;
                DyskFImage.sprite = six;



                // partOfRound must be set to 0 before the restart. With 2 left in place, the new
                // NextQuestion would enter this round-end branch again and increment numerRundy a
                // second time.
                partOfRound = 0; 
                // The restart uses the string name, so the new instance can be stopped with
                // StopCoroutine("NextQuestion"). The current instance reaches the end of its body
                // right after this.
                StartCoroutine("NextQuestion");
            }
            else if (numerRundy == 2)
            {
                // The end of round 2 checks the scores only in single-player mode. In two-player
                // mode every station goes on to round 3.
                if (dwaGracze == false)
                {
                    // Because && binds tighter than ||, this is true when punktyB is strictly
                    // lowest, or when it ties one other score that is below the third. For
                    // example, A=300, B=300, C=500 is true. With all three equal it is false, and
                    // play continues to round 3.
                    if (punktyB < punktyA && punktyB < punktyC || (punktyB == punktyA && punktyA < punktyC || punktyB == punktyC && punktyC < punktyA))
                    {

                        if (dwaGracze == false)
                        {
                            StopCoroutine("PlayerAnswerTime");
                        }
                        else if (dwaGracze == true)
                        {
                            StopCoroutine("PlayerAnswerTimeDouble");
                        }


                        StopCoroutine("TimeAfterBot");
                        StopCoroutine("MoneyForTime");
                        if (BotKorutyna != null)
                            StopCoroutine(BotKorutyna);
                        StopCoroutine("Czasomierz");
                        StopCoroutine("CzasomierzE");

                        OdliczanieE1.text = "";
                        botCzasMoney = false;

                        playerGood = false;
                        letDo = true;
                        Aodpowiada = false;
                        Bodpowiada = false;
                        nextRound = true;

                        koniecCzasu = false;
                        WiemA.enabled = false;
                        WiemB.enabled = false;
                        WiemC.enabled = false;
                        Wiem2B.enabled = false;
                        BotOdpowiada = false;

                        WpisywanieDoPola.text = "";
                        WpiszNazwe.SetActive(false);

                        InstrukcjaGameObject.SetActive(true);

                        

                        if (green == true)
                        {
                            Instrukcja.color = new Color32(0, 189, 17, 255);
                        }
                        else
                        {
                            Instrukcja.color = Color.red;
                        }
                        
                        Debug.Log("tu2t");
                        Instrukcja.text = odpowiedzPoprawna;
                        Instrukcja2.text = odpowiedzPoprawna;

                        green = false;
                        // Two 1.5 s waits: the first keeps the answer on screen, the second shows
                        // the "Odpadasz z gry" and "Przegrales" texts before Tyl is hidden.
                        yield return new WaitForSeconds(1.5f);
                        Instrukcja.color = Color.red;
                        Instrukcja.text = "Odpadasz z gry";
                        WygranaCzyNie.text = "Przegrales";
                        yield return new WaitForSeconds(1.5f);
                        Tyl.SetActive(false);


                        // The payout is the chosen score plus finalCoins plus the matching
                        // third-round points. When rundaTrzeciaDouble is false, punktyB is used.
                        if (dwaGracze == false)
                        {
                            if (rundaTrzeciaDouble == false)
                            {
                                sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
                            }
                            else if (rundaTrzeciaDouble == true)
                            {
                                // The higher of punktyA and punktyC is used, with punktyA winning
                                // ties. For example, A=400, C=400 gives punktyA. The two ifs do
                                // not overlap, so exactly one assignment runs.
                                if (punktyA > punktyC || punktyA == punktyC)
                                {
                                    sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia;
                                }
                                if (punktyC > punktyA)
                                {
                                    sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia;
                                }

                            }
                        }
                        else if (dwaGracze == true)
                        {
                            if (punktyA > punktyC || punktyA == punktyC)
                            {
                                sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
                            }
                            if (punktyC > punktyA)
                            {
                                sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
                            }
                        }

                        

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
                        

                        // The payout adds to the running fortuna, and the total is stored under
                        // the "Fortuna" PlayerPrefs key. This is the only point in NextQuestion
                        // that writes persistent money.
                        fortuna = fortuna + sumaPieniendzy;
                        PlayerPrefs.SetInt("Fortuna", fortuna);

                        // The name shown comes from the "nick" PlayerPrefs key, and the amount
                        // gets the " zl" suffix. The sound played is WinOrLose[1], so that array
                        // needs at least two clips.
                        KtoWygral.text = PlayerPrefs.GetString("nick");
                        IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";

                        Reflektor.SetActive(true);
                        WinGame.SetActive(true);
                        AudioSource.PlayOneShot(WinOrLose[1]);

                        Bok.SetActive(false);
                        Reflektor.SetActive(true);
                        WinGame.SetActive(true);
                        Bok.SetActive(false);
                    }
                    else
                    {

                        // Station B was not lowest, so single-player play continues. The timers
                        // and flags are reset as in a normal turn, but nextRound is not set here.
                        if (dwaGracze == false)
                        {
                            StopCoroutine("PlayerAnswerTime");
                        }
                        else if (dwaGracze == true)
                        {
                            StopCoroutine("PlayerAnswerTimeDouble");
                        }
                        StopCoroutine("TimeAfterBot");
                        StopCoroutine("MoneyForTime");
                        if (BotKorutyna != null)
                            StopCoroutine(BotKorutyna);
                        StopCoroutine("Czasomierz");
                        StopCoroutine("CzasomierzE");
                        OdliczanieE1.text = "";
                        botCzasMoney = false;
                        playerGood = false;
                        letDo = true;
                        Aodpowiada = false;
                        Bodpowiada = false;
                        koniecCzasu = false;
                        WiemA.enabled = false;
                        WiemB.enabled = false;
                        WiemC.enabled = false;
                        Wiem2B.enabled = false;
                        BotOdpowiada = false;

                        WpisywanieDoPola.text = "";
                        WpiszNazwe.SetActive(false);
                        InstrukcjaGameObject.SetActive(true);

                        if (green == true)
                        {
                            Instrukcja.color = new Color32(0, 189, 17, 255);
                        }
                        else
                        {
                            Instrukcja.color = Color.red;
                        }
                        Debug.Log("tut5");

                        Instrukcja.text = odpowiedzPoprawna;
                        Instrukcja2.text = odpowiedzPoprawna;

                        // badLetter is cleared here as it is at the start of every normal turn.
                        // Unlike the round-1 branch, this one clears only the single-player bans.
                        badLetter = 0;

                        Debug.Log("Raz");
                        if (dwaGracze == false)
                        {
                            StopCoroutine("PlayerAnswerTime");
                        }
                        else if (dwaGracze == true)
                        {
                            StopCoroutine("PlayerAnswerTimeDouble");

                        }
                        StopCoroutine("TimeAfterBot");
                        botABan = false;
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                        playerABan = 0;

                        botBBan = false;
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;
                        playerCBan = 0;

                        playerBan = false;
                        StanowiskoGreenB.sprite = normalAnserw;
                        LedGreenB.sprite = normalAnserwLed;
                        playerBBan = 0;

                        // numerRundy goes from 2 to 3 and the disc buttons are reset before the
                        // restart, as at the end of round 1.
                        numerRundy = numerRundy + 1;
                        ShowRoundNumber(numerRundy);
                        DyskaAButton.enabled = true;
                        DyskaBButton.enabled = true;
                        DyskaCButton.enabled = true;
                        DyskaDButton.enabled = true;
                        DyskaEButton.enabled = true;
                        DyskaFButton.enabled = true;

                        DyskAImage.sprite = one;
                        DyskBImage.sprite = two;
                        DyskCImage.sprite = three;
                        DyskDImage.sprite = four;
                        DyskEImage.sprite = five;
                        DyskFImage.sprite = six;

                        // Setting partOfRound to 0 makes the restarted coroutine take the turn
                        // branch rather than ending the round again.
                        partOfRound = 0; 
                        StartCoroutine("NextQuestion");
                    }
                }
                else if (dwaGracze == true)
                {
                    // Two-player end of round 2: no score comparison, so the game always proceeds
                    // to round 3 after the same stop-and-reset sequence.
                    if (dwaGracze == false)
                    {
                        StopCoroutine("PlayerAnswerTime");
                    }
                    else if (dwaGracze == true)
                    {
                        StopCoroutine("PlayerAnswerTimeDouble");
                    }
                    StopCoroutine("TimeAfterBot");
                    StopCoroutine("MoneyForTime");
                    if (BotKorutyna != null)
                        StopCoroutine(BotKorutyna);
                    StopCoroutine("Czasomierz");
                    StopCoroutine("CzasomierzE");
                    OdliczanieE1.text = "";
                    botCzasMoney = false;
                    playerGood = false;
                    letDo = true;
                    Aodpowiada = false;
                    Bodpowiada = false;
                    koniecCzasu = false;
                    WiemA.enabled = false;
                    WiemB.enabled = false;
                    WiemC.enabled = false;
                    Wiem2B.enabled = false;
                    BotOdpowiada = false;

                    WpisywanieDoPola.text = "";
                    WpiszNazwe.SetActive(false);
                    InstrukcjaGameObject.SetActive(true);

                    if (green == true)
                    {
                        Instrukcja.color = new Color32(0, 189, 17, 255);
                    }
                    else
                    {
                        Instrukcja.color = Color.red;
                    }
                    Debug.Log("tut5");

                    Instrukcja.text = odpowiedzPoprawna;
                    Instrukcja2.text = odpowiedzPoprawna;

                    badLetter = 0;

                    Debug.Log("Raz");
                    if (dwaGracze == false)
                    {
                        StopCoroutine("PlayerAnswerTime");
                    }
                    else if (dwaGracze == true)
                    {
                        StopCoroutine("PlayerAnswerTimeDouble");

                    }
                    StopCoroutine("TimeAfterBot");
                    botABan = false;
                    StanowiskoGreenA.sprite = normalAnserw;
                    LedGreenA.sprite = normalAnserwLed;
                    playerABan = 0;

                    botBBan = false;
                    StanowiskoGreenC.sprite = normalAnserw;
                    LedGreenC.sprite = normalAnserwLed;
                    playerCBan = 0;

                    playerBan = false;
                    StanowiskoGreenB.sprite = normalAnserw;
                    LedGreenB.sprite = normalAnserwLed;
                    playerBBan = 0;

                    // Both ban sets are cleared so neither mode carries bans into round 3.
                    playerA1Ban = false;
                    playerB1Ban = false;
                    botC1Ban = false;
                    INTplayerA1Ban = 0;
                    INTplayerB1Ban = 0;
                    INTbotC1Ban = 0;


                    // Increments numerRundy and shows the new round before the discs are
                    // re-enabled. In this branch the value goes from 2 to 3.
                    numerRundy = numerRundy + 1;
                    ShowRoundNumber(numerRundy);
                    DyskaAButton.enabled = true;
                    DyskaBButton.enabled = true;
                    DyskaCButton.enabled = true;
                    DyskaDButton.enabled = true;
                    DyskaEButton.enabled = true;
                    DyskaFButton.enabled = true;

                    DyskAImage.sprite = one;
                    DyskBImage.sprite = two;
                    DyskCImage.sprite = three;
                    DyskDImage.sprite = four;
                    DyskEImage.sprite = five;
                    DyskFImage.sprite = six;

                    // The reset to 0 before the named restart has the same purpose as in the other
                    // round-end branches.
                    partOfRound = 0; 
                    StartCoroutine("NextQuestion");
                }
            }
        }    
    }

    /// <summary>
    /// Plays the clip at index numer in Piosenka as a one-shot on AudioSource. The index must be
    /// within the array's bounds, or indexing throws IndexOutOfRangeException.
    /// </summary>
    private void PlaySong(int numer)
    {
        AudioSource.PlayOneShot(Piosenka[numer]);
    }
}
