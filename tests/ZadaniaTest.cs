/*
 * Each test drives one game through a Gracz helper, which seeds the random generator, builds the
 * game and sends console commands. Time passes only through "wait" commands. Results are checked
 * in three ways: lines on the screen log, private fields read by reflection, and PlayerPrefs
 * values. Persistent counters are read before a Gracz is built, and the checks compare the change
 * against that value, so values left by other tests do not affect the result.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

//Jeden test na każde zadanie gry, przez scenę i polecenia startu
public class ZadaniaTest
{
    [Fact]
    public void JedenGracz_StartRundyPierwszej()
    {
        // This is read before the game exists, so the assertion below sees only the increment made
        // by this game.
        int gier = PlayerPrefs.GetInt("LiczbaGier");
        Gracz g = new Gracz(1);
        g.Wpisz("wait 4");

        Assert.Equal(gier + 1, PlayerPrefs.GetInt("LiczbaGier"));
        Assert.True(g.Widac("NumerRundyGameObject.sprite: firstRound"));
        Assert.True(g.Widac("PunktyA.text: \"0\"") && g.Widac("PunktyB.text: \"0\"") && g.Widac("PunktyC.text: \"0\""));
        Assert.All(g.Gra.Wykonawcy, w => Assert.NotEqual("", w.text));
        //Ostatni z 21 wykonawców dysku też wypada
        MethodInfo losuj = typeof(MainMenager).GetMethod("FirstRoundRandom", BindingFlags.Instance | BindingFlags.NonPublic);
        // Calls the private draw 200 times and collects the first performer each time. A draw
        // whose range stops short of the final entry would never produce this name.
        Assert.Contains("Budka Suflera", Enumerable.Range(0, 200).Select(n => { losuj.Invoke(g.Gra, null); return g.Gra.Wykonawcy[0].text; }));
        // In single-player mode only the player's own "wiem" button at B is shown.
        Assert.True(g.Gra.WiemBGameObject.activeSelf);
        Assert.False(g.Gra.WiemAGameObject.activeSelf || g.Gra.WiemCGameObject.activeSelf);
    }

    [Fact]
    public void DwochGraczy_WiemAiC()
    {
        Gracz g = new Gracz(1, dwaGracze: true);

        // Widac matches screen lines that end with this "key: value" pair.
        Assert.True(g.Widac("WiemBGameObject: ukryty"));
        Assert.True(g.Gra.WiemAGameObject.activeSelf && g.Gra.WiemCGameObject.activeSelf);
    }

    [Fact]
    public void Tablica_OpuszczonaDyskiemPodniesiona_PiosenkaGdyUGory()
    {
        Gracz g = new Gracz(2);
        g.Wpisz("wait 4");
        // The board is still up, so the disc click reports a "nie można" line and Udane returns
        // false.
        Assert.False(g.Udane("disc 1"));

        g.Wpisz("swipe");
        // Half a second lets the lowering motion finish before the position line is checked.
        g.Wpisz("wait 0.5");
        Assert.True(g.Widac("TablicaGameObject.pozycja: na dole"));
        // The current screen length marks where this click starts, so Czas ignores earlier lines.
        int od = g.Ekran.Count;
        Assert.True(g.Udane("disc 1"));
        g.Wpisz("wait 1");

        string piosenka = "dźwięk: Piosenka " + g.Pole<int>("numerPiosenki");
        // The song starts after the click sound and at the same game time the board reaches the
        // top.
        Assert.True(g.Czas(piosenka, od) > g.Czas("dźwięk: ClickedSound", od));
        Assert.Equal(g.Czas("TablicaGameObject.pozycja: u góry", od), g.Czas(piosenka, od));
        //W czasie pytania S nie opuszcza tablicy
        g.Wpisz("s");
        g.Wpisz("wait 0.5");
        // This is the same top-of-screen check that Gracz uses: at least 0.9 of the screen height.
        Assert.True(g.Gra.TablicaGameObject.transform.position.y >= Screen.height * 0.9f);
    }

    [Fact]
    public void Pytanie_WykonawcaPieniadzeZaCzasIBot()
    {
        Gracz g = new Gracz(3);
        g.Opusc();
        int od = g.Ekran.Count;
        Assert.True(g.Udane("disc 2"));
        // Disc numbers start at 1 and performer indexes start at 0, so disc 2 shows Wykonawcy[1].
        Assert.Equal(g.Gra.Wykonawcy[1].text, g.Gra.Instrukcja.text);
        g.Wpisz("wait 11");

        // The money counter shows 110 before it shows 120 during the 11 seconds waited.
        Assert.True(g.Czas("MoneyForTimeText.text: \"110\"", od) < g.Czas("MoneyForTimeText.text: \"120\"", od));
        // Each matching line is "time key: value". Splitting once at the first space drops the
        // time, so Czas can find the line again. The bot's delay is then measured from the click
        // sound.
        double bot = g.Ekran.Skip(od).Where(l => l.EndsWith("A.sprite: goodAnserw") || l.EndsWith("C.sprite: goodAnserw"))
            .Select(l => g.Czas(l.Split(' ', 2)[1], od)).First() - g.Czas("dźwięk: ClickedSound", od);
        Assert.InRange(bot, 5, 10);
    }

    [Fact]
    public void Odpowiedz_PunktyToPieniadzeNaEkranie()
    {
        Gracz g = new Gracz(4);
        g.Opusc();
        Assert.True(g.Udane("disc 1"));
        g.Wpisz("wait 3");
        Assert.True(g.Udane("wiem"));
        g.Wpisz("wait 1");
        // The money is read before answering, because a correct answer turns that amount into B's
        // points. After 0.5 + 3 + 1 s it is expected to be 120.
        string pieniadze = g.Gra.MoneyForTimeText.text;
        g.Wpisz("answer " + g.Tytul);

        Assert.Equal("120", pieniadze);
        Assert.Equal(pieniadze, g.Gra.PunktyB.text);
    }

    [Fact]
    public void DwochGraczy_KazdyMaSwojeWiemIBlokade()
    {
        Gracz g = new Gracz(5, dwaGracze: true);
        g.Opusc();
        Assert.True(g.Udane("disc 1"));
        g.Wpisz("wait 0.5");
        Assert.True(g.Udane("wiem A"));
        g.Wpisz("answer zle");

        // A wrong answer blocks A's "wiem" for the rest of the question, while C can still answer.
        Assert.False(g.Udane("wiem A"));
        Assert.True(g.Udane("wiem C"));
        g.Wpisz("wait 3.5");
        string pieniadze = g.Gra.MoneyForTimeText.text;
        g.Wpisz("answer " + g.Tytul);
        Assert.Equal(pieniadze, g.Gra.PunktyC.text);
        // A's wrong answer added nothing to A's score.
        Assert.Equal("0", g.Gra.PunktyA.text);
    }

    [Fact]
    public void KoniecRundyDrugiej_NajslabszyOdpada()
    {
        Gracz g = new Gracz(6);
        // Every answer "zle" is wrong, so the player falls behind and is eliminated before round
        // three.
        g.Graj(() => g.Gra.WinGame.activeSelf, () => "zle");

        Assert.True(g.Widac("Instrukcja.text: \"Odpadasz z gry\""));
        Assert.False(g.Widac("NumerRundyGameObject.sprite: thirdRound"));
        Assert.True(int.Parse(g.Gra.PunktyB.text) < int.Parse(g.Gra.PunktyA.text) || int.Parse(g.Gra.PunktyB.text) < int.Parse(g.Gra.PunktyC.text));
    }

    [Fact]
    public void RundaTrzecia_PierwszyDo600IdzieDoFinalu()
    {
        Gracz g = new Gracz(7);
        g.Graj(() => g.Gra.StanowiskoFinal.activeSelf);

        Assert.True(g.Widac("NumerRundyGameObject.sprite: thirdRound"));
        // The third round ends when the player's score there reaches exactly 600.
        Assert.Equal(600, g.Pole<int>("punktyPlayerRundaTrzecia"));
        Assert.True(g.Widac("Instrukcja.text: \"Dostajesz się do finału\""));
        Assert.True(g.Widac("NumerRundyGameObject.sprite: fourthRound"));
    }

    [Fact]
    public void Final_DalejZostawiaNumer_SiedemDobrychWygrywa()
    {
        int fortuna = PlayerPrefs.GetInt("Fortuna");
        int wygrane = PlayerPrefs.GetInt("WygranaMoney");
        Gracz g = new Gracz(8);
        g.Graj(() => g.Gra.StanowiskoFinal.activeSelf);
        g.Wpisz("wait 0.1");
        Assert.Equal("Wybierz numer", g.Gra.Instrukcja2.text);

        Assert.True(g.Udane("number 3"));
        // After a number is chosen, a second one is refused until "next" is used.
        Assert.False(g.Udane("number 4"));
        g.Wpisz("wait 1");
        Assert.True(g.Udane("next"));
        Assert.Equal("Wybierz numer", g.Gra.Instrukcja2.text);
        Assert.True(g.Udane("number 3"));
        g.Graj(() => g.Gra.WinGame.activeSelf);

        Assert.True(g.Widac("Instrukcja2.text: \"Wygrałeś\""));
        Assert.Equal("1750", g.Gra.FinalPoints.text);
        // The expected total is B's points plus the fixed final, third-round and 10000 amounts.
        int suma = g.Pole<int>("punktyB") + 1750 + 600 + 10000;
        Assert.Equal(suma + " zl", g.Gra.IlePieniendzyNaKoniec.text);
        Assert.Equal(fortuna + suma, PlayerPrefs.GetInt("Fortuna"));
        Assert.Equal(wygrane + 1, PlayerPrefs.GetInt("WygranaMoney"));
        Assert.True(g.Widac("dźwięk: WinOrLose[0]"));
    }

    [Fact]
    public void EkranKoncowy_NickPieniadzeIPrefsy()
    {
        int fortuna = PlayerPrefs.GetInt("Fortuna");
        float lvl = PlayerPrefs.GetFloat("lvl");
        Gracz g = new Gracz(9, nick: "Ola");
        // Answers are correct in rounds one and two and wrong from round three on.
        g.Graj(() => g.Gra.WinGame.activeSelf, () => g.Runda < 3 ? g.Tytul : "zle");

        int suma = g.Pole<int>("punktyB") + g.Pole<int>("punktyPlayerRundaTrzecia");
        Assert.True(suma > 0);
        Assert.Equal("Ola", g.Gra.KtoWygral.text);
        Assert.Equal(suma + " zl", g.Gra.IlePieniendzyNaKoniec.text);
        Assert.Equal(fortuna + suma, PlayerPrefs.GetInt("Fortuna"));
        Assert.True(PlayerPrefs.GetFloat("lvl") > lvl);
        Assert.True(g.Widac("dźwięk: WinOrLose[1]"));
    }

    [Fact]
    public void Reklamy_PrzedRundamiDrugaTrzeciaICzwarta()
    {
        Gracz g = new Gracz(10);
        g.Graj(() => g.Gra.StanowiskoFinal.activeSelf);

        // The ad stub logs "reklama: " and the unit id each time an ad is shown, so this array
        // keeps the order in which ads were shown.
        string[] reklamy = g.Ekran.Where(l => l.Contains("reklama: ")).Select(l => l.Split("reklama: ")[1]).ToArray();
        Assert.Equal(new[] { "ca-app-pub-0000000000000000/0000000001", "ca-app-pub-0000000000000000/0000000002", "ca-app-pub-0000000000000000/0000000003" }, reklamy);
        // The second ad is shown after the third-round sprite appears.
        Assert.True(g.Czas("NumerRundyGameObject.sprite: thirdRound") < g.Czas("reklama: ca-app-pub-0000000000000000/0000000002"));
    }

    [Fact]
    public void Restart_NowaGra_MenuIWyjscieKoncza()
    {
        Gracz g = new Gracz(11);
        MainMenager pierwsza = g.Gra;
        int gier = PlayerPrefs.GetInt("LiczbaGier");

        // Restart replaces the MainMenager with a new one and counts another game. "menu" and
        // "exit" each end the session.
        Assert.Contains("Scena 1: nowa gra", g.Wpisz("restart"));
        Assert.NotSame(pierwsza, g.Gra);
        Assert.Equal(gier + 1, PlayerPrefs.GetInt("LiczbaGier"));
        g.Wpisz("menu");
        Assert.True(g.Rozgrywka.Koniec);

        Gracz h = new Gracz(11);
        h.Wpisz("exit");
        Assert.True(h.Rozgrywka.Koniec);
    }
}
