/*
 * Handles clicks on the third, fourth and fifth category disks of the song quiz. Each handler
 * plays a click sound and marks its disk, then branches on numerRundy. In rounds 1 and 2 it starts
 * the money timer, advances partOfRound, picks a song number and expected answer from a 21-entry
 * table indexed by that category's random value, and hands off to playback and the bot logic. In
 * round 3 it loads the performer label, lowers the board, highlights player stations and picks
 * from a 10-entry table. All three end with the same tail that enables the answer buttons, shows
 * the countdown and disables the disk button, so random3, random4 and random5 must be set before
 * any click.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour {

    /// <summary>
    /// Click handler for the third category disk. It uses random3 to pick the song and writes
    /// numerPiosenki, odpowiedzPoprawna and wykonawca, which are shared fields of the partial
    /// class. When numerRundy is not 1, 2 or 3, no branch runs and only the click sound, the sprite
    /// and the common tail take effect, with wykonawca keeping whatever value it had.
    /// </summary>
    public void ThirdCategoryClicked()
    {
        // PlayOneShot layers the click on top of anything the source is already playing instead of
        // replacing its current clip.
        AudioSource.PlayOneShot(ClickedSound);
        // Swaps the disk icon to the dyskietka sprite so the board shows this category as taken.
        DyskCImage.sprite = dyskietka;

        // Rounds 1 and 2 share the same setup steps and differ only in their song table; round 3
        // follows a separate flow.
        if (numerRundy == 1)
        {
            // The coroutine is looked up by its string name at runtime, so renaming MoneyForTime
            // breaks this call without a compile error.
            StartCoroutine("MoneyForTime");
            // Index 2 ties this pick to the third slot of Wykonawcy; the tail at the end of the
            // method reads Wykonawcy[wykonawca] to fill the instruction text.
            wykonawca = 2;
            // Each category pick in rounds 1 and 2 adds exactly one to partOfRound; round 3 picks
            // leave it unchanged.
            partOfRound += 1;
            goUp = true;
            // Cleared before WhichBotAnswer runs further down, so the bot-answer state starts
            // fresh for this song.
            BotOdpowiada = false;

            // TimeAfterBot starts only when both botABan and botBBan are true; if either flag is
            // false, this coroutine is skipped.
            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 1 table for this category: random3 from 0 to 20 maps to song numbers 171 to
            // 191 in order, e.g. random3 == 4 gives 175 and "Na Ostrzu". A value outside 0–20
            // matches no branch and leaves the previous song number and answer in place.
            if (random3 == 0)
            {
                numerPiosenki = 171;
                odpowiedzPoprawna = "Symetryczno-liryczna";
            }
            else if (random3 == 1)
            {
                numerPiosenki = 172;
                odpowiedzPoprawna = "Bez łez";
            }
            else if (random3 == 2)
            {
                numerPiosenki = 173;
                odpowiedzPoprawna = "Cicho";
            }
            else if (random3 == 3)
            {
                numerPiosenki = 174;
                odpowiedzPoprawna = "Ewakuacja";
            }
            else if (random3 == 4)
            {
                numerPiosenki = 175;
                odpowiedzPoprawna = "Na Ostrzu";
            }
            else if (random3 == 5)
            {
                numerPiosenki = 176;
                odpowiedzPoprawna = "Znak";
            }
            else if (random3 == 6)
            {
                numerPiosenki = 177;
                odpowiedzPoprawna = "Swoje szczęście znam";
            }
            else if (random3 == 7)
            {
                numerPiosenki = 178;
                odpowiedzPoprawna = "Tell it to my heart";
            }
            else if (random3 == 8)
            {
                numerPiosenki = 179;
                odpowiedzPoprawna = "If i were sorry";
            }
            else if (random3 == 9)
            {
                numerPiosenki = 180;
                odpowiedzPoprawna = "Bo jo cie kochom";
            }
            else if (random3 == 10)
            {
                numerPiosenki = 181;
                odpowiedzPoprawna = "Malinowa dziewczyno";
            }
            else if (random3 == 11)
            {
                numerPiosenki = 182;
                odpowiedzPoprawna = "No money";
            }
            else if (random3 == 12)
            {
                numerPiosenki = 183;
                odpowiedzPoprawna = "Pędzą konie";
            }
            else if (random3 == 13)
            {
                numerPiosenki = 184;
                odpowiedzPoprawna = "Light me up";
            }
            else if (random3 == 14)
            {
                numerPiosenki = 185;
                odpowiedzPoprawna = "Na szczycie";
            }
            else if (random3 == 15)
            {
                numerPiosenki = 186;
                odpowiedzPoprawna = "Pod wiatr";
            }
            else if (random3 == 16)
            {
                numerPiosenki = 187;
                odpowiedzPoprawna = "Kawa";
            }
            else if (random3 == 17)
            {
                numerPiosenki = 188;
                odpowiedzPoprawna = "Demons";
            }
            else if (random3 == 18)
            {
                numerPiosenki = 189;
                odpowiedzPoprawna = "Nadzieja";
            }
            else if (random3 == 19)
            {
                numerPiosenki = 190;
                odpowiedzPoprawna = "Peron";
            }
            else if (random3 == 20)
            {
                numerPiosenki = 191;
                odpowiedzPoprawna = "Sorry";
            }
            // Playback is requested through the playSong flag here rather than started directly.
            playSong = true;
            // Called last in the branch, after numerPiosenki and odpowiedzPoprawna already hold
            // this pick's values.
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            // Round 2 repeats the round 1 setup steps in the same order; only the song table
            // differs.
            StartCoroutine("MoneyForTime");
            wykonawca = 2;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;

            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 table: random3 from 0 to 20 maps to 42 to 62, e.g. random3 == 19 gives 61
            // and "Demons".
            if (random3 == 0)
            {
                numerPiosenki = 42;
                odpowiedzPoprawna = "Perfect";
            }
            else if (random3 == 1)
            {
                numerPiosenki = 43;
                odpowiedzPoprawna = "Shape of you";
            }
            else if (random3 == 2)
            {
                numerPiosenki = 44;
                odpowiedzPoprawna = "Dzieci wybiegły";
            }
            else if (random3 == 3)
            {
                numerPiosenki = 45;
                odpowiedzPoprawna = "The Monster";
            }
            else if (random3 == 4)
            {
                numerPiosenki = 46;
                odpowiedzPoprawna = "Kamień z napisem Love";
            }
            else if (random3 == 5)
            {
                numerPiosenki = 47;
                odpowiedzPoprawna = "Radio Hello";
            }
            else if (random3 == 6)
            {
                numerPiosenki = 48;
                odpowiedzPoprawna = "Tak smakuje życie";
            }
            else if (random3 == 7)
            {
                numerPiosenki = 49;
                odpowiedzPoprawna = "Zagubiony";
            }
            else if (random3 == 8)
            {
                numerPiosenki = 50;
                odpowiedzPoprawna = "Wszystko albo nic";
            }
            else if (random3 == 9)
            {
                numerPiosenki = 51;
                odpowiedzPoprawna = "Nieodporny Rozum";
            }
            else if (random3 == 10)
            {
                numerPiosenki = 52;
                odpowiedzPoprawna = "W Stronę Słońca";
            }
            else if (random3 == 11)
            {
                numerPiosenki = 53;
                odpowiedzPoprawna = "Słodycze";
            }
            else if (random3 == 12)
            {
                numerPiosenki = 54;
                odpowiedzPoprawna = "Somebody that I used to know";
            }
            else if (random3 == 13)
            {
                numerPiosenki = 55;
                odpowiedzPoprawna = "Na Szczycie";
            }
            else if (random3 == 14)
            {
                numerPiosenki = 56;
                odpowiedzPoprawna = "O Pani!";
            }
            else if (random3 == 15)
            {
                numerPiosenki = 57;
                odpowiedzPoprawna = "Hej, Sokoły";
            }
            else if (random3 == 16)
            {
                numerPiosenki = 58;
                odpowiedzPoprawna = "Take Me To Church";
            }
            else if (random3 == 17)
            {
                numerPiosenki = 59;
                odpowiedzPoprawna = "Powiedz";
            }
            else if (random3 == 18)
            {
                numerPiosenki = 60;
                odpowiedzPoprawna = "Believer";
            }
            else if (random3 == 19)
            {
                numerPiosenki = 61;
                odpowiedzPoprawna = "Demons";
            }
            else if (random3 == 20)
            {
                numerPiosenki = 62;
                odpowiedzPoprawna = "Radioactive";
            }
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 replaces the label in Wykonawcy slot 2 with wykonawcyRunda2 before the tail
            // copies Wykonawcy[wykonawca] into Instrukcja.
            Wykonawcy[2].text = wykonawcyRunda2;
            wykonawca = 2;
            // Round 3 lowers the board with goDownSlow instead of setting goUp. It does not start
            // MoneyForTime, change partOfRound or call WhichBotAnswer.
            StartCoroutine("goDownSlow");

            // Which stations light up depends on dwaGracze and playerFirst. Each inner assignment
            // to playerFirst writes back the value just tested, so the flag is left as it was.
            if (dwaGracze == true)
            {
                // Two players with playerFirst true: the prompt names the right player and station
                // C gets the good-answer sprite and LED; otherwise the left player and station A
                // are lit.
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
                // Single-player mode: when playerFirst is false, stations C and A are both lit and
                // the prompt asks for a song for the opponent; when it is true, only station B is
                // lit.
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

            // Round 3 table covers only random3 from 0 to 9, mapping to 273 to 282, e.g. random3
            // == 3 gives 276 and "Faded". A random3 of 10 to 20 matches nothing here.
            if (random3 == 0)
            {
                numerPiosenki = 273;
                odpowiedzPoprawna = "Despacito";
            }
            else if (random3 == 1)
            {
                numerPiosenki = 274;
                odpowiedzPoprawna = "Dmuchawce, Latawce, Wiatr";
            }
            else if (random3 == 2)
            {
                numerPiosenki = 275;
                odpowiedzPoprawna = "Dziwny jest ten świat";
            }
            else if (random3 == 3)
            {
                numerPiosenki = 276;
                odpowiedzPoprawna = "Faded";
            }
            else if (random3 == 4)
            {
                numerPiosenki = 277;
                odpowiedzPoprawna = "Flirt";
            }
            else if (random3 == 5)
            {
                numerPiosenki = 278;
                odpowiedzPoprawna = "Havana";
            }
            else if (random3 == 6)
            {
                numerPiosenki = 279;
                odpowiedzPoprawna = "Chałupy Welcome to";
            }
            else if (random3 == 7)
            {
                numerPiosenki = 280;
                odpowiedzPoprawna = "Hej Sokoły";
            }
            else if (random3 == 8)
            {
                numerPiosenki = 281;
                odpowiedzPoprawna = "Hello";
            }
            else if (random3 == 9)
            {
                numerPiosenki = 282;
                odpowiedzPoprawna = "Kamień z napisem LOVE";
            }
        }
        // Runs for every round value because it follows the whole if/else chain, so this
        // overwrites any Instrukcja.text set in the round 3 branch above.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        // Enables the three Wiem components and Wiem2B together so every station can answer the
        // chosen song.
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        // Activating the countdown object is the last visible step, after the song and answer have
        // been chosen.
        OdliczanieGameObject.SetActive(true);
        // Disabling the component stops this disk from taking another click, so each category can
        // be used only once until something re-enables it.
        DyskaCButton.enabled = false;
    }
    /// <summary>
    /// Click handler for the fourth category disk. It follows the same steps as the third, uses
    /// random4 for the index and writes wykonawca = 3. Rounds 1 and 2 use a 21-entry table and
    /// round 3 a 10-entry one.
    /// </summary>
    public void FourthCategoryClicked()
    {
        AudioSource.PlayOneShot(ClickedSound);
        // Marks disk D as used with the same dyskietka sprite used by the other category disks.
        DyskDImage.sprite = dyskietka;

        // Round 1 setup: starts the money timer, advances partOfRound by one, raises goUp and
        // clears BotOdpowiada before the table lookup.
        if (numerRundy == 1)
        {
            StartCoroutine("MoneyForTime");
            // Slot 3 of Wykonawcy belongs to this category and is read by the tail as
            // Wykonawcy[3].
            wykonawca = 3;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;

            // Both ban flags must be true for TimeAfterBot to start in this round.
            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 1 table for the fourth category: random4 from 0 to 20 maps to 192 to 212, e.g.
            // random4 == 8 gives 200 and "10 w skali Beauforta". Values outside 0–20 keep the
            // previous song number and answer.
            if (random4 == 0)
            {
                numerPiosenki = 192;
                odpowiedzPoprawna = "Oko za oko";
            }
            else if (random4 == 1)
            {
                numerPiosenki = 193;
                odpowiedzPoprawna = "Zabiorę cię właśnie tam";
            }
            else if (random4 == 2)
            {
                numerPiosenki = 194;
                odpowiedzPoprawna = "Na kolana";
            }
            else if (random4 == 3)
            {
                numerPiosenki = 195;
                odpowiedzPoprawna = "Lepszy model";
            }
            else if (random4 == 4)
            {
                numerPiosenki = 196;
                odpowiedzPoprawna = "Testosteron";
            }
            else if (random4 == 5)
            {
                numerPiosenki = 197;
                odpowiedzPoprawna = "Kocham cię jak irlandię";
            }
            else if (random4 == 6)
            {
                numerPiosenki = 198;
                odpowiedzPoprawna = "Black and white";
            }
            else if (random4 == 7)
            {
                numerPiosenki = 199;
                odpowiedzPoprawna = "Słodkiego miłego życia";
            }
            else if (random4 == 8)
            {
                numerPiosenki = 200;
                odpowiedzPoprawna = "10 w skali Beauforta";
            }
            else if (random4 == 9)
            {
                numerPiosenki = 201;
                odpowiedzPoprawna = "Zamki na piasku";
            }
            else if (random4 == 10)
            {
                numerPiosenki = 202;
                odpowiedzPoprawna = "Napraw";
            }
            else if (random4 == 11)
            {
                numerPiosenki = 203;
                odpowiedzPoprawna = "Atom miłości";
            }
            else if (random4 == 12)
            {
                numerPiosenki = 204;
                odpowiedzPoprawna = "Gołębi puch";
            }
            else if (random4 == 13)
            {
                numerPiosenki = 205;
                odpowiedzPoprawna = "Przeżyj to sam";
            }
            else if (random4 == 14)
            {
                numerPiosenki = 206;
                odpowiedzPoprawna = "Cykady na cykladach";
            }
            else if (random4 == 15)
            {
                numerPiosenki = 207;
                odpowiedzPoprawna = "Krakowski spleen";
            }
            else if (random4 == 16)
            {
                numerPiosenki = 208;
                odpowiedzPoprawna = "Świecie nasz";
            }
            else if (random4 == 17)
            {
                numerPiosenki = 209;
                odpowiedzPoprawna = "Dni których nie znamy";
            }
            else if (random4 == 18)
            {
                numerPiosenki = 210;
                odpowiedzPoprawna = "Nie dokazuj";
            }
            else if (random4 == 19)
            {
                numerPiosenki = 211;
                odpowiedzPoprawna = "Cool me down";
            }
            else if (random4 == 20)
            {
                numerPiosenki = 212;
                odpowiedzPoprawna = "What you do";
            }
            // In this branch the chosen number goes straight to PlaySong instead of through the
            // playSong flag used by the other round 1 and round 2 branches.
            PlaySong(numerPiosenki);
            // The bot answer is decided only after the song has been passed to PlaySong.
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            // Round 2 setup for the fourth category mirrors round 1, with its own song table
            // below.
            StartCoroutine("MoneyForTime");
            wykonawca = 3;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;

            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 table: random4 from 0 to 20 gives 64 to 84, apart from the entries for 6 and
            // 7, which both set 70 and "Dark Horse". So random4 == 8 gives 72, not 71.
            if (random4 == 0)
            {
                numerPiosenki = 64;
                odpowiedzPoprawna = "Wolves";
            }
            else if (random4 == 1)
            {
                numerPiosenki = 65;
                odpowiedzPoprawna = "Whatever it takes";
            }
            else if (random4 == 2)
            {
                numerPiosenki = 66;
                odpowiedzPoprawna = "Ona jest ze snu";
            }
            else if (random4 == 3)
            {
                numerPiosenki = 67;
                odpowiedzPoprawna = "Jej Czarne Oczy";
            }
            else if (random4 == 4)
            {
                numerPiosenki = 68;
                odpowiedzPoprawna = "Policeman";
            }
            else if (random4 == 5)
            {
                numerPiosenki = 69;
                odpowiedzPoprawna = "Love Me Again";
            }
            else if (random4 == 6)
            {
                numerPiosenki = 70;
                odpowiedzPoprawna = "Dark Horse";
            }
            else if (random4 == 7)
            {
                numerPiosenki = 70;
                odpowiedzPoprawna = "Dark Horse";
            }
            else if (random4 == 8)
            {
                numerPiosenki = 72;
                odpowiedzPoprawna = "Po Co";
            }
            else if (random4 == 9)
            {
                numerPiosenki = 73;
                odpowiedzPoprawna = "Prawy do Lewego";
            }
            else if (random4 == 10)
            {
                numerPiosenki = 74;
                odpowiedzPoprawna = "Słodkiego Miłego Życia";
            }
            else if (random4 == 11)
            {
                numerPiosenki = 75;
                odpowiedzPoprawna = "Pokolenie";
            }
            else if (random4 == 12)
            {
                numerPiosenki = 76;
                odpowiedzPoprawna = "Mój Przyjacielu";
            }
            else if (random4 == 13)
            {
                numerPiosenki = 77;
                odpowiedzPoprawna = "Chciałem być";
            }
            else if (random4 == 14)
            {
                numerPiosenki = 78;
                odpowiedzPoprawna = "Ostatni raz zatańczysz ze mną";
            }
            else if (random4 == 15)
            {
                numerPiosenki = 79;
                odpowiedzPoprawna = "Za tobą pójdę jak na bal";
            }
            else if (random4 == 16)
            {
                numerPiosenki = 80;
                odpowiedzPoprawna = "Gdy nie ma dzieci";
            }
            else if (random4 == 17)
            {
                numerPiosenki = 81;
                odpowiedzPoprawna = "Kryzysowa Narzeczona";
            }
            else if (random4 == 18)
            {
                numerPiosenki = 82;
                odpowiedzPoprawna = "Na Co Komu Dziś";
            }
            else if (random4 == 19)
            {
                numerPiosenki = 83;
                odpowiedzPoprawna = "Zawsze tam gdzie Ty";
            }
            else if (random4 == 20)
            {
                numerPiosenki = 84;
                odpowiedzPoprawna = "Zostawcie Titanica";
            }
            // Round 2 returns to flag-based playback, followed by the bot answer.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 loads wykonawcyRunda3 into slot 3 before the board goes down.
            Wykonawcy[3].text = wykonawcyRunda3;
            wykonawca = 3;
            StartCoroutine("goDownSlow");

            // The station highlighting works the same way as for the third category: C or A with
            // two players, and A with C or B alone with one player.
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

            // Round 3 table: random4 from 0 to 9 maps to 283 to 292, e.g. random4 == 5 gives 288
            // and "Libre". random4 from 10 to 20 selects nothing in this round.
            if (random4 == 0)
            {
                numerPiosenki = 283;
                odpowiedzPoprawna = "Karuzela";
            }
            else if (random4 == 1)
            {
                numerPiosenki = 284;
                odpowiedzPoprawna = "Kawałek do Tańca";
            }
            else if (random4 == 2)
            {
                numerPiosenki = 285;
                odpowiedzPoprawna = "Kołysanka dla nieznajomej";
            }
            else if (random4 == 3)
            {
                numerPiosenki = 286;
                odpowiedzPoprawna = "Królowa łez";
            }
            else if (random4 == 4)
            {
                numerPiosenki = 287;
                odpowiedzPoprawna = "Ktoś nowy";
            }
            else if (random4 == 5)
            {
                numerPiosenki = 288;
                odpowiedzPoprawna = "Libre";
            }
            else if (random4 == 6)
            {
                numerPiosenki = 289;
                odpowiedzPoprawna = "Lili";
            }
            else if (random4 == 7)
            {
                numerPiosenki = 290;
                odpowiedzPoprawna = "Love Me Like You Do";
            }
            else if (random4 == 8)
            {
                numerPiosenki = 291;
                odpowiedzPoprawna = "Love Yourself";
            }
            else if (random4 == 9)
            {
                numerPiosenki = 292;
                odpowiedzPoprawna = "Mamma mia";
            }
        }

        // Common tail for the fourth category. Wykonawcy[wykonawca] becomes the instruction text
        // whatever the round, then the answer buttons and the countdown are switched on.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        OdliczanieGameObject.SetActive(true);
        // Disables disk D's button so the category cannot be picked twice.
        DyskaDButton.enabled = false;
    }
    /// <summary>
    /// Click handler for the fifth category disk. It uses random5, slot 4 of Wykonawcy and its own
    /// round tables, with the same setup steps and tail as the other two handlers.
    /// </summary>
    public void FifthCategoryClicked()
    {
        AudioSource.PlayOneShot(ClickedSound);
        // Marks disk E as taken by switching its image to the dyskietka sprite.
        DyskEImage.sprite = dyskietka;

        // Round 1: timer, partOfRound increment, goUp and a BotOdpowiada reset, followed by the
        // ban check and the table lookup.
        if (numerRundy == 1)
        {
            StartCoroutine("MoneyForTime");
            // Slot 4 is the last Wykonawcy index used by these three handlers, so the Wykonawcy
            // array must hold at least five entries.
            wykonawca = 4;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;

            // TimeAfterBot runs only when botABan and botBBan are both true.
            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 1 table: random5 from 0 to 20 maps to 213 to 233, e.g. random5 == 10 gives 223
            // and "Barcelona". Out-of-range values leave the previous pick unchanged.
            if (random5 == 0)
            {
                numerPiosenki = 213;
                odpowiedzPoprawna = "W domach z betonu";
            }
            else if (random5 == 1)
            {
                numerPiosenki = 214;
                odpowiedzPoprawna = "Heroes";
            }
            else if (random5 == 2)
            {
                numerPiosenki = 215;
                odpowiedzPoprawna = "Wolne";
            }
            else if (random5 == 3)
            {
                numerPiosenki = 216;
                odpowiedzPoprawna = "Mój jest ten kawałek podłogi";
            }
            else if (random5 == 4)
            {
                numerPiosenki = 217;
                odpowiedzPoprawna = "Szerokie wody";
            }
            else if (random5 == 5)
            {
                numerPiosenki = 218;
                odpowiedzPoprawna = "Dla ciebie";
            }
            else if (random5 == 6)
            {
                numerPiosenki = 219;
                odpowiedzPoprawna = "Bądź duży";
            }
            else if (random5 == 7)
            {
                numerPiosenki = 220;
                odpowiedzPoprawna = "Total błękit";
            }
            else if (random5 == 8)
            {
                numerPiosenki = 221;
                odpowiedzPoprawna = "Domek z kart";
            }
            else if (random5 == 9)
            {
                numerPiosenki = 222;
                odpowiedzPoprawna = "Powietrze";
            }
            else if (random5 == 10)
            {
                numerPiosenki = 223;
                odpowiedzPoprawna = "Barcelona";
            }
            else if (random5 == 11)
            {
                numerPiosenki = 224;
                odpowiedzPoprawna = "Kołysanka dla nieznajomej";
            }
            else if (random5 == 12)
            {
                numerPiosenki = 225;
                odpowiedzPoprawna = "Niepokonani";
            }
            else if (random5 == 13)
            {
                numerPiosenki = 226;
                odpowiedzPoprawna = "Psalm dla ciebie";
            }
            else if (random5 == 14)
            {
                numerPiosenki = 227;
                odpowiedzPoprawna = "Feel it still";
            }
            else if (random5 == 15)
            {
                numerPiosenki = 228;
                odpowiedzPoprawna = "Nie mam nic";
            }
            else if (random5 == 16)
            {
                numerPiosenki = 229;
                odpowiedzPoprawna = "Tak blisko";
            }
            else if (random5 == 17)
            {
                numerPiosenki = 230;
                odpowiedzPoprawna = "Biała flaga";
            }
            else if (random5 == 18)
            {
                numerPiosenki = 231;
                odpowiedzPoprawna = "Anywhere";
            }
            else if (random5 == 19)
            {
                numerPiosenki = 232;
                odpowiedzPoprawna = "Volta";
            }
            else if (random5 == 20)
            {
                numerPiosenki = 233;
                odpowiedzPoprawna = "Zapomnij mi";
            }
            // Sets the playSong flag and then asks WhichBotAnswer, in the same order as the third
            // category.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 2)
        {
            // Round 2 setup for the fifth category matches round 1 step for step.
            StartCoroutine("MoneyForTime");
            wykonawca = 4;
            partOfRound += 1;
            goUp = true;
            BotOdpowiada = false;

            if (botBBan == true && botABan == true)
            {
                StartCoroutine("TimeAfterBot");
            }
            // Round 2 table: random5 from 0 to 20 maps to 85 to 105, e.g. random5 == 14 gives 99
            // and "Wrecking Ball".
            if (random5 == 0)
            {
                numerPiosenki = 85;
                odpowiedzPoprawna = "Mniej niż zero";
            }
            else if (random5 == 1)
            {
                numerPiosenki = 86;
                odpowiedzPoprawna = "Stacja Warszawa";
            }
            else if (random5 == 2)
            {
                numerPiosenki = 87;
                odpowiedzPoprawna = "Prawdziwe Powietrze";
            }
            else if (random5 == 3)
            {
                numerPiosenki = 88;
                odpowiedzPoprawna = "Rude";
            }
            else if (random5 == 4)
            {
                numerPiosenki = 89;
                odpowiedzPoprawna = "Dni których nie znamy";
            }
            else if (random5 == 5)
            {
                numerPiosenki = 90;
                odpowiedzPoprawna = "Zegarmistrz Światła Purpurowy";
            }
            else if (random5 == 6)
            {
                numerPiosenki = 91;
                odpowiedzPoprawna = "Ale to już było";
            }
            else if (random5 == 7)
            {
                numerPiosenki = 92;
                odpowiedzPoprawna = "Małgośka";
            }
            else if (random5 == 8)
            {
                numerPiosenki = 93;
                odpowiedzPoprawna = "W Sumie Nie Jest Źle";
            }
            else if (random5 == 9)
            {
                numerPiosenki = 94;
                odpowiedzPoprawna = "W Płomieniach";
            }
            else if (random5 == 10)
            {
                numerPiosenki = 95;
                odpowiedzPoprawna = "Meluzyna";
            }
            else if (random5 == 11)
            {
                numerPiosenki = 96;
                odpowiedzPoprawna = "All About That Base";
            }
            else if (random5 == 12)
            {
                numerPiosenki = 97;
                odpowiedzPoprawna = "Szukając Szczęścia";
            }
            else if (random5 == 13)
            {
                numerPiosenki = 98;
                odpowiedzPoprawna = "Miasto Budzi Się";
            }
            else if (random5 == 14)
            {
                numerPiosenki = 99;
                odpowiedzPoprawna = "Wrecking Ball";
            }
            else if (random5 == 15)
            {
                numerPiosenki = 100;
                odpowiedzPoprawna = "My Cyganie";
            }
            else if (random5 == 16)
            {
                numerPiosenki = 101;
                odpowiedzPoprawna = "Error";
            }
            else if (random5 == 17)
            {
                numerPiosenki = 102;
                odpowiedzPoprawna = "Andzia";
            }
            else if (random5 == 18)
            {
                numerPiosenki = 103;
                odpowiedzPoprawna = "Counting Stars";
            }
            else if (random5 == 19)
            {
                numerPiosenki = 104;
                odpowiedzPoprawna = "Nie Ma Nas";
            }
            else if (random5 == 20)
            {
                numerPiosenki = 105;
                odpowiedzPoprawna = "Autobiografia";
            }
            // Requests playback by flag once numerPiosenki is set, then runs the bot logic.
            playSong = true;
            WhichBotAnswer();
        }
        else if (numerRundy == 3)
        {
            // Round 3 loads wykonawcyRunda4 into slot 4 and lowers the board with goDownSlow.
            Wykonawcy[4].text = wykonawcyRunda4;
            wykonawca = 4;
            StartCoroutine("goDownSlow");

            // The two-player and single-player highlighting rules here are the same as in the
            // other two category handlers.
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

            // Round 3 table: random5 from 0 to 9 maps to 293 to 302, e.g. random5 == 7 gives 300
            // and "Nie patrzę w dół". Higher values match no entry.
            if (random5 == 0)
            {
                numerPiosenki = 293;
                odpowiedzPoprawna = "Małe Rzeczy";
            }
            else if (random5 == 1)
            {
                numerPiosenki = 294;
                odpowiedzPoprawna = "My cyganie";
            }
            else if (random5 == 2)
            {
                numerPiosenki = 295;
                odpowiedzPoprawna = "My słowianie";
            }
            else if (random5 == 3)
            {
                numerPiosenki = 296;
                odpowiedzPoprawna = "Na chwilę";
            }
            else if (random5 == 4)
            {
                numerPiosenki = 297;
                odpowiedzPoprawna = "Na ostrzu";
            }
            else if (random5 == 5)
            {
                numerPiosenki = 298;
                odpowiedzPoprawna = "Naucz Mnie";
            }
            else if (random5 == 6)
            {
                numerPiosenki = 299;
                odpowiedzPoprawna = "Nic nie może wiecznie trwać";
            }
            else if (random5 == 7)
            {
                numerPiosenki = 300;
                odpowiedzPoprawna = "Nie patrzę w dół";
            }
            else if (random5 == 8)
            {
                numerPiosenki = 301;
                odpowiedzPoprawna = "Nie Placz Ewka";
            }
            else if (random5 == 9)
            {
                numerPiosenki = 302;
                odpowiedzPoprawna = "Nieodkryty ląd";
            }
        }

        // The common tail runs after any round branch, or on its own when numerRundy is outside
        // 1–3.
        Instrukcja.text = Wykonawcy[wykonawca].text;
        WiemA.enabled = true;
        WiemB.enabled = true;
        WiemC.enabled = true;
        Wiem2B.enabled = true;
        // The countdown object is activated only after the answer buttons are enabled.
        OdliczanieGameObject.SetActive(true);
        // Disables disk E's button, the last of the three category disks handled here.
        DyskaEButton.enabled = false;
    }
}
