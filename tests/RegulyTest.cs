using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

//Reguły, na których stoją zadania gry
public class RegulyTest
{
    /// <summary>
    /// The target is "Hello". Up to two wrong letters pass and three fail. A shorter or longer
    /// answer fails, and letter case is ignored.
    /// </summary>
    [Theory]
    [InlineData("Hxllo", true)]
    [InlineData("Hxxlo", true)]
    [InlineData("Hxxxo", false)]
    [InlineData("Hell", false)]
    [InlineData("hELLO", true)]
    [InlineData("Hello world", false)]
    public void DwieZleLiteryPrzechodza_TrzyIKrotszaNie_WielkoscLiterBezZnaczenia(string odpowiedz, bool dobra)
    {
        MainMenager gra = new MainMenager();
        BindingFlags pola = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(MainMenager).GetField("odpowiedzPoprawna", pola).SetValue(gra, "Hello");
        typeof(MainMenager).GetField("odpowiedzDoSprawdzenia", pola).SetValue(gra, odpowiedz);

        // Invoke returns a boxed bool, and Equal compares it by value.
        Assert.Equal(dobra, typeof(MainMenager).GetMethod("CheckCountOfBadLetters", pola).Invoke(gra, null));
    }

    [Fact]
    public void PieniadzeZaCzas_WDrugiejRundzieMaleja_IStajaPoWiem()
    {
        Gracz g = new Gracz(21);
        g.Graj(() => g.Runda == 2);
        g.Opusc();
        int punkty = int.Parse(g.Gra.PunktyB.text);
        Assert.True(g.Udane("disc 1"));
        // 3.2 s after the disc the money reads 180. Wiem then freezes it, and exactly that amount
        // is added to PunktyB.
        g.Wpisz("wait 3.2");
        Assert.Equal("180", g.Gra.MoneyForTimeText.text);
        Assert.True(g.Udane("wiem"));
        g.Wpisz("wait 3");
        Assert.Equal("180", g.Gra.MoneyForTimeText.text);
        g.Wpisz("answer " + g.Tytul);

        Assert.Equal((punkty + 180).ToString(), g.Gra.PunktyB.text);
    }

