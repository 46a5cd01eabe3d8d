/*
 * Runs the transition into each quiz round and the numbered picks of the final stage. ZjazdRundy
 * is a coroutine that clears the previous round's ban state and station graphics, pauses and shows
 * an ad before rounds 2 to 4, plays the round sound, and then runs that round's random setup. For
 * round 3 it compares punktyA, punktyB and punktyC to decide which two stations move to the front
 * spots and which is hidden, or it ends the game and adds the winnings to the saved "Fortuna"
 * total. For round 4 it either opens the final stand with the winner's portrait or ends the game
 * the same way. LosujPary fills losowanie1 to losowanie7, each Numer handler locks the other six
 * number buttons and passes its mapped value to FourthRoundRandom, and LetClickNumberFinal reopens
 * every number not marked red.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System;

public partial class MainMenager : MonoBehaviour {

  /// <summary>
  /// runda selects the round (1 to 4). Every reset before the first yield runs as soon as the
  /// coroutine is started, so the ban flags, counters and station sprites are already cleared
  /// during the pause below.
  /// </summary>
  IEnumerator ZjazdRundy (int runda) {

    playerA1Ban = false;
    playerB1Ban = false;
    botC1Ban = false;

    botABan = false;

    StanowiskoGreenA.sprite = normalAnserw;
    LedGreenA.sprite = normalAnserwLed;

    // The int ban counters go back to 0 while the bool ban flags go back to false; stations A, C
    // and B also get their normal answer and LED sprites back.
    playerABan = 0;
    botBBan = false;
    StanowiskoGreenC.sprite = normalAnserw;
    LedGreenC.sprite = normalAnserwLed;
    playerCBan = 0;

    playerBan = false;

    StanowiskoGreenB.sprite = normalAnserw;
    LedGreenB.sprite = normalAnserwLed;

    playerBBan = 0;
    playerB1Ban = false;
    playerA1Ban = false;
    botC1Ban = false;
    INTbotC1Ban = 0;
    INTplayerA1Ban = 0;
    INTplayerB1Ban = 0;

    //Sprawdzanie która runda
    if (runda == 2 || runda == 3 || runda == 4) {
      // Round 1 skips this block. Rounds 2, 3 and 4 wait 1.5 s, show the message, fire the ad
      // method matching the round number, and wait another 1.5 s, so about 3 s pass before the
      // round sound starts.
      yield return new WaitForSeconds (1.5f);
      Instrukcja.color = Color.white;
      Instrukcja.text = "Za chwilę kolejna runda";
      if (runda == 2) {
        showInterstitialAd ();
      }
      if (runda == 3) {
        showInterstitialAd2 ();
      }
      if (runda == 4) {
        showInterstitialAd3 ();
      }
      yield return new WaitForSeconds (1.5f);
    }

    // Both Wiem buttons are disabled and shown red here; nothing later in this coroutine turns
    // them back on.
    badLetter = 0;
    WiemButton.enabled = false;
    WiemButtonImage.sprite = wimeButtonRed;

    Wiem2Button.enabled = false;
    Wiem2ButtonImage.sprite = wimeButtonRed;
    // The board is hidden and the round number is shown. goDown stays true for exactly
    // RundaSound.length seconds, and then it is swapped for goUp.
    WszystkoWTablicy.SetActive (false);
    NumerRundyGameObject.SetActive (true);
    goDown = true;

    AudioSource.PlayOneShot (RundaSound);
    // Waiting for the clip's full length means the six Dyska buttons below only become clickable
    // after the round sound ends.
    yield return new WaitForSeconds (RundaSound.length);
    Instrukcja.color = Color.white;

    DyskaAButton.enabled = true;
    DyskaBButton.enabled = true;
    DyskaCButton.enabled = true;
    DyskaDButton.enabled = true;
    DyskaEButton.enabled = true;
    DyskaFButton.enabled = true;
    goDown = false;
    goUp = true;

    //Randomy
    if (runda == 1) {
      // Rounds 1 and 2 only need their random setup. Rounds 3 and 4 also rearrange or hide
      // stations depending on the scores.
      FirstRoundRandom ();
    } else if (runda == 2) {
      SecondRoundRandom ();
    } else if (runda == 3) {
      // In single-player mode station B is the player's score, which is why the sums below use
      // punktyB when rundaTrzeciaDouble is false.
      if (dwaGracze == false) {
        ShowPkt3 = true;
        nextRound = true;
        WiemBGameObject.SetActive (false);
        Wiem2BGameObject.SetActive (false);
        ThirdRoundRandom ();

        // Branch for B above C while A is lowest or tied with C, for example A=10, B=30, C=20. A
        // is hidden, B moves to the first spot and C to the second. Inside this branch punktyB >
        // punktyC always holds, so BeginThirdRound receives true.
        if ((punktyB > punktyC && punktyC > punktyA) || (punktyB > punktyC && punktyC == punktyA)) {
          Debug.Log ("A");
          if (punktyB > punktyC) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          //Zmienić stanowiska tutaj
          PersonC.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoC.transform.position = TutajDrugiGameObject.transform.position;
          PersonB.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajJedenGameObject.transform.position;
          PersonA.SetActive (false);
          StanowiskoA.SetActive (false);
        } else if ((punktyB > punktyA && punktyA > punktyC) || (punktyB > punktyA && punktyA == punktyC)) {
          Debug.Log ("Aa");
          if (punktyB > punktyA) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          //Zmienić stanowiska tutaj
          PersonA.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoA.transform.position = TutajDrugiGameObject.transform.position;
          PersonB.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajJedenGameObject.transform.position;
          PersonC.SetActive (false);
          StanowiskoC.SetActive (false);
        } else if (punktyB < punktyA && punktyB > punktyC) {
          Debug.Log ("Aaa");
          if (punktyB > punktyA) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          //Zmienić stanowiska tutaj
          PersonA.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoA.transform.position = TutajDrugiGameObject.transform.position;
          PersonB.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajJedenGameObject.transform.position;
          PersonC.SetActive (false);
          StanowiskoC.SetActive (false);
        } else if (punktyB < punktyC && punktyB > punktyA) {
          Debug.Log ("Aaaaa");
          if (punktyB > punktyC) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          //Zmienić stanowiska tutaj
          PersonC.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoC.transform.position = TutajDrugiGameObject.transform.position;
          PersonB.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajJedenGameObject.transform.position;
          PersonA.SetActive (false);
          StanowiskoA.SetActive (false);
        } else {
          // Reached when B is lowest or tied with a higher score, for example A=20, B=10, C=30, or
          // all three equal. The player is eliminated.
          Instrukcja.color = Color.red;
          Debug.Log ("ASDASD");
          Instrukcja.text = "Odpadasz z gry";
          WygranaCzyNie.text = "Przegrales";
          // After a 1.5 s pause for the message, every person, station, the spotlight and the
          // board are hidden before the result screen is shown.
          yield return new WaitForSeconds (1.5f);
          Wiem2BGameObject.SetActive (true);
          Wiem2B.enabled = false;
          Bok.SetActive (true);

          PersonA.SetActive (false);
          PersonC.SetActive (false);
          PersonB.SetActive (false);
          StanowiskoB.SetActive (false);
          StanowiskoA.SetActive (false);
          StanowiskoC.SetActive (false);
          Reflektor.SetActive (false);
          TablicaGameObject.SetActive (false);

          // The payout is the chosen station score plus finalCoins plus the third-round points.
          // When rundaTrzeciaDouble is set, the higher of A and C is used, and a tie goes to A; in
          // two-player mode the third-round points of the matching player are added.
          if (dwaGracze == false) {
            if (rundaTrzeciaDouble == false) {
              sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
            } else if (rundaTrzeciaDouble == true) {
              if (punktyA > punktyC || punktyA == punktyC) {
                sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia;
              } else if (punktyC > punktyA) {
                sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia;
              }
            }
          } else if (dwaGracze == true) {
            if (punktyA > punktyC || punktyA == punktyC) {
              sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
            } else if (punktyC > punktyA) {
              sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
            }

          }

          // Winnings add to fortuna, which is saved under the "Fortuna" key, so the total carries
          // over between games; the result screen shows the saved nick.
          fortuna += sumaPieniendzy;
          PlayerPrefs.SetInt ("Fortuna", fortuna);
          KtoWygral.text = PlayerPrefs.GetString ("nick");
          IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString () + " zl";

          Reflektor.SetActive (true);
          WinGame.SetActive (true);
          // WinOrLose[1] is the clip played on this elimination path.
          AudioSource.PlayOneShot (WinOrLose[1]);
          Bok.SetActive (false);

          Reflektor.SetActive (true);
          WinGame.SetActive (true);
          Bok.SetActive (false);
        }

      } else if (dwaGracze == true) {

        // Two-player mode: A and C are the human stations, so both of their Wiem objects are
        // hidden along with B's.
        ShowPkt3 = true;
        nextRound = true;

        //Wyłączenie wiem
        WiemBGameObject.SetActive (false);
        Wiem2BGameObject.SetActive (false);

        WiemAGameObject.SetActive (false);
        WiemCGameObject.SetActive (false);

        ThirdRoundRandom ();

        // Branch for A and C both above B, or all three equal, for example A=30, B=10, C=20. B is
        // hidden, A takes the first spot and C the second; BeginThirdRound receives true only when
        // A is strictly above C.
        if ((punktyA > punktyB && punktyC > punktyB) || (punktyB == punktyC && punktyA == punktyB)) {
          Debug.Log ("A");
          //Zmienić stanowiska tutaj
          if (punktyA > punktyC) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          PersonC.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoC.transform.position = TutajDrugiGameObject.transform.position;
          PersonA.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoA.transform.position = TutajJedenGameObject.transform.position;
          PersonB.SetActive (false);
          StanowiskoB.SetActive (false);
        } else if ((punktyA > punktyC || punktyA == punktyC) && (punktyB > punktyC || punktyB == punktyC)) {

          // Branch for C lowest or tied, for example A=30, B=20, C=10. C is hidden, and the mode
          // switches to single-player with rundaTrzeciaDouble set, so round 4 and the payout rules
          // afterwards use the rundaTrzeciaDouble path, which picks between A and C.
          rundaTrzeciaDouble = true;
          dwaGracze = false;

          Debug.Log ("A");
          //Zmienić stanowiska tutaj
          if (punktyA > punktyB) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          PersonB.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajDrugiGameObject.transform.position;
          PersonA.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoA.transform.position = TutajJedenGameObject.transform.position;
          PersonC.SetActive (false);
          StanowiskoC.SetActive (false);
        } else if (punktyC > punktyA && (punktyA < punktyB || punktyA == punktyB)) {

          // Branch for C above A with A not above B, for example A=10, B=20, C=30. A is hidden and
          // C takes the first spot. Checked case by case, one of these three branches always
          // matches, so two-player round 3 never eliminates at this point.
          rundaTrzeciaDouble = true;
          dwaGracze = false;

          Debug.Log ("A");
          //Zmienić stanowiska tutaj
          if (punktyC > punktyB) {
            BeginThirdRound (true);
          } else BeginThirdRound (false);

          PersonB.transform.position = TutajDrugiPersonGameObject.transform.position;
          StanowiskoB.transform.position = TutajDrugiGameObject.transform.position;
          PersonC.transform.position = TutajJedenPersonGameObject.transform.position;
          StanowiskoC.transform.position = TutajJedenGameObject.transform.position;
          PersonA.SetActive (false);
          StanowiskoA.SetActive (false);
        }

      }
    } else if (runda == 4) {
      // Round 4, two-player: the player with more third-round points gets their portrait (A or C)
      // on the final stand. On a tie both two-player tests fail and the bot-versus-player test
      // below decides.
      if (punktyPlayerA1RundaTrzecia > punktyPlayerB1RundaTrzecia && dwaGracze == true) {
        Wiem2BGameObject.SetActive (true);
        Wiem2B.enabled = false;
        Bok.SetActive (true);

        PersonA.SetActive (false);
        PersonC.SetActive (false);
        PersonB.SetActive (false);
        StanowiskoB.SetActive (false);
        StanowiskoA.SetActive (false);
        StanowiskoC.SetActive (false);
        Reflektor.SetActive (false);
        TablicaGameObject.SetActive (false);

        PersonFinalImage.sprite = PersonAImage.sprite;
        StanowiskoFinal.SetActive (true);
        PresonFinal.SetActive (true);
        Tyl.SetActive (false);
        TylShow.SetActive (true);
        WiemFinal.SetActive (true);
        WpiszNazwe2.SetActive (false);
        Instrukcja2GameObject.SetActive (true);
        Instrukcja2.text = "Wybierz numer";
      } else if (punktyPlayerA1RundaTrzecia < punktyPlayerB1RundaTrzecia && dwaGracze == true) {
        Wiem2BGameObject.SetActive (true);
        Wiem2B.enabled = false;
        Bok.SetActive (true);

        PersonA.SetActive (false);
        PersonC.SetActive (false);
        PersonB.SetActive (false);
        StanowiskoB.SetActive (false);
        StanowiskoA.SetActive (false);
        StanowiskoC.SetActive (false);
        Reflektor.SetActive (false);
        TablicaGameObject.SetActive (false);

        PersonFinalImage.sprite = PersonCImage.sprite;
        StanowiskoFinal.SetActive (true);
        PresonFinal.SetActive (true);
        Tyl.SetActive (false);
        TylShow.SetActive (true);
        WiemFinal.SetActive (true);
        WpiszNazwe2.SetActive (false);
        Instrukcja2GameObject.SetActive (true);
        Instrukcja2.text = "Wybierz numer";
      } else if (punktyBotRundaTrzecia < punktyPlayerRundaTrzecia) {
        Wiem2BGameObject.SetActive (true);
        Wiem2B.enabled = false;
        Bok.SetActive (true);

        PersonA.SetActive (false);
        PersonC.SetActive (false);
        PersonB.SetActive (false);
        StanowiskoB.SetActive (false);
        StanowiskoA.SetActive (false);
        StanowiskoC.SetActive (false);
        Reflektor.SetActive (false);
        TablicaGameObject.SetActive (false);

        if (rundaTrzeciaDouble == false) {
          PersonFinalImage.sprite = PersonBImage.sprite;
        } else if (rundaTrzeciaDouble == true) {
          if (punktyA > punktyC || punktyA == punktyC) {
            PersonFinalImage.sprite = PersonAImage.sprite;
          } else if (punktyA < punktyC) {
            PersonFinalImage.sprite = PersonCImage.sprite;
          }
        }

        StanowiskoFinal.SetActive (true);
        PresonFinal.SetActive (true);
        Tyl.SetActive (false);
        TylShow.SetActive (true);
        WiemFinal.SetActive (true);
        WpiszNazwe2.SetActive (false);
        Instrukcja2GameObject.SetActive (true);
        Instrukcja2.text = "Wybierz numer";

      } else {
        // Elimination in round 4 uses the same pause, hiding, payout sum and "Fortuna" save as the
        // round 3 elimination.
        Instrukcja.color = Color.red;
        Debug.Log ("ASDASDASD");
        Instrukcja.text = "Odpadasz z gry";
        WygranaCzyNie.text = "Przegrales";
        yield return new WaitForSeconds (1.5f);
        Reflektor.SetActive (true);
        Wiem2BGameObject.SetActive (true);
        Wiem2B.enabled = false;
        Bok.SetActive (true);

        PersonA.SetActive (false);
        PersonC.SetActive (false);
        PersonB.SetActive (false);
        StanowiskoB.SetActive (false);
        StanowiskoA.SetActive (false);
        StanowiskoC.SetActive (false);
        Reflektor.SetActive (false);
        TablicaGameObject.SetActive (false);

        if (dwaGracze == false) {
          if (rundaTrzeciaDouble == false) {
            sumaPieniendzy = punktyB + finalCoins + punktyPlayerRundaTrzecia;
          } else if (rundaTrzeciaDouble == true) {
            if (punktyA > punktyC || punktyA == punktyC) {
              sumaPieniendzy = punktyA + finalCoins + punktyPlayerRundaTrzecia;
            } else if (punktyC > punktyA) {
              sumaPieniendzy = punktyC + finalCoins + punktyPlayerRundaTrzecia;
            }
          }
        } else if (dwaGracze == true) {
          if (punktyA > punktyC || punktyA == punktyC) {
            sumaPieniendzy = punktyA + finalCoins + punktyPlayerA1RundaTrzecia;
          } else if (punktyC > punktyA) {
            sumaPieniendzy = punktyC + finalCoins + punktyPlayerB1RundaTrzecia;
          }

        }
        fortuna += sumaPieniendzy;
        PlayerPrefs.SetInt ("Fortuna", fortuna);
        KtoWygral.text = PlayerPrefs.GetString ("nick");
        IlePieniendzyNaKoniec.text = sumaPieniendzy.ToString () + " zl";

        Reflektor.SetActive (true);
        WinGame.SetActive (true);
        AudioSource.PlayOneShot (WinOrLose[1]);
        Bok.SetActive (false);
        WinGame.SetActive (true);
        Bok.SetActive (false);
      }
    }
  }

  //Pary!
  void LosujPary () {
    // Integer Random.Range excludes its upper bound, so each losuj value is 0 to 4 and random
    // below is 1 to 6.
    losujI = Random.Range (0, 5);

    losujII = Random.Range (0, 5);

    losujIII = Random.Range (0, 5);

    losujIV = Random.Range (0, 5);

    losujV = Random.Range (0, 5);

    losujVI = Random.Range (0, 5);

    losujVII = Random.Range (0, 5);

    int random = Random.Range (1, 7);

    // Each row is a fixed arrangement of 1 to 7. Every following row is the previous one with each
    // value lowered by one and 1 wrapping to 7; for example, row 1 starts 7, 6, 5 and row 2 starts
    // 6, 5, 4. The arrangement therefore decides which value each number button passes on.
    if (random == 1) {
      losowanie1 = 7;
      losowanie2 = 6;
      losowanie3 = 5;
      losowanie4 = 3;
      losowanie5 = 4;
      losowanie6 = 2;
      losowanie7 = 1;
    } else if (random == 2) {

      losowanie1 = 6;
      losowanie2 = 5;
      losowanie3 = 4;
      losowanie4 = 2;
      losowanie5 = 3;
      losowanie6 = 1;
      losowanie7 = 7;
    } else if (random == 3) {
      losowanie1 = 5;
      losowanie2 = 4;
      losowanie3 = 3;
      losowanie4 = 1;
      losowanie5 = 2;
      losowanie6 = 7;
      losowanie7 = 6;
    } else if (random == 4) {
      losowanie1 = 4;
      losowanie2 = 3;
      losowanie3 = 2;
      losowanie4 = 7;
      losowanie5 = 1;
      losowanie6 = 6;
      losowanie7 = 5;
    } else if (random == 5) {
      losowanie1 = 3;
      losowanie2 = 2;
      losowanie3 = 1;
      losowanie4 = 6;
      losowanie5 = 7;
      losowanie6 = 5;
      losowanie7 = 4;
    } else if (random == 6) {
      losowanie1 = 2;
      losowanie2 = 1;
      losowanie3 = 7;
      losowanie4 = 5;
      losowanie5 = 6;
      losowanie6 = 4;
      losowanie7 = 3;
    } else if (random == 7) {
      losowanie1 = 1;
      losowanie2 = 7;
      losowanie3 = 6;
      losowanie4 = 4;
      losowanie5 = 5;
      losowanie6 = 3;
      losowanie7 = 2;
    }
  }

  /// <summary>
  /// Handler for number one. The label is reset to 20, Wiem2B is unlocked, the other six numbers
  /// are disabled and number one is painted green (0, 189, 17). losowanie1, set by LosujPary, goes
  /// to FourthRoundRandom. StopCoroutine with a string only halts a coroutine started with
  /// StartCoroutine using the same name.
  /// </summary>
  public void NumerPierwszy () {
    StopCoroutine ("Czasomierz");
    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button1 = true;
    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer3Button.enabled = false;
    numer4Button.enabled = false;
    numer5Button.enabled = false;
    numer6Button.enabled = false;
    numer7Button.enabled = false;
    numer1Image.color = new Color32 (0, 189, 17, 255);

    //Random:
    FourthRoundRandom (losowanie1);
  }

  /// <summary>
  /// Same steps as NumerPierwszy for number two, setting button2 and passing losowanie2, without
  /// the StopCoroutine call.
  /// </summary>
  public void NumerDrugi () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button2 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer1Button.enabled = false;
    numer3Button.enabled = false;
    numer4Button.enabled = false;
    numer5Button.enabled = false;
    numer6Button.enabled = false;
    numer7Button.enabled = false;
    numer2Image.color = new Color32 (0, 189, 17, 255);

    //Random

    FourthRoundRandom (losowanie2);

  }

  /// <summary>
  /// Number three: sets button3, locks the other six numbers and passes losowanie3.
  /// </summary>
  public void NumerTrzeci () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button3 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer1Button.enabled = false;
    numer4Button.enabled = false;
    numer5Button.enabled = false;
    numer6Button.enabled = false;
    numer7Button.enabled = false;
    numer3Image.color = new Color32 (0, 189, 17, 255);

    //Random:
    FourthRoundRandom (losowanie3);
  }

  /// <summary>
  /// Number four: sets button4, locks the other six numbers and passes losowanie4.
  /// </summary>
  public void NumerCzwarty () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button4 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer3Button.enabled = false;
    numer1Button.enabled = false;
    numer5Button.enabled = false;
    numer6Button.enabled = false;
    numer7Button.enabled = false;
    numer4Image.color = new Color32 (0, 189, 17, 255);

    //Random:

    FourthRoundRandom (losowanie4);
  }

  /// <summary>
  /// Number five: sets button5, locks the other six numbers and passes losowanie5.
  /// </summary>
  public void NumerPiaty () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button5 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer3Button.enabled = false;
    numer4Button.enabled = false;
    numer1Button.enabled = false;
    numer6Button.enabled = false;
    numer7Button.enabled = false;
    numer5Image.color = new Color32 (0, 189, 17, 255);

    FourthRoundRandom (losowanie5);
  }

  /// <summary>
  /// Number six: sets button6, locks the other six numbers and passes losowanie6.
  /// </summary>
  public void NumerSzosty () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button6 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer3Button.enabled = false;
    numer4Button.enabled = false;
    numer5Button.enabled = false;
    numer1Button.enabled = false;
    numer7Button.enabled = false;
    numer6Image.color = new Color32 (0, 189, 17, 255);

    //Random:

    FourthRoundRandom (losowanie6);

  }

  /// <summary>
  /// Number seven: sets button7, locks the other six numbers and passes losowanie7.
  /// </summary>
  public void NumerSiodmy () {

    Odliczanie2.text = "20";
    Wiem2B.enabled = true;

    button7 = true;

    Instrukcja2.text = "Naciśnij wiem jeżeli znasz odpowiedź";

    numer2Button.enabled = false;
    numer3Button.enabled = false;
    numer4Button.enabled = false;
    numer5Button.enabled = false;
    numer6Button.enabled = false;
    numer1Button.enabled = false;
    numer7Image.color = new Color32 (0, 189, 17, 255);

    //Random:
    FourthRoundRandom (losowanie7);
  }

  /// <summary>
  /// Reopens the number buttons after a pick. A number whose image is exactly red stays disabled
  /// and keeps its button flag. Any other number, including the green one just picked, is turned
  /// back to white, re-enabled and has its flag cleared, so only the red ones stay out of the next
  /// pick.
  /// </summary>
  void LetClickNumberFinal () {
    if (numer1Image.color != Color.red) {
      numer1Button.enabled = true;
      numer1Image.color = Color.white;
      button1 = false;
    }
    if (numer2Image.color != Color.red) {
      numer2Button.enabled = true;
      numer2Image.color = Color.white;
      button2 = false;
    }
    if (numer3Image.color != Color.red) {
      numer3Button.enabled = true;
      numer3Image.color = Color.white;
      button3 = false;
    }
    if (numer4Image.color != Color.red) {
      numer4Button.enabled = true;
      numer4Image.color = Color.white;
      button4 = false;
    }
    if (numer5Image.color != Color.red) {
      numer5Button.enabled = true;
      numer5Image.color = Color.white;
      button5 = false;
    }
    if (numer6Image.color != Color.red) {
      numer6Button.enabled = true;
      numer6Image.color = Color.white;
      button6 = false;
    }
    if (numer7Image.color != Color.red) {
      numer7Button.enabled = true;
      numer7Image.color = Color.white;
      button7 = false;
    }
  }
}
