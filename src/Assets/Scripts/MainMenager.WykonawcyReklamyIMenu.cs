/*
 * Gives a game scene its round flow: six text labels are filled with performer names drawn at
 * random, a downward swipe or the "s" key starts moving a board, and the board is animated down
 * and back up. The first or second round method sets nextRound, and that is what lets StartGame
 * turn a swipe into goDown. Swip then lowers the board until it is below 60% of the screen height,
 * clears goDown and nextRound, and sets posredni. When goUp is set, Swip raises the board back and
 * shows its contents again. The same partial class also loads and shows three interstitial ads
 * through the Google Mobile Ads SDK, and loads scenes or quits the app from public handlers.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;
public partial class MainMenager : MonoBehaviour
{
    /// <summary>
    /// Fills Wykonawcy[0] to Wykonawcy[5] with the second-round names, one independent draw per
    /// label. No draw depends on another, so a name listed in two regions can show on two labels at
    /// once. For example, "Bracia" is index 20 of the first region and indices 0–2 of the second.
    /// </summary>
    private void SecondRoundRandom(){
        // Set first, so that StartGame accepts a swipe as soon as new names are shown. Swip clears
        // it again once the board reaches its lower position.
        nextRound = true;
        #region first
        // The integer overload of Range excludes its upper bound, so this yields 0..20. That
        // matches the 21 branches below, so exactly one branch always runs. Wykonawcy needs at
        // least six elements, or the later regions throw an index error.
        random1 = UnityEngine.Random.Range(0, 21);
        // A name that fills several indices is picked more often. "Adele" fills indices 1, 2 and
        // 3, so it shows 3 times in 21, which is 1 in 7; "2 plus 1" fills only index 0, so it
        // shows 1 time in 21.
        if(random1==0) Wykonawcy[0].text = "2 plus 1";
        else if(random1==1) Wykonawcy[0].text ="Adele";
        else if(random1==2)  Wykonawcy[0].text ="Adele";
        else if(random1==3)  Wykonawcy[0].text ="Adele";
        else if(random1==4)  Wykonawcy[0].text ="Alan Walker";
        else if(random1==5)  Wykonawcy[0].text ="Alan Walker";
        else if(random1==6)  Wykonawcy[0].text ="Andrzej Piaseczny";
        else if(random1==7)  Wykonawcy[0].text ="Andrzej Rybiński";
        else if(random1==8)  Wykonawcy[0].text ="Ania Dąbrowska";
        else if(random1==9)  Wykonawcy[0].text ="Ania Dąbrowska";
        else if(random1==10) Wykonawcy[0].text ="Anna Jantar";
        else if(random1==11)  Wykonawcy[0].text ="Anna Jantar";
        else if(random1==12)  Wykonawcy[0].text ="Anna Jantar";
        else if(random1==13)  Wykonawcy[0].text ="Anna Wyszkoni";
        else if(random1==14)  Wykonawcy[0].text ="Antek Smykiewicz";
        else if(random1==15)  Wykonawcy[0].text ="Avicii";
        else if(random1==16)  Wykonawcy[0].text ="Avicii";
        else if(random1==17)  Wykonawcy[0].text ="Bednarek";
        else if(random1==18)  Wykonawcy[0].text ="Big Cyc";
        else if(random1==19)  Wykonawcy[0].text ="Bon Jovi";
        else if(random1==20)  Wykonawcy[0].text ="Bracia";
        #endregion
        #region second
        // Second label, drawn on its own. "Budka Suflera" fills indices 6–8, so it comes up with
        // probability 3/21.
        random2 = UnityEngine.Random.Range(0, 21);
        if(random2==0) Wykonawcy[1].text ="Bracia";
        else if(random2==1) Wykonawcy[1].text ="Bracia";
        else if(random2==2) Wykonawcy[1].text ="Bracia";
        else if(random2==3) Wykonawcy[1].text ="Brathanki";
        else if(random2==4) Wykonawcy[1].text ="Brathanki";
        else if(random2==5) Wykonawcy[1].text ="Bruno Mars";
        else if(random2==6) Wykonawcy[1].text ="Budka Suflera";
        else if(random2==7) Wykonawcy[1].text ="Budka Suflera";
        else if(random2==8) Wykonawcy[1].text ="Budka Suflera";
        else if(random2==9) Wykonawcy[1].text ="Krzysztof Krawczyk";
        else if(random2==10) Wykonawcy[1].text ="Calvin Harris";
        else if(random2==11) Wykonawcy[1].text ="Camila Cabello";
        else if(random2==12) Wykonawcy[1].text ="Justin Timberlake";
        else if(random2==13) Wykonawcy[1].text ="Chłopcy z Placu broni";
        else if(random2==14) Wykonawcy[1].text ="Clean Bandit";
        else if(random2==15) Wykonawcy[1].text ="Coldplay";
        else if(random2==16) Wykonawcy[1].text ="Coldplay";
        else if(random2==17) Wykonawcy[1].text ="David Guetta";
        else if(random2==18) Wykonawcy[1].text ="Dżem";
        else if(random2==19) Wykonawcy[1].text ="Dżem";
        else if(random2==20) Wykonawcy[1].text ="Ed Sheeran";
        #endregion
        #region third
        // Third label. "Enej" fills indices 4–7, which gives it 4/21, the largest share in this
        // region.
        random3 = UnityEngine.Random.Range(0, 21);
        if(random3==0) Wykonawcy[2].text ="Ed Sheeran";
        else if(random3==1) Wykonawcy[2].text ="Ed Sheeran";
        else if(random3==2) Wykonawcy[2].text ="Elektryczne Gitary";
        else if(random3==3) Wykonawcy[2].text ="Eminem";
        else if(random3==4) Wykonawcy[2].text ="Enej";
        else if(random3==5) Wykonawcy[2].text ="Enej";
        else if(random3==6) Wykonawcy[2].text ="Enej";
        else if(random3==7) Wykonawcy[2].text ="Enej";
        else if(random3==8) Wykonawcy[2].text ="Ewa Farna";
        else if(random3==9) Wykonawcy[2].text ="Ewelina Lisowska";
        else if(random3==10) Wykonawcy[2].text ="Ewelina Lisowska";
        else if(random3==11) Wykonawcy[2].text ="Golec Uorkiestra";
        else if(random3==12) Wykonawcy[2].text ="Gotye";
        else if(random3==13) Wykonawcy[2].text ="GrubSon";
        else if(random3==14) Wykonawcy[2].text ="Grzegorż Hyży";
        else if(random3==15) Wykonawcy[2].text ="Piosenka Harcerska";
        else if(random3==16) Wykonawcy[2].text ="Hozier";
        else if(random3==17) Wykonawcy[2].text ="Ich Troje";
        else if(random3==18) Wykonawcy[2].text ="Imagine Dragons";
        else if(random3==19) Wykonawcy[2].text ="Imagine Dragons";
        else if(random3==20) Wykonawcy[2].text ="Imagine Dragons";

        #endregion
        #region fourth
        // Fourth label. "Krzysztof Krawczyk" fills 12–15 and "Lady Pank" fills 17–20, so each has
        // 4/21. "Kombi" at 10 and "Kombii" at 11 are different strings and so count as separate
        // names.
        random4 = UnityEngine.Random.Range(0, 21);
        if(random4==0) Wykonawcy[3].text ="Selena Gomez";
        else if(random4==1) Wykonawcy[3].text ="Imagine Dragons";
        else if(random4==2) Wykonawcy[3].text ="IRA";
        else if(random4==3) Wykonawcy[3].text ="Ivan & Delfin";
        else if(random4==4) Wykonawcy[3].text ="Jamal";
        else if(random4==5) Wykonawcy[3].text ="John Newman";
        else if(random4==6) Wykonawcy[3].text ="Katy Perry";
        else if(random4==7) Wykonawcy[3].text ="Katy Perry";
        else if(random4==8) Wykonawcy[3].text ="Kayah";
        else if(random4==9) Wykonawcy[3].text ="Kayah";
        else if(random4==10) Wykonawcy[3].text ="Kombi";
        else if(random4==11) Wykonawcy[3].text ="Kombii";
        else if(random4==12) Wykonawcy[3].text ="Krzysztof Krawczyk";
        else if(random4==13) Wykonawcy[3].text ="Krzysztof Krawczyk";
        else if(random4==14) Wykonawcy[3].text ="Krzysztof Krawczyk";
        else if(random4==15) Wykonawcy[3].text ="Krzysztof Krawczyk";
        else if(random4==16) Wykonawcy[3].text ="Kult";
        else if(random4==17) Wykonawcy[3].text ="Lady Pank";
        else if(random4==18) Wykonawcy[3].text ="Lady Pank";
        else if(random4==19) Wykonawcy[3].text ="Lady Pank";
        else if(random4==20) Wykonawcy[3].text ="Lady Pank";
        #endregion
        #region fifth
        // Fifth label. "Maryla Rodowicz" fills 6–8, giving it 3/21. Every other name here has one
        // or two indices.
        random5 = UnityEngine.Random.Range(0, 21);
        if(random5==0) Wykonawcy[4].text ="Lady Pank";
        else if(random5==1) Wykonawcy[4].text ="Lady Pank";
        else if(random5==2) Wykonawcy[4].text ="Loka";
        else if(random5==3) Wykonawcy[4].text ="MAGIC!";
        else if(random5==4)  Wykonawcy[4].text ="Marek Grechuta";
        else if(random5==5)  Wykonawcy[4].text ="Tadeusz Woźniak";
        else if(random5==6)  Wykonawcy[4].text ="Maryla Rodowicz";
        else if(random5==7)  Wykonawcy[4].text ="Maryla Rodowicz";
        else if(random5==8)  Wykonawcy[4].text ="Maryla Rodowicz";
        else if(random5==9)  Wykonawcy[4].text ="Mateusz Ziółko";
        else if(random5==10)  Wykonawcy[4].text ="Małgorzata Ostrowska";
        else if(random5==11)  Wykonawcy[4].text ="Meghan Trainor";
        else if(random5==12)  Wykonawcy[4].text ="Mesajah";
        else if(random5==13)  Wykonawcy[4].text ="Paweł Kukiz";
        else if(random5==14)  Wykonawcy[4].text ="Miley Cyrus";
        else if(random5==15)   Wykonawcy[4].text ="Krzysztof Krawczyk";
        else if(random5==16)  Wykonawcy[4].text ="Natalia Nykiel";
        else if(random5==17)  Wykonawcy[4].text ="Oddział Zamknięty";
        else if(random5==18)  Wykonawcy[4].text ="One Republic";
        else if(random5==19)  Wykonawcy[4].text ="Patty";
        else if(random5==20)  Wykonawcy[4].text ="Perfect";

        #endregion
        #region sixth
        // Sixth label. "Sylwia Grzeszczak" fills 12–15, so it is shown 4 times in 21.
        random6 = UnityEngine.Random.Range(0, 21);
        if(random6==0)  Wykonawcy[5].text ="Piotr Rubik";
        else if(random6==1)  Wykonawcy[5].text ="Piotr Rubik";
        else if(random6==2) Wykonawcy[5].text ="Golec uOrkiestra";
        else if(random6==3) Wykonawcy[5].text ="Poparzeni Kawą Trzy";
        else if(random6==4) Wykonawcy[5].text ="Poparzeni Kawą Trzy";
        else if(random6==5) Wykonawcy[5].text ="Poparzeni Kawą Trzy";
        else if(random6==6) Wykonawcy[5].text ="PSY";
        else if(random6==7) Wykonawcy[5].text ="Rag'n'Bone Man";
        else if(random6==8) Wykonawcy[5].text ="Rihanna";
        else if(random6==9) Wykonawcy[5].text ="Rotary";
        else if(random6==10) Wykonawcy[5].text ="Sarsa";
        else if(random6==11) Wykonawcy[5].text ="Shawn Mendes";
        else if(random6==12) Wykonawcy[5].text ="Sylwia Grzeszczak";
        else if(random6==13) Wykonawcy[5].text ="Sylwia Grzeszczak";
        else if(random6==14) Wykonawcy[5].text ="Sylwia Grzeszczak";
        else if(random6==15) Wykonawcy[5].text ="Sylwia Grzeszczak";
        else if(random6==16) Wykonawcy[5].text ="Sławomir";
        else if(random6==17) Wykonawcy[5].text ="Tabb & Sound'n'Grace";
        else if(random6==18) Wykonawcy[5].text ="Taylor Swift";
        else if(random6==19) Wykonawcy[5].text ="Wilki";
        else if(random6==20) Wykonawcy[5].text ="Wiz Khalifa";
        #endregion
    }
    /// <summary>
    /// Works the same way as SecondRoundRandom, but with first-round name lists. random1 to random6
    /// are fields, so after this returns they still hold the last index drawn for each label.
    /// </summary>
    private void FirstRoundRandom(){
        nextRound = true;
        #region first
        random1 = UnityEngine.Random.Range(0, 21);
        // "Perfect" fills indices 0–2 here, giving it 3/21. It also fills 11–12 of the fifth
        // region, so two labels can both read "Perfect".
        if(random1==0) Wykonawcy[0].text ="Perfect";
        else if(random1==1)  Wykonawcy[0].text ="Perfect";
        else if(random1==2)  Wykonawcy[0].text ="Perfect";
        else if(random1==3)  Wykonawcy[0].text ="Agnieszka Chylińska";
        else if(random1==4)  Wykonawcy[0].text ="Alvaro Soler";
        else if(random1==5)  Wykonawcy[0].text ="Alvaro Soler";
        else if(random1==6)  Wykonawcy[0].text ="Andrzej Piaseczny";
        else if(random1==7)  Wykonawcy[0].text ="Andrzej Rybiński";
        else if(random1==8)  Wykonawcy[0].text ="Andrzej Zaucha";
        else if(random1==9)  Wykonawcy[0].text ="Ania Dąbrowska";
        else if(random1==10)  Wykonawcy[0].text ="Ania Dąbrowska";
        else if(random1==11)  Wykonawcy[0].text ="Anna Wyszkoni";
        else if(random1==12)  Wykonawcy[0].text ="Artur Gadowski";
        else if(random1==13)  Wykonawcy[0].text ="Bajm";
        else if(random1==14)  Wykonawcy[0].text ="Beata";
        else if(random1==15)  Wykonawcy[0].text ="Beata Kozidrak & Bajm";
        else if(random1==16)  Wykonawcy[0].text ="Big Cyc";
        else if(random1==17)  Wykonawcy[0].text ="Blue Cafe";
        else if(random1==18)  Wykonawcy[0].text ="Brathanki";
        else if(random1==19)  Wykonawcy[0].text ="Breakout";
        else if(random1==20)  Wykonawcy[0].text ="Budka Suflera";
        #endregion
        #region second
        random2 = UnityEngine.Random.Range(0, 21);
        // Index 0 repeats "Budka Suflera", the last entry of the first region. "Czesław Niemen" at
        // 8–10 and "Dawid Podsiadło" at 11–13 each get 3/21.
        if(random2==0)  Wykonawcy[1].text ="Budka Suflera";
        else if(random2==1)   Wykonawcy[1].text ="C-BooL";
        else if(random2==2)   Wykonawcy[1].text ="Camila Cabello";
        else if(random2==3)   Wykonawcy[1].text ="Cleo";
        else if(random2==4)   Wykonawcy[1].text ="Cleo";
        else if(random2==5)   Wykonawcy[1].text ="Coldplay";
        else if(random2==6)   Wykonawcy[1].text ="Cugowscy";
        else if(random2==7)   Wykonawcy[1].text ="Andrzej Zaucha";
        else if(random2==8)   Wykonawcy[1].text ="Czesław Niemen";
        else if(random2==9)   Wykonawcy[1].text ="Czesław Niemen";
        else if(random2==10)   Wykonawcy[1].text ="Czesław Niemen";
        else if(random2==11)   Wykonawcy[1].text ="Dawid Podsiadło";
        else if(random2==12)   Wykonawcy[1].text ="Dawid Podsiadło";
        else if(random2==13)   Wykonawcy[1].text ="Dawid Podsiadło";
        else if(random2==14)   Wykonawcy[1].text ="Doda";
        else if(random2==15)   Wykonawcy[1].text ="Doda";
        else if(random2==16)   Wykonawcy[1].text ="Dwa Plus Jeden";
        else if(random2==17)   Wykonawcy[1].text ="Dżem";
        else if(random2==18)   Wykonawcy[1].text ="Edyta Górniak";
        else if(random2==19)   Wykonawcy[1].text ="Edyta Górniak";
        else if(random2==20)   Wykonawcy[1].text ="Enej";
        #endregion
        #region third
        random3 = UnityEngine.Random.Range(0, 21);
        // "Ewa Farna" fills indices 1–5, so this label shows it with probability 5/21, close to
        // one draw in four.
        if(random3==0)   Wykonawcy[2].text ="Enej";
        else if(random3==1)   Wykonawcy[2].text ="Ewa Farna";
        else if(random3==2)   Wykonawcy[2].text ="Ewa Farna";
        else if(random3==3)   Wykonawcy[2].text ="Ewa Farna";
        else if(random3==4)   Wykonawcy[2].text ="Ewa Farna";
        else if(random3==5)   Wykonawcy[2].text ="Ewa Farna";
        else if(random3==6)   Wykonawcy[2].text ="Feel";
        else if(random3==7)   Wykonawcy[2].text ="Filatov & Karas";
        else if(random3==8)   Wykonawcy[2].text ="Frans";
        else if(random3==9)   Wykonawcy[2].text ="Future Folk";
        else if(random3==10)   Wykonawcy[2].text ="Future Folk";
        else if(random3==11)   Wykonawcy[2].text ="Galantis";
        else if(random3==12)   Wykonawcy[2].text ="Golec uOrkiestra";
        else if(random3==13)   Wykonawcy[2].text ="Gromee";
        else if(random3==14)   Wykonawcy[2].text ="GrubSon";
        else if(random3==15)   Wykonawcy[2].text ="Gregorz Hyży";
        else if(random3==16)   Wykonawcy[2].text ="Halina Mlynkova";
        else if(random3==17)   Wykonawcy[2].text ="Imagine Dragons";
        else if(random3==18)   Wykonawcy[2].text ="Ira";
        else if(random3==19)   Wykonawcy[2].text ="Jamal";
        else if(random3==20)   Wykonawcy[2].text ="Justin Bieber";
        #endregion
        #region fourth
        random4 = UnityEngine.Random.Range(0, 21);
        // "Marek Grechuta" fills 16–18, giving 3/21. "Kombi", "Lombard", "Maanam" and "Margaret"
        // each fill two indices, giving 2/21.
        if(random4==0)   Wykonawcy[3].text ="Justyna Steczkowska";
        else if(random4==1)   Wykonawcy[3].text ="Kancelaria";
        else if(random4==2)   Wykonawcy[3].text ="Kasia Cerekwicka";
        else if(random4==3)   Wykonawcy[3].text ="Kasia Klich";
        else if(random4==4)   Wykonawcy[3].text ="Kayah";
        else if(random4==5)   Wykonawcy[3].text ="Kobranocka";
        else if(random4==6)   Wykonawcy[3].text ="Kombi";
        else if(random4==7)   Wykonawcy[3].text ="Kombi";
        else if(random4==8)   Wykonawcy[3].text ="Krzysztof Klenczon";
        else if(random4==9)   Wykonawcy[3].text ="Lady Pank";
        else if(random4==10)   Wykonawcy[3].text ="LemON";
        else if(random4==11)   Wykonawcy[3].text ="Loka";
        else if(random4==12)   Wykonawcy[3].text ="Lombard";
        else if(random4==13)   Wykonawcy[3].text ="Lombard";
        else if(random4==14)   Wykonawcy[3].text ="Maanam";
        else if(random4==15)   Wykonawcy[3].text ="Maanam";
        else if(random4==16)   Wykonawcy[3].text ="Marek Grechuta";
        else if(random4==17)   Wykonawcy[3].text ="Marek Grechuta";
        else if(random4==18)   Wykonawcy[3].text ="Marek Grechuta";
        else if(random4==19)   Wykonawcy[3].text ="Margaret";
        else if(random4==20)   Wykonawcy[3].text ="Margaret";
        #endregion
        #region fifth
        random5 = UnityEngine.Random.Range(0, 21);
        // Fifth label. "Natalia Nykiel", "Natalia Szroeder", "Perfect", "Rafał Brzozowski" and
        // "Sarsa" each fill two indices, giving 2/21 each.
        if(random5==0)    Wykonawcy[4].text ="Martyna Jakubowicz";
        else if(random5==1)    Wykonawcy[4].text ="Mans Zelmerlow";
        else if(random5==2)    Wykonawcy[4].text ="Mesajah";
        else if(random5==3)    Wykonawcy[4].text ="Mr Zoob";
        else if(random5==4)    Wykonawcy[4].text ="Mrozu";
        else if(random5==5)    Wykonawcy[4].text ="Myslovitz";
        else if(random5==6)    Wykonawcy[4].text ="Natalia Nykiel";
        else if(random5==7)    Wykonawcy[4].text ="Natalia Nykiel";
        else if(random5==8)    Wykonawcy[4].text ="Natalia Szroeder";
        else if(random5==9)    Wykonawcy[4].text ="Natalia Szroeder";
        else if(random5==10)    Wykonawcy[4].text ="Pectus";
        else if(random5==11)    Wykonawcy[4].text ="Perfect";
        else if(random5==12)    Wykonawcy[4].text ="Perfect";
        else if(random5==13)    Wykonawcy[4].text ="Piotr Rubik";
        else if(random5==14)    Wykonawcy[4].text ="Portugal. The Man";
        else if(random5==15)    Wykonawcy[4].text ="Rafał Brzozowski";
        else if(random5==16)    Wykonawcy[4].text ="Rafał Brzozowski";
        else if(random5==17)    Wykonawcy[4].text ="Republika";
        else if(random5==18)    Wykonawcy[4].text ="Rita Ora";
        else if(random5==19)    Wykonawcy[4].text ="Sarsa";
        else if(random5==20)    Wykonawcy[4].text ="Sarsa";
        #endregion
        #region sixth
        random6 = UnityEngine.Random.Range(0, 21);
        // Some names repeat at separate indices. "Wilki" is at 11–14 and at 19, giving 5/21. "Tabb
        // & Sound'n'Grace" is at 5, 6 and 17, giving 3/21. "Taylor Swift" is at 7 and 18, giving
        // 2/21.
        if(random6==0)  Wykonawcy[5].text ="Sia";
        else if(random6==1)  Wykonawcy[5].text ="Sidney Polak";
        else if(random6==2)  Wykonawcy[5].text ="Sound'n'Grace & Filip Lato";
        else if(random6==3)  Wykonawcy[5].text ="Sound'n'Grace & Filip Lato";
        else if(random6==4)  Wykonawcy[5].text ="T.Love";
        else if(random6==5)  Wykonawcy[5].text ="Tabb & Sound'n'Grace";
        else if(random6==6)  Wykonawcy[5].text ="Tabb & Sound'n'Grace";
        else if(random6==7)  Wykonawcy[5].text ="Taylor Swift";
        else if(random6==8)  Wykonawcy[5].text ="Varius Manx";
        else if(random6==9)  Wykonawcy[5].text ="Video";
        else if(random6==10)  Wykonawcy[5].text ="Wanda i Banda";
        else if(random6==11)  Wykonawcy[5].text ="Wilki";
        else if(random6==12)  Wykonawcy[5].text ="Wilki";
        else if(random6==13)  Wykonawcy[5].text ="Wilki";
        else if(random6==14)  Wykonawcy[5].text ="Wilki";
        else if(random6==15)  Wykonawcy[5].text ="Zakopower";
        else if(random6==16)  Wykonawcy[5].text ="Zakopower";
        else if(random6==17)   Wykonawcy[5].text ="Tabb & Sound'n'Grace";
        else if(random6==18)   Wykonawcy[5].text ="Taylor Swift";
        else if(random6==19)   Wykonawcy[5].text ="Wilki";
        else if(random6==20)   Wykonawcy[5].text ="Wiz Khalifa";
        #endregion
    }
    /// <summary>
    /// Turns touch input into a request to move the board down. It measures each finished touch
    /// from where it began to where it ended. goDown is set only while nextRound is true, so a
    /// swipe made before the round methods run has no effect.
    /// </summary>
    void StartGame(){
        foreach (Touch P in Input.touches)
        {
            // The start point is kept in a field, so a touch that begins on one call and ends on a
            // later call still gives the full distance.
            if(P.phase == TouchPhase.Began){
                FirstPos = new Vector2(P.position.x, P.position.y);
            }
            if (P.phase == TouchPhase.Ended)
            {
                // Unity's screen y grows upward, so a downward swipe gives a negative y. For
                // example, a start at y 500 and an end at y 380 gives −120, which passes the −80
                // check below. An end at y 450 gives −50, which does not.
                EndPos = new Vector2(P.position.x, P.position.y);
                CurrentPos = new Vector2(EndPos.x - FirstPos.x, EndPos.y - FirstPos.y);
            }
            // This runs for every touch, including ones still moving. CurrentPos is not reset, so
            // a past downward swipe keeps satisfying the check on later calls while any finger is
            // on the screen, until a new finished touch replaces it.
            if(CurrentPos.y<-80 && nextRound) goDown = true;
        }
        // Keyboard path for testing without touch. GetKey is true on every call while the key is
        // held, not only on the first press.
        if(Input.GetKey("s")  && nextRound) goDown = true;
    }
    /// <summary>
    /// Loads the scene at build index 0. All state in this component is lost, because the current
    /// scene is replaced.
    /// </summary>
    public void BackToMenu(){
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Application.Quit has no effect when run inside the Unity editor; it only closes a built
    /// player.
    /// </summary>
    public void ExitGame(){
         Application.Quit();
    }
    /// <summary>
    /// Loads build index 1, which rebuilds that scene from scratch. Every field here goes back to
    /// its initial value, including the round and score labels.
    /// </summary>
    public void Restart(){
        SceneManager.LoadScene(1);
    }
    /// <summary>
    /// Builds a new InterstitialAd for its unit id and starts loading it. The close handler is
    /// attached before LoadAd so it is in place by the time the ad can be shown. Each call replaces
    /// the ad held in interstitial with a new one.
    /// </summary>
    private void RequestInterstitialAds(){  
        // Ad unit id passed to the SDK. The three request methods each use a different id and each
        // fill their own field.
        string adUnitId = "ca-app-pub-0000000000000000/0000000001";
        this.interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        
        this.interstitial.OnAdClosed += Interstitial_OnAdClosed;
        this.interstitial.LoadAd(request);
    }
    /// <summary>
    /// Shows the ad only once loading has finished; otherwise the call does nothing. interstitial
    /// must already be set by RequestInterstitialAds, or the IsLoaded call has no object to run on.
    /// </summary>
    public void showInterstitialAd(){
        if(this.interstitial.IsLoaded()){
            Debug.Log("asdReklama");
            this.interstitial.Show();
        }
    }
    /// <summary>
    /// Runs when the user closes the first ad. Its body is empty, so showing that ad again needs
    /// another RequestInterstitialAds call to load a new one.
    /// </summary>
    private void Interstitial_OnAdClosed(object sender, EventArgs e){
        
    }
    /// <summary>
    /// Same steps as RequestInterstitialAds, but stores the ad in interstitial2 and attaches
    /// Interstitial_OnAdClosed2.
    /// </summary>
    private void RequestInterstitialAds2(){   
        string adUnitId = "ca-app-pub-0000000000000000/0000000002";
        this.interstitial2 = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        
        this.interstitial2.OnAdClosed += Interstitial_OnAdClosed2;
        this.interstitial2.LoadAd(request);
    }
    /// <summary>
    /// Same check as showInterstitialAd, applied to interstitial2. It needs RequestInterstitialAds2
    /// to have run first.
    /// </summary>
    public void showInterstitialAd2(){
        if(this.interstitial2.IsLoaded()){
            Debug.Log("asdReklama");
            this.interstitial2.Show();
        }
    }
    /// <summary>
    /// Close handler for the second ad. It runs no code, so nothing reloads the ad here.
    /// </summary>
    private void Interstitial_OnAdClosed2(object sender, EventArgs e){ 
      
    }
    /// <summary>
    /// Third ad slot, following the same steps and stored in interstitial3.
    /// </summary>
    private void RequestInterstitialAds3(){  
        string adUnitId = "ca-app-pub-0000000000000000/0000000003";
        this.interstitial3 = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();    
        this.interstitial3.OnAdClosed += Interstitial_OnAdClosed3;
        this.interstitial3.LoadAd(request);
    }
    /// <summary>
    /// Shows interstitial3 only once it has loaded. It needs RequestInterstitialAds3 to have run
    /// first.
    /// </summary>
    public void showInterstitialAd3(){
        if(this.interstitial3.IsLoaded()){
            Debug.Log("asdReklama");
            this.interstitial3.Show();
        }
    }
    /// <summary>
    /// Close handler for the third ad; its body is empty.
    /// </summary>
    private void Interstitial_OnAdClosed3(object sender, EventArgs e){ 
      
    }
    /// <summary>
    /// Moves the board one frame's worth toward its target. Each step is StartTablicaPositionY
    /// multiplied by Time.deltaTime, so the speed does not depend on frame rate. For example, with
    /// StartTablicaPositionY 1200 at 60 fps, each step is 20 px. goDown and goUp are checked
    /// separately, so if both are set, both blocks run in the same call.
    /// </summary>
    void Swip(){
        if(goDown){
            // The lower stop is 60% of the screen height. On a 1920-px-tall screen that is 1152.
            // Movement is not clamped, so the board can end up to one step below that.
            if(TablicaImage.rectTransform.position.y>Screen.height*0.6f){
               TablicaImage.transform.Translate(0,-StartTablicaPositionY*Time.deltaTime,0);
            }else{
                // Stops the descent. posredni marks that the board is down. Clearing nextRound
                // blocks further swipes until FirstRoundRandom or SecondRoundRandom sets it again.
                goDown = false;
                posredni = true;
                nextRound = false;
            }
        }
        if(goUp){
            // Rises until y reaches StartTablicaPositionY. The last step can overshoot by up to
            // one frame's movement.
            if(TablicaImage.rectTransform.position.y<StartTablicaPositionY){
                TablicaImage.transform.Translate(0,StartTablicaPositionY*Time.deltaTime,0);
            }else{
               // On arrival the round-number object is hidden and the board's contents are shown.
               // goUp and posredni are cleared, so the next call does nothing.
               NumerRundyGameObject.SetActive(false);
               WszystkoWTablicy.SetActive(true);
               goUp = false;
               posredni = false;
            }
            // This sits inside the goUp block but outside the arrival branch. So while numerRundy
            // is 3, all three score labels are set to "0" on every frame of the rise, including
            // the frame the board arrives.
            if(numerRundy==3){
                PunktyA.text ="0"; PunktyB.text ="0"; PunktyC.text ="0";
            }

        }
    }
}