    [Fact]
    public void ZlaOdpowiedzBlokujeWiem_BrakOdpowiedziTo20SekundIKoniecCzasu()
    {
        Gracz g = new Gracz(22);
        g.Opusc();
        g.Wpisz("disc 1");
        g.Wpisz("wait 0.5");
        g.Wpisz("wiem");
        // An empty answer is a wrong one. Then for 10 s (20 × 0.5 s) Wiem is refused.
        g.Wpisz("answer");
        Assert.Equal("Czekanie na odpowiedzi graczy...", g.Gra.Instrukcja.text);
        Assert.True(g.Widac("dźwięk: Reakcja[1]") && g.Widac("StanowiskoB.sprite: badAnserw"));
        for (int i = 0; i < 20; i++)
        {
            Assert.False(g.Udane("wiem"));
            g.Wpisz("wait 0.5");
        }

        Gracz h = new Gracz(23);
        h.Opusc();
        h.Wpisz("disc 1");
        h.Wpisz("wait 0.5");
        int od = h.Ekran.Count;
        h.Wpisz("wiem");
        h.Wpisz("wait 21");
        // The precision of 1 compares the times rounded to one decimal place. That means 20 s from
        // the music stopping to "Koniec czasu".
        Assert.Equal(20, h.Czas("Instrukcja.text: \"Koniec czasu\"", od) - h.Czas("dźwięk: stop", od), 1);

        //Obaj przeciwnicy zablokowani: 10 s na Wiem, a po Wiem to odliczanie staje
        Gracz k = new Gracz(22);
        k.Opusc();
        // Both bots are banned through private fields. So 1.5 s after the disc the countdown shows
        // 9 out of 10, and Wiem clears it.
        k.Ustaw("botABan", true);
        k.Ustaw("botBBan", true);
        k.Wpisz("disc 1");
        k.Wpisz("wait 1.5");
        Assert.Equal("9", k.Gra.OdliczanieE1.text);
        k.Wpisz("wiem");
        k.Wpisz("wait 3");
        Assert.Equal("", k.Gra.OdliczanieE1.text);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void BotOdpowiadaRazNaPytanie_ZleOdpowiedziNieZatrzymujaRundyDrugiej(bool dwaGracze)
    {
        Gracz g = new Gracz(13, dwaGracze);
        // The answers are always wrong, so only bots score. In two-player mode the test presses
        // Wiem A.
        g.Graj(() => g.Gra.WinGame.activeSelf || g.Runda == 3, () => "zle", dwaGracze ? "wiem A" : "wiem");

        //Pytanie zaczyna się od wybranego dysku; każde stanowisko odpowiada w nim najwyżej raz
        int pytanie = 0;
        List<string> odpowiedzi = new List<string>();
        foreach (string linia in g.Ekran)
        {
            // The dyskietka sprite opens a new question. The key is the question number plus the
            // second word, so a repeated key means a station answered twice in one question.
            if (linia.EndsWith(".sprite: dyskietka"))
                pytanie++;
            else if (linia.Contains(" Stanowisko") && linia.EndsWith(".sprite: goodAnserw"))
                odpowiedzi.Add(pytanie + linia.Split(' ')[1]);
        }
        Assert.Equal(odpowiedzi.Distinct().Count(), odpowiedzi.Count);
    }

    [Theory]
    [InlineData(10, 5000, "PersonA", "Wybierz piosenkę dla przeciwnika")]
    [InlineData(5000, 10, "PersonC", "Wybierz piosenkę dla przeciwnika")]
    [InlineData(5, 10, "PersonA", "Wybierz piosenkę dla siebie")]
    public void PojedynekRundyTrzeciej_DwochNajlepszych(int punktyA, int punktyC, string odpada, string instrukcja)
    {
        Gracz g = new Gracz(24);
        // The scores are overwritten late in round two, before it ends. punktyB keeps what seed 24
        // earned, so the expected instruction also rests on it.
        g.Graj(() => g.Runda == 2 && g.Pole<int>("partOfRound") == 2);
        g.Ustaw("punktyA", punktyA);
        g.Ustaw("punktyC", punktyC);
        g.Graj(() => g.Runda == 3);
        g.CzekajNa(() => !g.Gra.PersonA.activeSelf || !g.Gra.PersonC.activeSelf, 10);

        Assert.True(g.Widac(odpada + ": ukryty"));
        Assert.False(g.Widac((odpada == "PersonA" ? "PersonC" : "PersonA") + ": ukryty"));
        Assert.True(g.Gra.PersonB.activeSelf);
        Assert.Equal(instrukcja, g.Gra.Instrukcja.text);
    }

    [Fact]
    public void DwochGraczy_BotProwadziARemisAiC_PojedynekAZBotem_PunktyRundyTrzeciejWPieniadzach()
    {
        Gracz g = new Gracz(24, true);
        g.Graj(() => g.Runda == 2 && g.Pole<int>("partOfRound") == 2, null, "wiem A");
        // A and C tie at 300 under the bot's 5000. C drops, and A duels the bot.
        g.Ustaw("punktyA", 300);
        g.Ustaw("punktyB", 5000);
        g.Ustaw("punktyC", 300);
        g.Graj(() => g.Runda == 3, () => "zle", "wiem A");
        g.CzekajNa(() => !g.Gra.PersonA.activeSelf || !g.Gra.PersonC.activeSelf, 10);

        Assert.False(g.Gra.PersonC.activeSelf);
        Assert.True(g.Gra.PersonA.activeSelf && g.Gra.PersonB.activeSelf);
        Assert.Equal("Wybierz piosenkę dla przeciwnika", g.Gra.Instrukcja.text);

        //Wygrany pojedynek, zła odpowiedź w finale: 300 + 600 za rundę trzecią
        g.Graj(() => g.Gra.WinGame.activeSelf, () => g.Runda == 3 ? g.Tytul : "zle");
        // Here 300 is round-two money and 600 is the winning round-three score. The wrong answer
        // in the final adds nothing.
        Assert.Equal("900 zl", g.Gra.IlePieniendzyNaKoniec.text);
    }

    [Fact]
    public void DwochGraczy_RemisAiCPrzedBotem_PieniadzeGraczaA()
    {
        Gracz g = new Gracz(24, true);
        g.Graj(() => g.Runda == 2 && g.Pole<int>("partOfRound") == 2, null, "wiem A");
        // A and C tie above the bot. The final money is A's 5000 plus A's round-three points.
        g.Ustaw("punktyA", 5000);
        g.Ustaw("punktyB", 10);
        g.Ustaw("punktyC", 5000);
        g.Graj(() => g.Gra.WinGame.activeSelf, () => "zle", "wiem A");

        Assert.Equal(5000 + g.Pole<int>("punktyPlayerA1RundaTrzecia") + " zl", g.Gra.IlePieniendzyNaKoniec.text);
    }

    [Theory]
    [InlineData(1, 7, "Shake it off")]
    [InlineData(3, 2, "Photograph")]
    public void SzostyDysk_TytulPiosenki(int runda, int los, string tytul)
    {
        Gracz g = new Gracz(28);
        // Setting the round and the draw directly pins single entries of the sixth-disc title
        // table.
        g.Ustaw("numerRundy", runda);
        g.Ustaw("random6", los);
        g.Gra.SixthCategoryClicked();

        Assert.Equal(tytul, g.Tytul);
    }

    [Fact]
    public void RundaTrzecia_10SekundSluchania_PotemOdpowiedzLubBot()
    {
        Gracz g = new Gracz(25);
        g.Graj(() => g.Runda == 3);
        g.Opusc();
        int od = g.Ekran.Count;
        g.Wpisz("disc 1");
        g.CzekajNa(() => g.Gra.WpiszNazwe.activeSelf, 15);
        // Listening time runs from the song's sound to the answer field appearing.
        double sluchanie = g.Czas("WpiszNazwe: pokazany", od) - g.Czas("dźwięk: Piosenka " + g.Pole<int>("numerPiosenki"), od);
        Assert.Equal(10, sluchanie, 1);
        g.Wpisz("answer " + g.Tytul);
        // A correct answer in round three scores 200.
        Assert.Equal(200, g.Pole<int>("punktyPlayerRundaTrzecia"));

        //Piosenka dla przeciwnika: odpowiada bot
        g.Opusc();
        g.Wpisz("disc 2");
        g.CzekajNa(() => g.Gra.Instrukcja.text.StartsWith("Przeciwnik odpowiada"), 15);
        Assert.False(g.Gra.WpiszNazwe.activeSelf);
        // On the disc chosen for the opponent the bot answers. Together the two sides hold 400.
        Assert.Equal(400, g.Pole<int>("punktyPlayerRundaTrzecia") + g.Pole<int>("punktyBotRundaTrzecia"));
    }

    [Fact]
    public void Final_30SekundSluchaniaNaWszystkieNumery()
    {
        Gracz g = new Gracz(26);
        g.Graj(() => g.Gra.StanowiskoFinal.activeSelf);
        g.Wpisz("number 1");
        // The 30 s cover all numbers together. After 10.5 s on number 1 the clock shows 20, and
        // "next" keeps it running.
        g.Wpisz("wait 10.5");
        Assert.Equal("20", g.Gra.CzasWFinale.text);
        g.Wpisz("next");
        g.Wpisz("number 2");
        g.Wpisz("wait 10.5");
        Assert.Equal("10", g.Gra.CzasWFinale.text);
        g.CzekajNa(() => g.Gra.WinGame.activeSelf, 15);

        Assert.True(g.Widac("CzasWFinale.text: \"0\""));
        Assert.True(g.Widac("Instrukcja2.text: \"Odpadasz z gry\""));
    }

    [Fact]
    public void Final_Po20SekundachBezOdpowiedziOdpadasz_OdliczanieTakzeNaNumerzeJeden()
    {
        Gracz g = new Gracz(27);
        g.Graj(() => g.Gra.StanowiskoFinal.activeSelf);
        //Odliczanie z rundy trzeciej dobiega do zera
        g.CzekajNa(() => g.Gra.Odliczanie2.text == "0", 25);
        g.Wpisz("number 2");
        g.Wpisz("wiem");
        g.Wpisz("answer " + g.Tytul);
        g.CzekajNa(() => g.Gra.Instrukcja2.text == "Wybierz numer", 5);
        g.Wpisz("wait 1");
        Assert.Equal("0", g.Gra.Odliczanie2.text);

        g.Wpisz("number 1");
        g.Wpisz("wiem");
        g.Wpisz("wait 2");
        // Wiem on number 1 starts a fresh 20 s, so it reads 18 after 2 s.
        Assert.Equal("18", g.Gra.Odliczanie2.text);
        g.CzekajNa(() => g.Gra.WinGame.activeSelf, 25);
        Assert.True(g.Widac("Instrukcja2.text: \"Koniec czasu\""));
        Assert.True(g.Widac("Instrukcja2.text: \"Odpadasz z gry\""));
        Assert.Equal("250", g.Gra.FinalPoints.text);
    }
}
