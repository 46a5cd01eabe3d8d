/*
 * Runs the final round's song choice, the third round's performer draw and the quiz's per-frame UI
 * upkeep, all through shared MainMenager fields. FourthRoundRandom starts the countdown coroutine
 * by name and plays the song that one of seven losuj fields picks. NextFinalRound stops that same
 * coroutine and makes the green number buttons clickable again. ThirdRoundRandom draws one
 * performer for each of six slots. Update reads flags and texts every frame to toggle buttons,
 * sprites, score texts and the prize value that Przyznajpunkty then adds to the totals.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class MainMenager : MonoBehaviour
{
    /// <summary>
    /// Picks the final-round song for a number slot. numer 1 to 7 selects one of losujI to
    /// losujVII, and that field's value 0 to 5 sets numerPiosenki and odpowiedzPoprawna before
    /// PlaySong gets the number. For example, numer 2 with losujII equal to 3 plays 322 and expects
    /// "Someone Like You". A numer outside 1 to 7 only starts the countdown.
    /// </summary>
    void FourthRoundRandom(int numer)
    {
        // Started by its string name so that the StopCoroutine call with the same string in
        // NextFinalRound can stop it; Unity stops a coroutine by name only if it was started by
        // name.
        StartCoroutine("OdliczanieFinalRound");

        // Each branch reads only its own losuj field, so a slot's song depends only on that
        // field's value at call time.
        if (numer == 1)
        {
            // If losujI holds a value outside 0 to 5, no branch runs, so numerPiosenki and
            // odpowiedzPoprawna keep their values from the previous song and PlaySong replays that
            // number.
            if (losujI == 0)
            {
                numerPiosenki = 313;
                odpowiedzPoprawna = "Roar";
            }
            else if (losujI == 1)
            {
                numerPiosenki = 314;
                odpowiedzPoprawna = "Rolling in the Deep";
            }
            else if (losujI == 2)
            {
                numerPiosenki = 315;
                odpowiedzPoprawna = "Scenariusz dla moich sąsiadów";
            }
            else if (losujI == 3)
            {
                numerPiosenki = 316;
                odpowiedzPoprawna = "See you again";
            }
            else if (losujI == 4)
            {
                numerPiosenki = 317;
                odpowiedzPoprawna = "Sen o Warszawie";
            }
            else if (losujI == 5)
            {
                numerPiosenki = 318;
                odpowiedzPoprawna = "Shake It Off";
            }
            // PlaySong comes after the branch chain, so the expected answer is already set when
            // the song starts.
            PlaySong(numerPiosenki);
        }
        else if (numer == 2)
        {
            if (losujII == 0)
            {
                numerPiosenki = 319;
                odpowiedzPoprawna = "Shape of you";
            }
            else if (losujII == 1)
            {
                numerPiosenki = 320;
                odpowiedzPoprawna = "Skrzydlate ręce";
            }
            else if (losujII == 2)
            {
                numerPiosenki = 321;
                odpowiedzPoprawna = "Symetryczno-liryczna";
            }
            else if (losujII == 3)
            {
                numerPiosenki = 322;
                odpowiedzPoprawna = "Someone Like You";
            }
            else if (losujII == 4)
            {
                numerPiosenki = 323;
                odpowiedzPoprawna = "Sorry";
            }
            else if (losujII == 5)
            {
                numerPiosenki = 324;
                odpowiedzPoprawna = "Symphony";
            }
            PlaySong(numerPiosenki);
        }
        else if (numer == 3)
        {
            if (losujIII == 0)
            {
                numerPiosenki = 325;
                odpowiedzPoprawna = "Słodkiego miłego życia";
            }
            else if (losujIII == 1)
            {
                numerPiosenki = 326;
                odpowiedzPoprawna = "Takie ładne oczy";
            }
            else if (losujIII == 2)
            {
                numerPiosenki = 327;
                odpowiedzPoprawna = "Tamta dziewczyna";
            }
            else if (losujIII == 3)
            {
                numerPiosenki = 328;
                odpowiedzPoprawna = "Thank You Very Much";
            }
            else if (losujIII == 4)
            {
                numerPiosenki = 329;
                odpowiedzPoprawna = "The Greatest";
            }
            else if (losujIII == 5)
            {
                numerPiosenki = 331;
                odpowiedzPoprawna = "Treat You Better";
            }
            PlaySong(numerPiosenki);
        }
        else if (numer == 4)
        {
            if (losujIV == 0)
            {
                numerPiosenki = 332;
                odpowiedzPoprawna = "Tyle słońca w całym mieście";
            }
            else if (losujIV == 1)
            {
                numerPiosenki = 333;
                odpowiedzPoprawna = "Upiłam się toba";
            }
            else if (losujIV == 2)
            {
                numerPiosenki = 334;
                odpowiedzPoprawna = "W głowie";
            }
            else if (losujIV == 3)
            {
                numerPiosenki = 335;
                odpowiedzPoprawna = "Bez Ciebie";
            }
            else if (losujIV == 4)
            {
                numerPiosenki = 336;
                odpowiedzPoprawna = "Warszawa";
            }
            else if (losujIV == 5)
            {
                numerPiosenki = 337;
                odpowiedzPoprawna = "Dni których nie znamy";
            }
            PlaySong(numerPiosenki);
        }
        else if (numer == 5)
        {
            if (losujV == 0)
            {
                numerPiosenki = 338;
                odpowiedzPoprawna = "What about us";
            }
            else if (losujV == 1)
            {
                numerPiosenki = 339;
                odpowiedzPoprawna = "Whatever It Takes";
            }
            else if (losujV == 2)
            {
                numerPiosenki = 340;
                odpowiedzPoprawna = "Wierze w lepszy świat";
            }
            else if (losujV == 3)
            {
                numerPiosenki = 341;
                odpowiedzPoprawna = "Wolves";
            }
            else if (losujV == 4)
            {
                numerPiosenki = 342;
                odpowiedzPoprawna = "Wrecking Ball";
            }
            else if (losujV == 5)
            {
                numerPiosenki = 343;
                odpowiedzPoprawna = "Wstaję";
            }
            PlaySong(numerPiosenki);
        }
        else if (numer == 6)
        {
            if (losujVI == 0)
            {
                numerPiosenki = 344;
                odpowiedzPoprawna = "Za tobą pójdę jak na bal";
            }
            else if (losujVI == 1)
            {
                numerPiosenki = 345;
                odpowiedzPoprawna = "Zabiorę nas";
            }
            else if (losujVI == 2)
            {
                numerPiosenki = 346;
                odpowiedzPoprawna = "Zagubiony";
            }
            else if (losujVI == 3)
            {
                numerPiosenki = 347;
                odpowiedzPoprawna = "Ostatni raz zatańczysz ze mną";
            }
            else if (losujVI == 4)
            {
                numerPiosenki = 348;
                odpowiedzPoprawna = "Sciernisko";
            }
            else if (losujVI == 5)
            {
                numerPiosenki = 349;
                odpowiedzPoprawna = "Śniadanie do łóżka";
            }
            PlaySong(numerPiosenki);
        }
        else if (numer == 7)
        {
            // Slot 7 uses the same 0 to 5 scheme, but its song numbers sit below the 313 to 349
            // span used by slots 1 to 6.
            if (losujVII == 0)
            {
                numerPiosenki = 261;
                odpowiedzPoprawna = "Boso";
            }
            else if (losujVII == 1)
            {
                numerPiosenki = 262;
                odpowiedzPoprawna = "Bumerang";
            }
            else if (losujVII == 2)
            {
                numerPiosenki = 263;
                odpowiedzPoprawna = "Byle było tak";
            }
            else if (losujVII == 3)
            {
                numerPiosenki = 254;
                odpowiedzPoprawna = "Atom miłości";
            }
            else if (losujVII == 4)
            {
                numerPiosenki = 256;
                odpowiedzPoprawna = "Autostop";
            }
            else if (losujVII == 5)
            {
                numerPiosenki = 251;
                odpowiedzPoprawna = "Na pewno";
            }
            PlaySong(numerPiosenki);
        }
    }



    /// <summary>
    /// Returns the final round to number selection. It stops the countdown started in
    /// FourthRoundRandom, calls LetClickNumberFinal, resets the prompt and stops the audio. It then
    /// re-enables each number button whose image is green; buttons in any other color keep their
    /// enabled state and color.
    /// </summary>
    public void NextFinalRound()
    {
        // Must use the same string as the StartCoroutine call in FourthRoundRandom. Stopping by
        // name has no effect on a coroutine started from an IEnumerator.
        StopCoroutine("OdliczanieFinalRound");
        LetClickNumberFinal();
        Instrukcja2.text = "Wybierz numer";
        AudioSource.Stop();
        // Only a green image triggers the reset: the button is enabled again and the image goes
        // back to white. The seven checks are independent, so if several slots are green, all of
        // them are reset in one call.
        if (numer1Image.color == Color.green)
        {
            numer1Button.enabled = true;
            numer1Image.color = Color.white;
        }
        if (numer2Image.color == Color.green)
        {
            numer2Button.enabled = true;
            numer2Image.color = Color.white;
        }
        if (numer3Image.color == Color.green)
        {
            numer3Button.enabled = true;
            numer3Image.color = Color.white;
        }
        if (numer4Image.color == Color.green)
        {
            numer4Button.enabled = true;
            numer4Image.color = Color.white;
        }
        if (numer5Image.color == Color.green)
        {
            numer5Button.enabled = true;
            numer5Image.color = Color.white;
        }
        if (numer6Image.color == Color.green)
        {
            numer6Button.enabled = true;
            numer6Image.color = Color.white;
        }
        if (numer7Image.color == Color.green)
        {
            numer7Button.enabled = true;
            numer7Image.color = Color.white;
        }
    }
    /// <summary>
    /// Sets who goes first and the prompt for the third round. In single-player mode, true means
    /// the player picks a song for themself and playerFirst is true, and false means picking for
    /// the opponent. With two players the mapping flips: true gives playerFirst false with the
    /// left-player prompt, and false gives playerFirst true with the right-player prompt.
    /// </summary>
    void BeginThirdRound(bool YouOrBot)
    {
        if (!dwaGracze)
        {
            if (YouOrBot)
            {
                playerFirst = true;
                Instrukcja.text = "Wybierz piosenkę dla siebie";
            }
            else if (!YouOrBot)
            {
                playerFirst = false;
                Instrukcja.text = "Wybierz piosenkę dla przeciwnika";
            }
        }
        else if (dwaGracze)
        {
            if (YouOrBot)
            {
                playerFirst = false;
                Instrukcja.text = "Piosenka dla gracza po lewej";
            }
            else if (!YouOrBot)
            {
                playerFirst = true;
                Instrukcja.text = "Piosenka dla gracza po prawej";
            }
        }
    }
    /// <summary>
    /// Draws a performer for each of the six third-round slots. Random.Range with int arguments 0
    /// and 10 returns 0 to 9, so every one of the ten branches per slot can be reached and exactly
    /// one runs. Each branch also clears the matching Wykonawcy label, so all six labels are blank
    /// after a call, and the names are kept in wykonawcyRunda0 to wykonawcyRunda5.
    /// </summary>
    void ThirdRoundRandom()
    {
        // random1 to random6 are fields, so the drawn indices stay readable after the call, along
        // with the names.
        random1 = Random.Range(0, 10);
        if (random1 == 0)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Sound'n'Grace & Filip Lato";
        }
        else if (random1 == 1)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Enej";
        }
        else if (random1 == 2)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Maryla Rodowicz";
        }
        else if (random1 == 3)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Loka";
        }
        else if (random1 == 4)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Perfect";
        }
        else if (random1 == 5)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Karin Stanek";
        }
        else if (random1 == 6)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Ed Sheeren";
        }
        else if (random1 == 7)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Piersi";
        }
        else if (random1 == 8)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Anna Wyszkoni";
        }
        else if (random1 == 9)
        {
            Wykonawcy[0].text = string.Empty;
            wykonawcyRunda0 = "Taylor Swift";
        }
        // Each slot draws independently, so the same name can fill several slots in one call.
        // "Perfect", for instance, appears in the lists for slots 0, 1, 3 and 4.
        random2 = Random.Range(0, 10);
        if (random2 == 0)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Zakopower";
        }
        else if (random2 == 1)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Perfect";
        }
        else if (random2 == 2)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Poparzeni Kawą Trzy";
        }
        else if (random2 == 3)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Sia";
        }
        else if (random2 == 4)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "2 plus 1";
        }
        else if (random2 == 5)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Grzegorz Hyży";
        }
        else if (random2 == 6)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "The Chainsmokers";
        }
        else if (random2 == 7)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Maanam";
        }
        else if (random2 == 8)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Anna Wyszkoni";
        }
        else if (random2 == 9)
        {
            Wykonawcy[1].text = string.Empty;
            wykonawcyRunda1 = "Sound'n'Grace";
        }
        random3 = Random.Range(0, 10);
        if (random3 == 0)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Luis Fonsi";
        }
        else if (random3 == 1)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Urszula";
        }
        else if (random3 == 2)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Czesław Niemen";
        }
        else if (random3 == 3)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Alan Walker";
        }
        else if (random3 == 4)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Sylwia Grzeszczak";
        }
        else if (random3 == 5)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Camila Cabello";
        }
        else if (random3 == 6)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Zbigniew Wodecki";
        }
        else if (random3 == 7)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Piosenka harcerska";
        }
        else if (random3 == 8)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Adele";
        }
        else if (random3 == 9)
        {
            Wykonawcy[2].text = string.Empty;
            wykonawcyRunda2 = "Enej";
        }
        random4 = Random.Range(0, 10);
        if (random4 == 0)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Sylwia Grzeszczak";
        }
        else if (random4 == 1)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Poparzeni Kawą Trzy";
        }
        else if (random4 == 2)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Perfect";
        }
        else if (random4 == 3)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Agnieszka Chylińska";
        }
        else if (random4 == 4)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Video";
        }
        else if (random4 == 5)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Alvaro Soler ft. Monika Lewczuk";
        }
        else if (random4 == 6)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Enej";
        }
        else if (random4 == 7)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Ellie Goulding";
        }
        else if (random4 == 8)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Justin Bieber";
        }
        else if (random4 == 9)
        {
            Wykonawcy[3].text = string.Empty;
            wykonawcyRunda3 = "Abba";
        }
        random5 = Random.Range(0, 10);
        if (random5 == 0)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Sylwia Grzeszczak";
        }
        else if (random5 == 1)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Krzysztof Krawczyk";
        }
        else if (random5 == 2)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Donatan Cleo";
        }
        else if (random5 == 3)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Grzegorz Hyży";
        }
        else if (random5 == 4)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Ewa Farna";
        }
        else if (random5 == 5)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Sarsa";
        }
        else if (random5 == 6)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Anna Jantar";
        }
        else if (random5 == 7)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Liber feat. Natalia Szroeder";
        }
        else if (random5 == 8)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Perfect";
        }
        else if (random5 == 9)
        {
            Wykonawcy[4].text = string.Empty;
            wykonawcyRunda4 = "Marta Podulka";
        }
        // Values 0, 1 and 2 all give "Ed Sheeran", so this slot draws that name with a 3 in 10
        // chance, against 1 in 10 for each other name.
        random6 = Random.Range(0, 10);
        if (random6 == 0)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Ed Sheeran";
        }
        else if (random6 == 1)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Ed Sheeran";
        }
        else if (random6 == 2)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Ed Sheeran";
        }
        else if (random6 == 3)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Margaret";
        }
        else if (random6 == 4)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Ania Dabrowska";
        }
        else if (random6 == 5)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Kayah";
        }
        else if (random6 == 6)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Natalia Szroeder";
        }
        else if (random6 == 7)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Lombard";
        }
        else if (random6 == 8)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Enej";
        }
        else if (random6 == 9)
        {
            Wykonawcy[5].text = string.Empty;
            wykonawcyRunda5 = "Katy Perry";
        }
    }
    /// <summary>
    /// Runs every frame: it calls StartGame and Swip first, then derives UI state from flags and
    /// texts. Several objects' visibility, and moneyForTimeInt, are rewritten here whenever their
    /// conditions hold, so setting them from other code lasts only until the next frame.
    /// </summary>
    void Update()
    {
        StartGame();
        Swip();
        Debug.Log(numerPiosenki);
        // The ban flags only disable buttons; this method never sets enabled back to true, so a
        // banned button stays disabled until it is enabled from other code.
        if (playerBan)
        {
            WiemB.enabled = false;
        }
        if (playerA1Ban)
        {
            WiemA.enabled = false;
        }
        if (playerB1Ban)
        {
            WiemC.enabled = false;
        }
        // These checks run after the ban checks, so a button banned this frame shows the red
        // sprite in the same frame. The sprite follows the enabled flag rather than the ban flags,
        // so Wiem2B, which has no ban flag here, still turns red whenever it is disabled.
        if (WiemB.enabled == false)
        {
            WiemBImage.sprite = wimeButtonRed2;
        }
        else
        {
            WiemBImage.sprite = wiemButtonNorml2;
        }
        if (WiemA.enabled == false)
        {
            WiemAImage.sprite = wimeButtonRed2;
        }
        else
        {
            WiemAImage.sprite = wiemButtonNorml2;
        }
        if (WiemC.enabled == false)
        {
            WiemCImage.sprite = wimeButtonRed2;
        }
        else
        {
            WiemCImage.sprite = wiemButtonNorml2;
        }
        if (Wiem2B.enabled == false)
        {
            WiemB2Image.sprite = wimeButtonRed2;
        }
        else
        {
            WiemB2Image.sprite = wiemButtonNorml2;
        }
        // playSong is a one-shot trigger. Once the board's y position reaches
        // StartTablicaPositionY, the song starts and the flag is cleared, so PlaySong runs once
        // per set flag rather than every frame.
        if (TablicaImage.rectTransform.position.y >= StartTablicaPositionY && playSong == true)
        {
            PlaySong(numerPiosenki);
            playSong = false;
        }
        // The three final-round objects mirror Bok's active state every frame, so activating or
        // hiding them directly lasts only one frame while Bok's state disagrees.
        if (Bok.activeSelf)
        {
            StanowiskoFinalA.SetActive(true);
            PersonFinal.SetActive(true);
            TablicaFinal.SetActive(true);
        }
        else if (!Bok.activeSelf)
        {
            StanowiskoFinalA.SetActive(false);
            PersonFinal.SetActive(false);
            TablicaFinal.SetActive(false);
        }

        // The money image shows only while the instruction exactly equals one of the six performer
        // labels or one of the listed waiting messages. Any change to those message strings
        // elsewhere must be matched here.
        if (Instrukcja.text == Wykonawcy[0].text || Instrukcja.text == Wykonawcy[1].text || Instrukcja.text == Wykonawcy[2].text || Instrukcja.text == Wykonawcy[3].text || Instrukcja.text == Wykonawcy[4].text || Instrukcja.text == Wykonawcy[5].text || Instrukcja.text == "Przeciwnik odpowiada" || Instrukcja.text == "Czekanie na odpowiedź trzeciego gracza..." || Instrukcja.text == "Czekanie na odpowiedź pierwszego gracza..." || Instrukcja.text == "Czekanie na odpowiedzi graczy..." || Instrukcja.text == "Przeciwnik odpowiada...")
        {
            MoneyImageGameObject.SetActive(true);
        }
        else
        {

            // Otherwise the prize is reset by round: round 1 gives 100, rounds 2 and 3 give 200,
            // and round 4 gives 250. Any other round number leaves moneyForTimeInt and its text
            // unchanged. Przyznajpunkty adds this value, so an award made while the image is
            // hidden uses the round's full amount.
            MoneyImageGameObject.SetActive(false);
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
            else if (numerRundy == 3)
            {
                moneyForTimeInt = 200;
                MoneyForTimeText.text = "200";
            }
            else if (numerRundy == 4)
            {
                moneyForTimeInt = 250;
                MoneyForTimeText.text = "250";
            }
        }

        // Next and its LED appear only while the second instruction shows the press-Wiem prompt
        // and its object is active; in every other case both are hidden each frame.
        if (Instrukcja2.text == "Naciśnij wiem jeżeli znasz odpowiedź" && Instrukcja2GameObject.activeSelf)
        {
            Next.SetActive(true);
            NextLed.SetActive(true);
        }
        else
        {
            Next.SetActive(false);
            NextLed.SetActive(false);
        }

        // With ShowPkt3 set in round 3, the score texts are rewritten every frame. In
        // single-player mode, rundaTrzeciaDouble swaps roles: when false, A and C show the bot's
        // points and B the player's; when true, A and C show the player's points and B the bot's.
        // With two players, A and C show players A1 and B1, and PunktyB is left as it is.
        if (numerRundy == 3 && ShowPkt3 == true)
        {
            if (!dwaGracze)
            {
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
            }
            else if (dwaGracze)
            {
                PunktyA.text = punktyPlayerA1RundaTrzecia.ToString();
                PunktyC.text = punktyPlayerB1RundaTrzecia.ToString();
            }
        }




        // whichCzasomierz chooses the visible countdown object: 1 shows Odl1, 2 shows Odl2, and
        // any other value leaves both as they were.
        if (whichCzasomierz == 2)
        {
            Odl1.SetActive(false);
            Odl2.SetActive(true);
        }
        if (whichCzasomierz == 1)
        {
            Odl2.SetActive(false);
            Odl1.SetActive(true);
        }
    }




    /// <summary>
    /// Awards points in rounds 1 to 3: player 1, 2 or 3 adds the current moneyForTimeInt to
    /// punktyA, punktyB or punktyC. For example, in round 2 Update sets the value to 200 while the
    /// money image is hidden, so player 3 gains 200 on punktyC. Round 4 ignores player and pays a
    /// fixed amount into finalCoins. Any other runda or player value changes nothing.
    /// </summary>
    void Przyznajpunkty(int player, int runda)
    {
        if (runda == 1)
        {
            if (player == 1)
            {
                punktyA += moneyForTimeInt;
                // Only round 1 also updates the separate two-player totals punktyGraczA and
                // punktyGraczB. Player 3 has no such total, and rounds 2 and 3 update only the
                // stand totals.
                if (dwaGracze)
                {
                    punktyGraczA += moneyForTimeInt;
                }
            }
            else if (player == 2)
            {
                punktyB += moneyForTimeInt;
                if (dwaGracze)
                {
                    punktyGraczB += moneyForTimeInt;
                }
            }
            else if (player == 3)
            {
                punktyC += moneyForTimeInt;
            }
        }
        else if (runda == 2 || runda == 3)
        {
            if (player == 1)
            {
                punktyA += moneyForTimeInt;
            }
            else if (player == 2)
            {
                punktyB += moneyForTimeInt;
            }
            else if (player == 3)
            {
                punktyC += moneyForTimeInt;

            }
        }
        else if (runda == 4)
        {
            // The final round adds a fixed 250 whatever moneyForTimeInt holds. It zeroes the
            // countdown text and refreshes FinalPoints from the running total, so a total of 500
            // becomes 750.
            Odliczanie2.text = "0";
            finalCoins += 250;
            FinalPoints.text = finalCoins.ToString();
        }
    }



}
