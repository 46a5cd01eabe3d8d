/*
 * Checks the answer typed by the player and reacts to it: points, sounds, station sprites and the
 * next step of the game. The branch depends on the round (rounds 3 and 4 have their own rules) and
 * on dwaGracze (single player against bots, or two human players). Timer and bot coroutines are
 * stopped before the answer text is read, so nothing else can answer while it is judged. Depending
 * on the case, control then passes to NextQuestion, WhichBotAnswer, CheckPoints/CheckPointsDouble,
 * NextQuestionRoundFour, WinGameFinal or LostGameFinal. The last two add the game's total to the
 * saved "Fortuna" value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour
{

    /// <summary>
    /// Judges the current answer. CheckCountOfBadLetters decides correct or wrong, and the two
    /// top-level branches are near copies. Single player always credits player index 2 and station
    /// B. Two-player mode credits gracz (1 maps to station A and playerA1Ban, 3 maps to station C
    /// and playerB1Ban).
    /// </summary>
    public void CheckAnserw()
    {
        // Single-player branch: the player sits at station B and competes with two bots tracked by
        // botABan and botBBan.
        if (dwaGracze == false)
        {
            // Clears the bot flags and stops the running bot coroutine first. BotKorutyna is
            // checked for null because no bot answer may have been started yet.
            BotOdpowiada = false;
            letDo = false;
            if (BotKorutyna != null)
                StopCoroutine(BotKorutyna);

            if (dwaGracze == false)
                StopCoroutine(nameof(PlayerAnswerTime));
            else if (dwaGracze)
                StopCoroutine(nameof(PlayerAnswerTimeDouble));
            StopCoroutine(nameof(TimeAfterBot));
            // Round 4 uses its own input field (Odpowiedz2); every other round reads Odpowiedz.
            if (numerRundy != 4)
                odpowiedzDoSprawdzenia = Odpowiedz.text;
            else if (numerRundy == 4)
                odpowiedzDoSprawdzenia = Odpowiedz2.text;

            Wiem2Button.enabled = false;


            Debug.Log(odpowiedzDoSprawdzenia.ToUpper());
            Debug.Log(odpowiedzPoprawna.ToUpper());

            // A correct answer resets badLetter to 0, so the next check starts from a clean count.
            if (CheckCountOfBadLetters()) //Dobre
            {
                // Every correct answer adds 0.01 to the level progress and saves it at once under
                // "lvl", e.g. 2.50 becomes 2.51.
                countLvl += 0.01f;
                PlayerPrefs.SetFloat("lvl", countLvl);
                Debug.Log("aaaa");
                badLetter = 0;


                // Reakcja[0] is the correct-answer sound and Reakcja[1] the wrong-answer sound.
                AudioSource.PlayOneShot(Reakcja[0]);
                // Ordinary rounds: credit the player, refresh the B score text, reset station B to
                // the normal sprite and move on to the next question.
                if (numerRundy != 3 && numerRundy != 4)
                {

                    if (dwaGracze == false)
                        StopCoroutine(nameof(PlayerAnswerTime));
                    else if (dwaGracze)
                        StopCoroutine(nameof(PlayerAnswerTimeDouble));

                    StopCoroutine(nameof(TimeAfterBot));
                    BotOdpowiada = false;



                    green = true;
                    // Points are awarded before PunktyB is refreshed, so the label shows the
                    // updated punktyB.
                    Przyznajpunkty(2, numerRundy);
                    PunktyB.text = punktyB.ToString();
                    StartCoroutine(nameof(ClickedButtonBool));
                    playerGood = true;
                    StanowiskoGreenB.sprite = normalAnserw;
                    LedGreenB.sprite = normalAnserwLed;
                    StartCoroutine(nameof(NextQuestion));
                }


                else if (numerRundy == 3)
                {
                    // Round 3 keeps separate tallies: 200 is added to the player's round-three
                    // total. The station that lights up is A when rundaTrzeciaDouble is true and B
                    // otherwise. CheckPoints receives false for a correct answer and true for a
                    // wrong one.
                    punktyPlayerRundaTrzecia += 200;

                    if (rundaTrzeciaDouble == false)
                    {
                        Debug.Log("ccc");

                        StanowiskoGreenB.sprite = goodAnserw;
                        LedGreenB.sprite = goodAnserwLed;
                    }
                    else if (rundaTrzeciaDouble == true)
                    {
                        Debug.Log("aa");

                        StanowiskoGreenA.sprite = goodAnserw;
                        LedGreenA.sprite = goodAnserwLed;
                    }
                    StartCoroutine(CheckPoints(false));


                }

                else if (numerRundy == 4)
                {
                    // Round 4 also stops Czasomierz, the round's countdown, before any buttons
                    // change.
                    if (dwaGracze == false)
                        StopCoroutine(nameof(PlayerAnswerTime));
                    else if (dwaGracze)
                        StopCoroutine(nameof(PlayerAnswerTimeDouble));
                    StopCoroutine(nameof(TimeAfterBot));
                    StopCoroutine(nameof(Czasomierz));
                    StopCoroutine(nameof(Czasomierz));

                    // Each number button whose flag is still set is disabled, painted red and has
                    // its flag cleared. Red is the marker used by the win check below.
                    if (button1)
                    {
                        numer1Button.enabled = false;
                        numer1Image.color = Color.red;
                        button1 = false;
                    }
                    if (button2)
                    {
                        numer2Button.enabled = false;
                        numer2Image.color = Color.red;
                        button2 = false;
                    }
                    if (button3)
                    {
                        numer3Button.enabled = false;
                        numer3Image.color = Color.red;
                        button3 = false;
                    }
                    if (button4)
                    {
                        numer4Button.enabled = false;
                        numer4Image.color = Color.red;
                        button4 = false;
                    }
                    if (button5)
                    {
                        numer5Button.enabled = false;
                        numer5Image.color = Color.red;
                        button5 = false;
                    }
                    if (button6)
                    {
                        numer6Button.enabled = false;
                        numer6Image.color = Color.red;
                        button6 = false;
                    }
                    if (button7)
                    {
                        numer7Button.enabled = false;
                        numer7Image.color = Color.red;
                        button7 = false;
                    }
                    // partOfRound goes back to 0 before the next number is picked.
                    partOfRound = 0;



                    BotOdpowiada = false;
                    green = true;
                    Przyznajpunkty(2, numerRundy);
                    PunktyB.text = punktyB.ToString();
                    StartCoroutine(nameof(ClickedButtonBool));
                    playerGood = true;
                    StanowiskoGreenB.sprite = normalAnserw;
                    LedGreenB.sprite = normalAnserwLed;

                    // The final is won only when all seven number images are red. Otherwise
                    // NextQuestionRoundFour shows the answer and lets the player pick another
                    // number.
                    if (numer7Image.color == Color.red && numer6Image.color == Color.red && numer5Image.color == Color.red && numer4Image.color == Color.red && numer3Image.color == Color.red && numer2Image.color == Color.red && numer1Image.color == Color.red)
                    {

                        StartCoroutine(nameof(WinGameFinal));

                    }
                    else
                    {
                        StartCoroutine(nameof(NextQuestionRoundFour));
                    }
                }
            }
            else //Zle
            {
                // Wrong answers are ignored once koniecCzasu is true. LostGameFinal sets it, so a
                // lost final cannot be processed twice.
                if (koniecCzasu == false)
                {

                    AudioSource.PlayOneShot(Reakcja[1]);
                    if (numerRundy != 3 && numerRundy != 4)
                    {
                        // Music resumes only while at least one bot is still allowed to answer.
                        if (botABan == false || botBBan == false)
                            PlaySong(numerPiosenki);
                        playerGood = false;
                        WpiszNazwe.SetActive(false);
                        InstrukcjaGameObject.SetActive(true);
                        Instrukcja.text = "Czekanie na odpowiedzi graczy...";
                        WiemB.enabled = false;
                        Wiem2B.enabled = false;
                        clickedButton = false;
                        StartCoroutine(nameof(MoneyForTime));

                        BotOdpowiada = false;
                        // The player is banned before the check below. If all three are banned the
                        // question ends; otherwise WhichBotAnswer hands the turn to a bot.
                        playerBan = true;

                        if (playerBan && botBBan && botABan)
                        {
                            StartCoroutine(nameof(NextQuestion));
                        }
                        else if (botABan == false || botBBan == false)
                            WhichBotAnswer();


                        StanowiskoGreenB.sprite = badAnserw;
                        LedGreenB.sprite = badAnserwLed;
                    }

                    else if (numerRundy == 3)
                    {
                        // A wrong round-3 answer gives the 200 to the bot's tally instead and is
                        // reported to CheckPoints with true.
                        punktyBotRundaTrzecia += 200;
                        PlayerTrzeciaRundaZle = true;
                        playerGood = false;
                        WpiszNazwe.SetActive(false);
                        InstrukcjaGameObject.SetActive(true);
                        WiemB.enabled = false;
                        Wiem2B.enabled = false;
                        clickedButton = false;
                        BotOdpowiada = false;



                        if (rundaTrzeciaDouble == false)
                        {
                            Debug.Log("ccc");

                            StanowiskoGreenB.sprite = badAnserw;
                            LedGreenB.sprite = badAnserwLed;
                        }
                        else if (rundaTrzeciaDouble == true)
                        {
                            Debug.Log("aa");

                            StanowiskoGreenA.sprite = badAnserw;
                            LedGreenA.sprite = badAnserwLed;
                        }


                        StartCoroutine(CheckPoints(true));
                    }
                    else if (numerRundy == 4)
                    {
                        // In round 4 one wrong answer ends the game through LostGameFinal.
                        StartCoroutine(nameof(LostGameFinal));
                    }
                }

            }
        }
        else if (dwaGracze)
        {
            // Two-player branch. Unlike the single-player branch, it stops Czasomierz before the
            // answer is read.
            BotOdpowiada = false;
            letDo = false;
            StopCoroutine(nameof(Czasomierz));
            if (BotKorutyna != null)
                StopCoroutine(BotKorutyna);

            if (dwaGracze == false)
                StopCoroutine(nameof(PlayerAnswerTime));
            else if (dwaGracze)
                StopCoroutine(nameof(PlayerAnswerTimeDouble));
            StopCoroutine(nameof(TimeAfterBot));
            if (numerRundy != 4)
                odpowiedzDoSprawdzenia = Odpowiedz.text;
            else if (numerRundy == 4)
                odpowiedzDoSprawdzenia = Odpowiedz2.text;

            Wiem2Button.enabled = false;


            Debug.Log(odpowiedzDoSprawdzenia.ToUpper());
            Debug.Log(odpowiedzPoprawna.ToUpper());

            if (CheckCountOfBadLetters()) //Dobre
            {
                countLvl += 0.01f;
                PlayerPrefs.SetFloat("lvl", countLvl);
                Debug.Log("aaaa");
                badLetter = 0;


                AudioSource.PlayOneShot(Reakcja[0]);
                if (numerRundy != 3 && numerRundy != 4)
                {

                    if (dwaGracze == false)
                        StopCoroutine(nameof(PlayerAnswerTime));
                    else if (dwaGracze)
                        StopCoroutine(nameof(PlayerAnswerTimeDouble));

                    StopCoroutine(nameof(TimeAfterBot));
                    BotOdpowiada = false;



                    green = true;
                    // Points go to gracz, and all three score labels are refreshed because either
                    // human may have scored.
                    Przyznajpunkty(gracz, numerRundy);
                    PunktyB.text = punktyB.ToString();
                    PunktyA.text = punktyA.ToString();
                    PunktyC.text = punktyC.ToString();
                    StartCoroutine(nameof(ClickedButtonBool));
                    playerGood = true;

                    // Only gracz 1 (station A) and gracz 3 (station C) are handled; any other
                    // value leaves the sprites unchanged.
                    if (gracz == 1)
                    {
                        StanowiskoGreenA.sprite = normalAnserw;
                        LedGreenA.sprite = normalAnserwLed;
                    }
                    else if (gracz == 3)
                    {
                        StanowiskoGreenC.sprite = normalAnserw;
                        LedGreenC.sprite = normalAnserwLed;

                    }


                    StartCoroutine(nameof(NextQuestion));
                }


                else if (numerRundy == 3)
                {
                    Debug.Log("dodajPkt");
                    // In round 3 a correct answer credits 200 by playerFirst. False credits
                    // punktyPlayerB1RundaTrzecia with CheckPointsDouble(false, 1); true credits
                    // punktyPlayerA1RundaTrzecia with CheckPointsDouble(false, 2).
                    if (playerFirst == false)
                    {
                        punktyPlayerB1RundaTrzecia += 200;
                        StartCoroutine(CheckPointsDouble(false, 1));
                    }
                    if (playerFirst == true)
                    {
                        punktyPlayerA1RundaTrzecia += 200;
                        StartCoroutine(CheckPointsDouble(false, 2));
                    }
                }

                else if (numerRundy == 4)
                {
                    if (dwaGracze == false)
                        StopCoroutine(nameof(PlayerAnswerTime));
                    else if (dwaGracze)
                        StopCoroutine(nameof(PlayerAnswerTimeDouble));
                    StopCoroutine(nameof(TimeAfterBot));
                    StopCoroutine(nameof(Czasomierz));
                    StopCoroutine(nameof(Czasomierz));

                    // Same round-4 button sweep as in single-player mode: each flagged button is
                    // disabled, turned red and cleared.
                    if (button1)
                    {
                        numer1Button.enabled = false;
                        numer1Image.color = Color.red;
                        button1 = false;
                    }
                    if (button2)
                    {
                        numer2Button.enabled = false;
                        numer2Image.color = Color.red;
                        button2 = false;
                    }
                    if (button3)
                    {
                        numer3Button.enabled = false;
                        numer3Image.color = Color.red;
                        button3 = false;
                    }
                    if (button4)
                    {
                        numer4Button.enabled = false;
                        numer4Image.color = Color.red;
                        button4 = false;
                    }
                    if (button5)
                    {
                        numer5Button.enabled = false;
                        numer5Image.color = Color.red;
                        button5 = false;
                    }
                    if (button6)
                    {
                        numer6Button.enabled = false;
                        numer6Image.color = Color.red;
                        button6 = false;
                    }
                    if (button7)
                    {
                        numer7Button.enabled = false;
                        numer7Image.color = Color.red;
                        button7 = false;
                    }
                    partOfRound = 0;



                    BotOdpowiada = false;
                    green = true;
                    Przyznajpunkty(gracz, numerRundy);
                    PunktyB.text = punktyB.ToString();
                    StartCoroutine(nameof(ClickedButtonBool));
                    playerGood = true;
                    StanowiskoGreenB.sprite = normalAnserw;
                    LedGreenB.sprite = normalAnserwLed;

                    // All seven images red means the final is won; otherwise the next number is
                    // offered.
                    if (numer7Image.color == Color.red && numer6Image.color == Color.red && numer5Image.color == Color.red && numer4Image.color == Color.red && numer3Image.color == Color.red && numer2Image.color == Color.red && numer1Image.color == Color.red)
                    {

                        StartCoroutine(nameof(WinGameFinal));

                    }
                    else
                    {
                        StartCoroutine(nameof(NextQuestionRoundFour));
                    }
                }
            }
            else //Zle
            {
                if (koniecCzasu == false)
                {

                    AudioSource.PlayOneShot(Reakcja[1]);
                    if (numerRundy != 3 && numerRundy != 4)
                    {
                        // The song resumes while any of the three participants can still answer.
                        if (playerA1Ban == false || playerB1Ban == false || botC1Ban == false)
                            PlaySong(numerPiosenki);
                        playerGood = false;
                        WpiszNazwe.SetActive(false);
                        InstrukcjaGameObject.SetActive(true);

                        // While either human can still answer, the instruction shows
                        // Wykonawcy[wykonawca]'s text; otherwise a fixed waiting message.
                        if (playerA1Ban == false || playerB1Ban == false)
                        {
                            Instrukcja.text = Wykonawcy[wykonawca].text;
                        }
                        else
                        {
                            Instrukcja.text = "Czeanie na odpowiedź przeciwnika";
                        }

                        if (gracz == 1)
                        {
                            StanowiskoGreenA.sprite = badAnserw;
                            LedGreenA.sprite = badAnserwLed;
                        }
                        else if (gracz == 3)
                        {
                            StanowiskoGreenC.sprite = badAnserw;
                            LedGreenC.sprite = badAnserwLed;
                        }

                        WiemB.enabled = false;
                        Wiem2B.enabled = false;

                        // Hands the answer buttons to the other human. If gracz 1 missed, WiemA is
                        // disabled and WiemC enabled only if playerB1Ban is false, and the reverse
                        // for gracz 3.
                        if (gracz == 1)
                        {
                            WiemA.enabled = false;
                            if (playerB1Ban == false)
                            {
                                WiemC.enabled = true;

                            }

                        }
                        if (gracz == 3)
                        {
                            WiemC.enabled = false;
                            if (playerA1Ban == false)
                            {
                                WiemA.enabled = true;
                            }
                        }
                        clickedButton = false;
                        StartCoroutine(nameof(MoneyForTime));

                        BotOdpowiada = false;



                        // The ban matches the mapping above: gracz 1 sets playerA1Ban and gracz 3
                        // sets playerB1Ban.
                        if (gracz == 1)
                        {
                            playerA1Ban = true;
                        }

                        if (gracz == 3)
                        {
                            playerB1Ban = true;
                        }


                        // Once all three bans are set the question moves on; otherwise
                        // WhichBotAnswer continues the turn.
                        if (playerA1Ban && playerB1Ban && botC1Ban)
                        {
                            StartCoroutine(nameof(NextQuestion));
                        }
                        else if (playerA1Ban == false || playerB1Ban == false || botC1Ban == false)
                            WhichBotAnswer();

                    }

                    else if (numerRundy == 3)
                    {
                        // A wrong round-3 answer in two-player mode also adds 200 to
                        // punktyBotRundaTrzecia before crediting the opponent below.
                        punktyBotRundaTrzecia += 200;
                        PlayerTrzeciaRundaZle = true;
                        playerGood = false;
                        WpiszNazwe.SetActive(false);
                        InstrukcjaGameObject.SetActive(true);
                        WiemB.enabled = false;
                        Wiem2B.enabled = false;
                        clickedButton = false;
                        BotOdpowiada = false;

                        StanowiskoGreenB.sprite = badAnserw;
                        LedGreenB.sprite = badAnserwLed;

                        Debug.Log("Dodaj punktyII");


                        // A miss credits the opposite player from the correct case. playerFirst
                        // false credits A1 with CheckPointsDouble(true, 1); true credits B1 with
                        // CheckPointsDouble(true, 2).
                        if (playerFirst == false)
                        {
                            punktyPlayerA1RundaTrzecia += 200;
                            StartCoroutine(CheckPointsDouble(true, 1));
                        }
                        if (playerFirst == true)
                        {
                            punktyPlayerB1RundaTrzecia += 200;
                            StartCoroutine(CheckPointsDouble(true, 2));
                        }







                    }


                    else if (numerRundy == 4)
                    {
                        StartCoroutine(nameof(LostGameFinal));
                    }
                }




            }
        }


    }

    /// <summary>
    /// Shows the loss in three steps 1.5 seconds apart: the red wrong-answer message, the correct
    /// answer, then the elimination text, about 4.5 seconds in total. It then computes the prize
    /// and switches to the end screen.
    /// </summary>
    IEnumerator LostGameFinal()
    {
        WpiszNazwe2.SetActive(false);
        Instrukcja2GameObject.SetActive(true);
        // Setting koniecCzasu makes CheckAnserw ignore any later wrong answer.
        koniecCzasu = true;
        WpiszNazwe.SetActive(false);
        InstrukcjaGameObject.SetActive(true);
        AudioSource.PlayOneShot(Reakcja[1]);
        Instrukcja2.text = "Zła odpowiedź";
        playerGood = false;
        Instrukcja2.color = Color.red;
        StanowiskoGreenB.sprite = badAnserw;
        LedGreenB.sprite = badAnserwLed;
        yield return new WaitForSeconds(1.5f);
        Instrukcja2.text = odpowiedzPoprawna;
        yield return new WaitForSeconds(1.5f);
        Debug.Log("ASDASHGJD");
        Instrukcja2.text = "Odpadasz z gry";
        WygranaCzyNie.text = "Przegrales";
        yield return new WaitForSeconds(1.5f);



        // The prize is the chosen player's main score plus finalCoins plus that player's
        // round-three tally.
        if (dwaGracze == false)
        {
            if (rundaTrzeciaDouble == false)
            {
                // Example: punktyB 1200, finalCoins 500 and punktyPlayerRundaTrzecia 400 give
                // sumaPieniendzy 2100.
                sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
            }
            else if (rundaTrzeciaDouble == true)
            {
                // A tie goes to A: with punktyA and punktyC both 300, punktyA is used. The two
                // conditions cover every case, so sumaPieniendzy is always set here.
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
            // In two-player mode each score is paired with its own round-three tally, A with A1
            // and C with B1.
            if (punktyA > punktyC || punktyA == punktyC)
            {
                sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
            }
            else if (punktyC > punktyA)
            {
                sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
            }
        }


        // Hides the studio objects (people, stations, board, spotlight) before the end screen is
        // shown.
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

        // The prize is added to the running fortune and saved under "Fortuna". The end screen
        // shows the saved "nick" and the amount followed by " zl".
        fortuna += sumaPieniendzy;

        PlayerPrefs.SetInt("Fortuna", fortuna);
        KtoWygral.text = PlayerPrefs.GetString("nick");
        IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";
        Reflektor.SetActive(true);
        WinGame.SetActive(true);
        Bok.SetActive(false);
        Reflektor.SetActive(true);
        WinGame.SetActive(true);
        // WinOrLose[1] is the losing jingle; WinGameFinal plays WinOrLose[0].
        AudioSource.PlayOneShot(WinOrLose[1]);
        Bok.SetActive(false);
    }

    /// <summary>
    /// Win sequence: counts and saves the win under "WygranaMoney", shows the correct answer in
    /// green, waits 1.5 seconds, shows the win text, adds 0.25 level progress, waits another 1.5
    /// seconds, then pays the prize.
    /// </summary>
    IEnumerator WinGameFinal()
    {

        WpiszNazwe2.SetActive(false);
        Instrukcja2GameObject.SetActive(true);

        liczbaWygranych++;
        PlayerPrefs.SetInt("WygranaMoney", liczbaWygranych);
        // Color32(0, 189, 17, 255) is the same green that NextQuestionRoundFour uses to show a
        // correct answer.
        Instrukcja2.color = new Color32(0, 189, 17, 255);
        Instrukcja2.text = odpowiedzPoprawna;
        yield return new WaitForSeconds(1.5f);
        Instrukcja2.text = "Wygrałeś";
        countLvl += 0.25f;
        PlayerPrefs.SetFloat("lvl", countLvl);


        yield return new WaitForSeconds(1.5f);

        // Uses the same prize formula and tie rule as LostGameFinal plus a fixed 10000 bonus.
        if (dwaGracze == false)
        {
            if (rundaTrzeciaDouble == false)
            {
                // Example: 1200 + 500 + 400 + 10000 gives sumaPieniendzy 12100.
                sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia + 10000;
            }
            else if (rundaTrzeciaDouble == true)
            {
                if (punktyA > punktyC || punktyA == punktyC)
                {
                    sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia + 10000;
                }
                else if (punktyC > punktyA)
                {
                    sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia + 10000;
                }

            }


        }
        else if (dwaGracze == true)
        {
            if (punktyA > punktyC || punktyA == punktyC)
            {
                sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia + 10000;
            }
            else if (punktyC > punktyA)
            {
                sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia + 10000;
            }
        }


        // The prize is added to the fortune and saved, exactly as after a loss.
        fortuna += sumaPieniendzy;
        PlayerPrefs.SetInt("Fortuna", fortuna);
        KtoWygral.text = PlayerPrefs.GetString("nick");
        IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString() + " zl";
        Reflektor.SetActive(true);
        WinGame.SetActive(true);
        AudioSource.PlayOneShot(WinOrLose[0]);
        Bok.SetActive(false);
    }

    /// <summary>
    /// Runs after a correct round-4 answer that has not yet cleared all seven numbers. It shows the
    /// answer in green for 1.5 seconds, resets the text colour and prompt, empties the input field
    /// and lets the player choose the next number.
    /// </summary>
    IEnumerator NextQuestionRoundFour()
    {
        WpiszNazwe2.SetActive(false);
        Instrukcja2GameObject.SetActive(true);
        Instrukcja2.color = new Color32(0, 189, 17, 255);
        Instrukcja2.text = odpowiedzPoprawna;
        yield return new WaitForSeconds(1.5f);
        Instrukcja2.color = Color.white;
        Instrukcja2.text = "Wybierz numer";
        // The field is cleared before LetClickNumberFinal, so the next answer starts empty.
        WpisywanieDoPola2.text = string.Empty;
        LetClickNumberFinal();
    }

}
