/*
 * Resolves answers and buzzer presses for the round that ends when a score reaches 600, and ends
 * the game when someone is knocked out. The buzzer handlers store the pressing station in the
 * shared gracz field, lock the buttons, stop the running countdowns and start an answer timer by
 * name. TimeAfterBot opens a 10-second window that ends the question as a timeout unless something
 * stops it first, and then chains into NextQuestion. CheckPoints and CheckPointsDouble show the
 * correct title and announce who scores; they then either reset the board and raise nextRound, or,
 * once a score hits 600, call ShowRoundNumber or show the end screen and add the prize to the
 * saved Fortuna total. CheckCountOfBadLetters decides whether a typed title is close enough to the
 * correct one.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour
{
    /// <summary>
    /// Single-player resolution of an answer in this round. botDobrze picks the colour of the
    /// replayed title (red when true, green otherwise) and which side the follow-up messages
    /// credit. playerFirst picks whether those messages speak to the player or about the opponent.
    /// The 600 test is made once, on entry, so the score fields must already hold their new values
    /// before this coroutine starts.
    /// </summary>
    IEnumerator CheckPoints(bool botDobrze)
    {
        
            // Stopping by name only halts coroutines started with the string overload of
            // StartCoroutine. Each timer must have been started that way, as the buzzer handlers
            // below do, or it keeps running into the result screen.
            StopCoroutine("PlayerAnswerTime2");
        StopCoroutine("PlayerAnswerTime2Double");
            StopCoroutine("Czasomierz");
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);

            // 600 is the target score, and either side reaching it ends the round. If the bot has
            // 600 and the player does not, control goes on to the elimination screen further down.
            if (punktyBotRundaTrzecia == 600 || punktyPlayerRundaTrzecia == 600)
            {
                Debug.Log("Win");
                if (botDobrze)
                {
                    Instrukcja.color = Color.red;
                }
                else
                {
                    // The custom green (0, 189, 17) marks a correct answer, in contrast to the
                    // plain red used when botDobrze is true.
                    Instrukcja.color = new Color32(00, 189, 17, 255);
                }
                Instrukcja.text = odpowiedzPoprawna;
                // Each 1.5 s wait keeps a message readable before the next one overwrites the same
                // Instrukcja text.
                yield return new WaitForSeconds(1.5f);
                Instrukcja.color = Color.white;
                if (botDobrze)
                {
                if (!playerFirst)
                {
                    Instrukcja.text = "Odpowiadasz błędnie";
                }
                else
                {
                    Instrukcja.text = "Przeciwnik odpowiada prawidłowo";
                }
                yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    Instrukcja.text = "Przeciwnik dostaje 200 punktów";
                }
                else
                {
                if (!playerFirst)
                {
                    Instrukcja.text = "Odpowiadasz prawidłowo";
                }
                else
                {
                    Instrukcja.text = "Przeciwnik odpowiada błędnie";
                }
                yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    Instrukcja.text = "Dostajesz 200 punktów";
                    yield return new WaitForSeconds(1.5f);

                    Instrukcja.color = Color.white;
                    Instrukcja.text = "Dostajesz się do finału";
                }
                yield return new WaitForSeconds(1.5f);
                // rundaTrzeciaDouble swaps who appears on which scoreboard. When false, the bot's
                // score goes on A and C and the player's on B; when true, the player's score is on
                // A and C and the bot's on B.
                if (!rundaTrzeciaDouble)
                {
                    Debug.Log("x");
                    PunktyA.text = punktyBotRundaTrzecia.ToString();
                    PunktyC.text = punktyBotRundaTrzecia.ToString();
                    PunktyB.text = punktyPlayerRundaTrzecia.ToString();
                }
                else if(rundaTrzeciaDouble)
                {
                    Debug.Log("y");
                    PunktyA.text = punktyPlayerRundaTrzecia.ToString();
                    PunktyC.text = punktyPlayerRundaTrzecia.ToString();
                    PunktyB.text = punktyBotRundaTrzecia.ToString();
                }
            


                Debug.Log("fINAŁ");


                // numerRundy is advanced before ShowRoundNumber, so the number shown is that of
                // the round being entered.
                numerRundy++;
            if (!dwaGracze)
            {
                // Only the answer timer that matches the current mode (one player or two) was
                // started, so only that one is stopped.
                StopCoroutine("PlayerAnswerTime");
            }
            else if (dwaGracze)
            {
                StopCoroutine("PlayerAnswerTimeDouble");
            }

            StopCoroutine("TimeAfterBot");
                // Station B goes back to its neutral sprites and playerBBan is cleared before
                // deciding between moving on and the end screen.
                StanowiskoGreenB.sprite = normalAnserw;
                LedGreenB.sprite = normalAnserwLed;
                playerBBan = 0;
                // Only the player's own 600 leads on to the next round. Otherwise the bot got
                // there first, and the player sees "Odpadasz z gry" and the end screen.
                if (punktyPlayerRundaTrzecia == 600)
                {
                    ShowRoundNumber(numerRundy);
                }
                else
                {
                    Instrukcja.color = Color.red;
                    Instrukcja.text = "Odpadasz z gry";
                    WygranaCzyNie.text = "Przegrales";
                    yield return new WaitForSeconds(1.5f);
                    Tyl.SetActive(false);

                if (!dwaGracze)
                {
                    if (!rundaTrzeciaDouble)
                    {
                        // Prize = earlier-round score + finalCoins + third-round score. For
                        // example, punktyB 400, finalCoins 100 and punktyPlayerRundaTrzecia 200
                        // give sumaPieniendzy 700.
                        sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
                    }
                    else if (rundaTrzeciaDouble)
                    {
                        // A tie goes to A: with punktyA 300 and punktyC 300, the A branch is
                        // taken.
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
                else if (dwaGracze)
                {
                    // In two-player mode, the higher of punktyA and punktyC (A on a tie) is paired
                    // with that same side's third-round score.
                    if (punktyA > punktyC || punktyA == punktyC)
                    {
                        sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;

                    }
                    else if (punktyC > punktyA)
                    {
                        sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
                    }

                }
                // The game stage is torn down: people, stations, spotlight and board are hidden
                // before the result panel is filled in.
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
                    // fortuna is a running total across games. It is written to PlayerPrefs under
                    // "Fortuna" so it carries over to later sessions, and the stored nick labels
                    // the result.
                    fortuna += sumaPieniendzy;
                    PlayerPrefs.SetInt("Fortuna", fortuna);
                    KtoWygral.text = PlayerPrefs.GetString("nick");
                IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";



                // After these calls, Reflektor and WinGame end up on and Bok off. WinOrLose[1] is
                // the clip played over the end screen.
                Reflektor.SetActive(true);
                    WinGame.SetActive(true);
                    Bok.SetActive(false);
                   
                    Reflektor.SetActive(true);
                    WinGame.SetActive(true);
                AudioSource.PlayOneShot(WinOrLose[1]);
                
            
                
                
                    Bok.SetActive(false);


                }
            }
            else
            {
            // Nobody is at 600 yet. green is set, and the flow resets the board for another song
            // pick instead of leaving the round.
            green = true;
            Debug.Log("asdasd");
            if (botDobrze)
            {
                Instrukcja.color = Color.red;
            }
            else
            {
                Instrukcja.color = new Color32(00, 189, 17, 255);
            }
            Instrukcja.text = odpowiedzPoprawna;
            
                
            
            
            // Same scoreboard mapping as in the 600 branch, controlled by rundaTrzeciaDouble.
            if (!rundaTrzeciaDouble)
            {
                Debug.Log("xx");
                PunktyA.text = punktyBotRundaTrzecia.ToString();
                PunktyC.text = punktyBotRundaTrzecia.ToString();
                PunktyB.text = punktyPlayerRundaTrzecia.ToString();
            }
            else if (rundaTrzeciaDouble)
            {
                Debug.Log("x");
                PunktyA.text = punktyPlayerRundaTrzecia.ToString();
                PunktyC.text = punktyPlayerRundaTrzecia.ToString();
                PunktyB.text = punktyBotRundaTrzecia.ToString();
            }



            
            yield return new WaitForSeconds(1.5f);
                Instrukcja.color = Color.white;
                // The messages credit the opponent when botDobrze is true and the player
                // otherwise, with wording chosen by playerFirst.
                if (botDobrze)
                {
                if (!playerFirst)
                {
                    Instrukcja.text = "Odpowiadasz błędnie";
                }
                else
                {
                    Instrukcja.text = "Przeciwnik odpowiada prawidłowo";
                }
                yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    Instrukcja.text = "Przeciwnik dostaje 200 punktów";
                }
                else
                {
                if (!playerFirst)
                {
                    Instrukcja.text = "Odpowiadasz prawidłowo";
                }
                else
                {
                    Instrukcja.text = "Przeciwnik odpowiada błędnie";
                }
                yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    Instrukcja.text = "Dostajesz 200 punktów";
                }
                // All three stations return to neutral sprites, and the typed answer and the
                // countdown text are cleared before the next pick.
                StanowiskoGreenC.sprite = normalAnserw;
                LedGreenC.sprite = normalAnserwLed;
                StanowiskoGreenA.sprite = normalAnserw;
                LedGreenA.sprite = normalAnserwLed;
                StanowiskoGreenB.sprite = normalAnserw;
                LedGreenB.sprite = normalAnserwLed;
                WpisywanieDoPola.text = string.Empty;
                OdliczanieE1.text = string.Empty;
                yield return new WaitForSeconds(2f);
                Instrukcja.color = Color.white;
                // playerFirst keeps its value here. It only chooses the prompt: pick a song for
                // yourself when true, for the opponent when false.
                if (playerFirst)
                {
                    playerFirst = true;
                    Instrukcja.text = "Wybierz piosenkę dla siebie";
                }
                else if (!playerFirst)
                {
                    playerFirst = false;
                    Instrukcja.text = "Wybierz piosenkę dla przeciwnika";
                }

            // nextRound is raised last, after the 2 s pause and the prompt, so it is set only once
            // the board has been reset.
            nextRound = true;

        }

    }
    /// <summary>
    /// Two-player counterpart of CheckPoints. gracz names the answering side: 2 colours station A
    /// and 1 colours station C with the bad or good sprite. When botDobrze is true, the text says
    /// the answer was wrong and the points go to the other side; when false, they go to the
    /// answerer's side. For example, gracz 1 with botDobrze true announces 200 points for the left
    /// player, and with false for the right player.
    /// </summary>
    IEnumerator CheckPointsDouble(bool botDobrze,int gracz)
    {
     
            StopCoroutine("PlayerAnswerTime2");
        StopCoroutine("PlayerAnswerTime2Double");
            StopCoroutine("Czasomierz");
            WpiszNazwe.SetActive(false);
            InstrukcjaGameObject.SetActive(true);

        // In this mode the 600 test looks only at the two players' third-round scores, not at
        // punktyPlayerRundaTrzecia.
        if (punktyPlayerA1RundaTrzecia == 600 || punktyPlayerB1RundaTrzecia == 600)
        {
                Debug.Log("Win");
                if (botDobrze)
                {
                    Instrukcja.color = Color.red;
                }
                else
                {
                    Instrukcja.color = new Color32(00, 189, 17, 255);
                }
                Instrukcja.text = odpowiedzPoprawna;

            if (gracz == 2)
            {
                if (botDobrze)
                {
                    StanowiskoGreenA.sprite = badAnserw;
                    LedGreenA.sprite = badAnserwLed;
                }
                else if (!botDobrze)
                {
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
            }
            else if (gracz == 1)
            {

                if (botDobrze)
                {
                    StanowiskoGreenC.sprite = badAnserw;
                    LedGreenC.sprite = badAnserwLed;

                }
                else if (!botDobrze)
                {
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                }
            }
            yield return new WaitForSeconds(1.5f);
                Instrukcja.color = Color.white;
                if (botDobrze)
                {
                        Instrukcja.text = "Odpowiadasz błędnie";

                    yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    if(gracz == 1)
                    {
                        Instrukcja.text = "Lewy gracz dostaje 200 punktów";
                    }
                    if (gracz == 2)
                    {
                        Instrukcja.text = "Prawy gracz dostaje 200 punktów";
                    }
                }
                else
                {

                        Instrukcja.text = "Odpowiadasz prawidłowo";

                    yield return new WaitForSeconds(1.5f);
                    Instrukcja.color = Color.white;
                    if (gracz == 1)
                    {
                        Instrukcja.text = "Prawy gracz dostaje 200 punktów";
                    }
                    if (gracz == 2)
                    {
                        Instrukcja.text = "Lewy gracz dostaje 200 punktów";
                    }
                }
                yield return new WaitForSeconds(1.5f);

                // A is checked first, so if both players have 600, the left player is announced as
                // the finalist.
                if (punktyPlayerA1RundaTrzecia == 600)
                {
                    Instrukcja.text = "Lewy gracz dostaje się do finału";
                }
                else if (punktyPlayerB1RundaTrzecia == 600)
                {
                    Instrukcja.text = "Prawy gracz dostaje się do finału";
                }

                // Scoreboards A and C show the left and right players' third-round scores.
                PunktyA.text = punktyPlayerA1RundaTrzecia.ToString();
                    PunktyC.text = punktyPlayerB1RundaTrzecia.ToString();

                Debug.Log("fINAŁ");


                numerRundy++;

                if (!dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTime");
                }
                else if (dwaGracze)
                {
                    StopCoroutine("PlayerAnswerTimeDouble");
                }
                StopCoroutine("TimeAfterBot");
                StanowiskoGreenA.sprite = normalAnserw;
                LedGreenA.sprite = normalAnserwLed;
                StanowiskoGreenC.sprite = normalAnserw;
                LedGreenC.sprite = normalAnserwLed;
                playerBBan = 0;
                // The same 600 condition as on entry is read again after the waits. When it holds,
                // ShowRoundNumber moves on to the next round; otherwise the end screen is built as
                // in CheckPoints.
                if (punktyPlayerA1RundaTrzecia == 600  || punktyPlayerB1RundaTrzecia == 600)
                {
                    ShowRoundNumber(numerRundy);
                }
                else
                {
                    Instrukcja.color = Color.red;
                    Instrukcja.text = "Odpadasz z gry";
                    WygranaCzyNie.text = "Przegrales";
                    yield return new WaitForSeconds(1.5f);
                    Tyl.SetActive(false);
                    // Same prize formula as in CheckPoints: earlier score + finalCoins +
                    // third-round score, with A winning a tie between punktyA and punktyC.
                    if (!dwaGracze)
                    {
                        if (!rundaTrzeciaDouble)
                        {
                            sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
                        }
                        else if (rundaTrzeciaDouble)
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
                    else if (dwaGracze)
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
                        fortuna += sumaPieniendzy;
                        PlayerPrefs.SetInt("Fortuna", fortuna);
                        KtoWygral.text = PlayerPrefs.GetString("nick");
                    IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";



                    Reflektor.SetActive(true);
                    WinGame.SetActive(true);
                    Bok.SetActive(false);

                    Reflektor.SetActive(true);
                    WinGame.SetActive(true);
                    AudioSource.PlayOneShot(WinOrLose[1]);


                        Bok.SetActive(false);


                    }
        }
        else
        {
            // Neither player is at 600: the station for gracz is marked, the scores are shown and
            // the board is reset for the next pick.
            green = true;
            Debug.Log("asdasd");
            if (botDobrze)
            {
                Instrukcja.color = Color.red;
            }
            else
            {
                Instrukcja.color = new Color32(00, 189, 17, 255);
            }
            Instrukcja.text = odpowiedzPoprawna;
            if (gracz == 2)
            {
                if (botDobrze)
                {
                    StanowiskoGreenA.sprite = badAnserw;
                    LedGreenA.sprite = badAnserwLed;
                }
                else if (!botDobrze)
                {
                    StanowiskoGreenA.sprite = goodAnserw;
                    LedGreenA.sprite = goodAnserwLed;
                }
            }
            else if (gracz == 1)
            {

                if (botDobrze)
                {
                    StanowiskoGreenC.sprite = badAnserw;
                    LedGreenC.sprite = badAnserwLed;

                }
                else if (!botDobrze)
                {
                    StanowiskoGreenC.sprite = goodAnserw;
                    LedGreenC.sprite = goodAnserwLed;
                }
            }
            // All three boards are refreshed, including B with punktyPlayerRundaTrzecia, before
            // the messages run.
            PunktyA.text = punktyPlayerA1RundaTrzecia.ToString();
            PunktyC.text = punktyPlayerB1RundaTrzecia.ToString();
            PunktyB.text = punktyPlayerRundaTrzecia.ToString();
            yield return new WaitForSeconds(1.5f);
            Instrukcja.color = Color.white;
            if (botDobrze)
            {

                Instrukcja.text = "Odpowiadasz błędnie";

                yield return new WaitForSeconds(1.5f);
                Instrukcja.color = Color.white;
                if (gracz == 1)
                {
                    Instrukcja.text = "Lewy gracz dostaje 200 punktów";
                }
                if (gracz == 2)
                {
                    Instrukcja.text = "Prawy gracz dostaje 200 punktów";
                }
            }
            else
            {

                Instrukcja.text = "Odpowiadasz prawidłowo";

                yield return new WaitForSeconds(1.5f);
                Instrukcja.color = Color.white;
                if (gracz == 1)
                {
                    Instrukcja.text = "Prawy gracz dostaje 200 punktów";
                }
                if (gracz == 2)
                {
                    Instrukcja.text = "Lewy gracz dostaje 200 punktów";
                }
            }

            
            // The stations and input fields are reset before the 2 s pause, so the prompt appears
            // on a clean board.
            StanowiskoGreenC.sprite = normalAnserw;
            LedGreenC.sprite = normalAnserwLed;
            StanowiskoGreenA.sprite = normalAnserw;
            LedGreenA.sprite = normalAnserwLed;
            StanowiskoGreenB.sprite = normalAnserw;
            LedGreenB.sprite = normalAnserwLed;
            WpisywanieDoPola.text = string.Empty;
            OdliczanieE1.text = string.Empty;
            yield return new WaitForSeconds(2f);
            Instrukcja.color = Color.white;
            // playerFirst keeps its value and only chooses whether the right or the left player
            // makes the next choice.
            if (playerFirst)
            {
                playerFirst = true;
                Instrukcja.text = "Wybór dla prawego gracza";
            }
            else if (!playerFirst)
            {
                playerFirst = false;
                Instrukcja.text = "Wybór dla lewego gracza";
            }

            // As in CheckPoints, nextRound is raised only at the very end of the branch.
            nextRound = true;
            
        }
    }
    /// <summary>
    /// Gives a 10-second window after the opponent's turn. CzasomierzE is started by name with 10
    /// to match the wait. Callers stop this coroutine by name when an answer comes in; if nothing
    /// does, the question ends as a timeout.
    /// </summary>
    IEnumerator TimeAfterBot()
    {
        if (!dwaGracze)
        {
            StopCoroutine("PlayerAnswerTime");
        }
        else if (dwaGracze)
        {
            StopCoroutine("PlayerAnswerTimeDouble");
        }
        // CzasomierzE is started by name so that the buzzer handlers can stop it with
        // StopCoroutine("CzasomierzE").
        StartCoroutine("CzasomierzE", 10);
        yield return new WaitForSeconds(10f);
        StopCoroutine("MoneyForTime");
        koniecCzasu = true;
        // The song is replayed unless both botABan and botBBan are set; one unbanned bot is enough
        // to play it.
        if (!botABan || !botBBan)
        {
            PlaySong(numerPiosenki);
        }
        WpiszNazwe.SetActive(false);
        InstrukcjaGameObject.SetActive(true);
        Instrukcja.color = Color.red;
        // Stop cuts the music first, so the time-up sound Reakcja[1] plays alone on the same
        // AudioSource.
        AudioSource.Stop();
        AudioSource.PlayOneShot(Reakcja[1]);
        Instrukcja.text = "Koniec czasu";
        // Both buzzer buttons are disabled and shown with the red sprite, so nobody can press
        // during the time-up message.
        WiemButton.enabled = false;
        WiemButtonImage.sprite = wimeButtonRed;
        Wiem2Button.enabled = false;
        Wiem2ButtonImage.sprite = wimeButtonRed;

        yield return new WaitForSeconds(1.5f);
        Instrukcja.color = Color.white;
        WiemB.enabled = false;
        Wiem2B.enabled = false;
        // clickedButton and BotOdpowiada are cleared before NextQuestion starts, so the next
        // question begins with both flags false.
        clickedButton = false;
        BotOdpowiada = false;
        StartCoroutine("NextQuestion");
    }
    /// <summary>
    /// Buzzer for station B, which sets gracz to 2. It locks the buttons, stops the running
    /// countdowns, starts the answer timer and then shows the title input. In round 4 the final
    /// countdown OdliczanieFinalRound is stopped too. In two-player mode all three station buttons
    /// are locked, and PlayerAnswerTimeDouble receives the station number.
    /// </summary>
    public void BPlayerWiemClicked()
    {
        gracz = 2;
        Odpowiedz.text = "Wpisz tutaj tytuł piosenki";
        WiemButton.enabled = false;
        WiemButtonImage.sprite = wimeButtonRed;
        if (numerRundy == 4)
        {
            StopCoroutine("OdliczanieFinalRound");
        }
        clickedButton = true;
        WiemB.enabled = false;
        Wiem2B.enabled = false;
        if (dwaGracze)
        {
            WiemA.enabled = false;
            WiemB.enabled = false;
            WiemC.enabled = false;
        }
        BotOdpowiada = true;
        Debug.Log("Acybenia");
        // The visible countdown is stopped, hidden and blanked before the answer timer starts, so
        // only one timer runs.
        StopCoroutine("CzasomierzE");
        OdliczanieGameObject.SetActive(false);
        OdliczanieE1.text = string.Empty;
        if (!dwaGracze)
        {
            StartCoroutine("PlayerAnswerTime");
        }
        else if (dwaGracze)
        {
            StartCoroutine("PlayerAnswerTimeDouble",2);
        }
        InstrukcjaGameObject.SetActive(false);
        Instrukcja2GameObject.SetActive(false);
        WpiszNazwe.SetActive(true);
        WpiszNazwe2.SetActive(true);
        StanowiskoGreenB.sprite = goodAnserw;
        LedGreenB.sprite = goodAnserwLed;
        // Stopping the audio ends playback while the title is typed; station B has been lit with
        // the good sprites to show who buzzed.
        AudioSource.Stop();
    }
    /// <summary>
    /// Buzzer for station A, which sets gracz to 1 and passes 1 to PlayerAnswerTimeDouble. Apart
    /// from the station it lights, it runs in the same order as the B handler.
    /// </summary>
    public void APlayerWiemClicked()
    {
        gracz = 1;
        Odpowiedz.text = "Wpisz tutaj tytuł piosenki";
        WiemButton.enabled = false;
        WiemButtonImage.sprite = wimeButtonRed;
        if (numerRundy == 4)
        {
            StopCoroutine("OdliczanieFinalRound");
        }
        clickedButton = true;
        WiemA.enabled = false;
        Wiem2B.enabled = false;
        if (dwaGracze)
        {
            WiemA.enabled = false;
            WiemB.enabled = false;
            WiemC.enabled = false;
        }

        BotOdpowiada = true;
        Debug.Log("Acybenia");
        StopCoroutine("CzasomierzE");
        OdliczanieGameObject.SetActive(false);
        OdliczanieE1.text = string.Empty;
        if (!dwaGracze)
        {
            StartCoroutine("PlayerAnswerTime");
        }
        else if (dwaGracze)
        {
            StartCoroutine("PlayerAnswerTimeDouble",1);
        }
        InstrukcjaGameObject.SetActive(false);
        Instrukcja2GameObject.SetActive(false);
        WpiszNazwe.SetActive(true);
        WpiszNazwe2.SetActive(true);
        StanowiskoGreenA.sprite = goodAnserw;
        LedGreenA.sprite = goodAnserwLed;
        AudioSource.Stop();
    }
    /// <summary>
    /// Buzzer for station C, which sets gracz to 3 and passes 3 to PlayerAnswerTimeDouble. Apart
    /// from the station it lights, it runs in the same order as the B handler.
    /// </summary>
    public void CPlayerWiemClicked()
    {
        gracz = 3;
        WiemButton.enabled = false;
        Odpowiedz.text = "Wpisz tutaj tytuł piosenki";
        WiemButtonImage.sprite = wimeButtonRed;
        if (numerRundy == 4)
        {
            StopCoroutine("OdliczanieFinalRound");
        }
        clickedButton = true;
        WiemC.enabled = false;
        Wiem2B.enabled = false;
        if (dwaGracze)
        {
            WiemA.enabled = false;
            WiemB.enabled = false;
            WiemC.enabled = false;
        }

        BotOdpowiada = true;
        Debug.Log("Acybenia");
        StopCoroutine("CzasomierzE");
        OdliczanieGameObject.SetActive(false);
        OdliczanieE1.text = string.Empty;
        if (!dwaGracze)
        {
            StartCoroutine("PlayerAnswerTime");
        }
        else if (dwaGracze)
        {
            StartCoroutine("PlayerAnswerTimeDouble",3);
        }
        InstrukcjaGameObject.SetActive(false);
        Instrukcja2GameObject.SetActive(false);
        WpiszNazwe.SetActive(true);
        WpiszNazwe2.SetActive(true);
        StanowiskoGreenC.sprite = goodAnserw;
        LedGreenC.sprite = goodAnserwLed;
        AudioSource.Stop();
    }
    /// <summary>
    /// Counts czasWfinale down once per second and turns the text red at 10 or below; starting from
    /// 12, it turns red after two ticks. When the count reaches 0, LostGameFinal starts. If
    /// czasWfinale is already 0 or less, that happens at once with no tick. The buzzer handlers
    /// stop this coroutine by name in round 4.
    /// </summary>
    IEnumerator OdliczanieFinalRound()
    {
        while (czasWfinale > 0)
        {
            yield return new WaitForSeconds(1);
            czasWfinale--;
            if (czasWfinale <= 10)
            {
                CzasWFinale.color = Color.red;
            }
            CzasWFinale.text = czasWfinale.ToString();

        }
        StartCoroutine("LostGameFinal");
    }

    /// <summary>
    /// Clears clickedButton 6 seconds after it starts, unless it is stopped first.
    /// </summary>
    IEnumerator ClickedButtonBool()
    {
        yield return new WaitForSeconds(6);
        clickedButton = false;

    }

    /// <summary>
    /// Counts mistakes position by position and accepts the answer when there are at most two.
    /// badLetter is reset at the start of each call because it is a field shared with the class.
    /// </summary>
    bool CheckCountOfBadLetters()
    {
        badLetter = 0;
        // Upper-casing both strings makes the match ignore case: "abba" matches "ABBA" with 0
        // mistakes.
        string odpowiedz = odpowiedzDoSprawdzenia.ToUpper();
        string poprawna = odpowiedzPoprawna.ToUpper();
        for (int i = 0; i < poprawna.Length; i++)
        {
            // An answer shorter than the title counts every title position as wrong, which also
            // keeps the indexing inside the answer. For example, "ABB" against "ABBA" scores 4 and
            // fails.
            if (odpowiedz.Length >= poprawna.Length)
            {
                if (poprawna[i] == odpowiedz[i])
                {
                    Debug.Log("good");
                }
                else
                {
                    badLetter++;
                }
            }
            else
            {
                badLetter++;
            }
        }
        //Litery ponad tytuł też są złe
        if (odpowiedz.Length > poprawna.Length)
        {
            // Each character past the title's length adds one mistake: "ABBAXY" against "ABBA"
            // scores 2 and still passes.
            badLetter += odpowiedz.Length - poprawna.Length;
        }
        // Because the comparison is by position, one inserted letter shifts everything after it.
        // "AXBBA" against "ABBA" gives 2 mismatches plus 1 extra, so 3, and is rejected.
        if (badLetter <= 2)
        {
            return true;
        }
        return false;
    }
}
