// Pomocnik testów: gra przez scenę i polecenia startu, jak gracz przy konsoli.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Gracz
{
    const BindingFlags Pola = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public readonly Rozgrywka Rozgrywka;
    public readonly List<string> Ekran = new List<string>();

    public Gracz(int ziarno, bool dwaGracze = false, string nick = "Ala")
    {
        // Seeding fixes the bot timings and song draws, so a given seed replays the same game.
        // Seed 22 is used twice in RegulyTest for that reason.
        UnityEngine.Random.InitState(ziarno);
        Rozgrywka = new Rozgrywka(dwaGracze, nick);
        Ekran.AddRange(Rozgrywka.Poczatek);
    }

    public MainMenager Gra => Rozgrywka.Gra;

    public List<string> Wpisz(string polecenie)
    {
        List<string> wyjscie = Rozgrywka.Komenda(polecenie);
        Ekran.AddRange(wyjscie);
        return wyjscie;
    }

    public bool Udane(string polecenie)
    {
        // A command counts as failed when any of its output lines begins with "nie można".
        return !Wpisz(polecenie).Any(l => l.StartsWith("nie można"));
    }

    //Prywatne pola gry, np. tytuł piosenki, którą gra odtwarza
    public T Pole<T>(string nazwa)
    {
        // A wrong field name makes GetField return null and this line throws. A wrong T throws
        // InvalidCastException.
        return (T)typeof(MainMenager).GetField(nazwa, Pola).GetValue(Gra);
    }

    public void Ustaw(string nazwa, object wartosc)
    {
        typeof(MainMenager).GetField(nazwa, Pola).SetValue(Gra, wartosc);
    }

    public string Tytul => Pole<string>("odpowiedzPoprawna");

    public int Runda => Pole<int>("numerRundy");

    //Czy na ekranie pokazało się "klucz: wartość"
    public bool Widac(string zmiana)
    {
        // Screen lines look like "time key: value", so matching the end after a space skips the
        // leading time.
        return Ekran.Any(l => l.EndsWith(" " + zmiana));
    }

    //Czas gry, w którym pokazała się zmiana (pierwszy raz od podanego miejsca na ekranie)
    public double Czas(string zmiana, int od = 0)
    {
        string linia = Ekran.Skip(od).First(l => l.EndsWith(" " + zmiana));
        // The first word is the game time. The invariant culture keeps "3.2" parsing as 3.2 in any
        // system locale.
        return double.Parse(linia.Split(' ')[0], CultureInfo.InvariantCulture);
    }

    public void CzekajNa(Func<bool> warunek, double sekundy = 60)
    {
        // The loop steps 0.1 s at a time, so the default 60 s means at most 600 waits. The assert
        // fails instead of hanging.
        for (double t = 0; t < sekundy && !warunek(); t += 0.1)
        {
            Wpisz("wait 0.1");
        }
        Assert.True(warunek(), "nie doczekano się w " + sekundy + " s");
    }

    /// <summary>
    /// The board counts as up once its top reaches 90% of the screen height.
    /// </summary>
    bool TablicaUGory => Gra.WszystkoWTablicy.activeSelf && Gra.TablicaGameObject.transform.position.y >= Screen.height * 0.9f;

    //S, aż tablica z dyskami zjedzie
    public void Opusc()
    {
        CzekajNa(() =>
        {
            if (TablicaUGory)
                Wpisz("s");
            return Gra.WszystkoWTablicy.activeSelf && Rozgrywka.TablicaNaDole;
        });
    }

    //Gra jak gracz: S, dysk lub numer, Wiem, po 3 s odpowiedź - aż do warunku
    public void Graj(Func<bool> koniec, Func<string> odpowiedz = null, string wiem = "wiem")
    {
        odpowiedz ??= () => Tytul;
        // The 5000-step cap turns a stuck game into a failed assert.
        for (int krok = 0; krok < 5000 && !koniec(); krok++)
        {
            // In the final, answers go to WpiszNazwe2.
            GameObject pole = Gra.StanowiskoFinal.activeSelf ? Gra.WpiszNazwe2 : Gra.WpiszNazwe;
            if (pole.activeSelf)
            {
                //Po odpowiedzi 6 s przerwy, aż gra odblokuje boty (ClickedButtonBool)
                Wpisz("answer " + odpowiedz());
                Wpisz("wait 6");
            }
            else if (Gra.StanowiskoFinal.activeSelf && Enumerable.Range(1, 7).Any(n => Udane("number " + n)))
            {
                Wpisz("wiem");
            }
            else if (Enumerable.Range(1, 6).Any(n => Udane("disc " + n)))
            {
                // The test waits 0.5 s before pressing Wiem and 3 s before answering.
                Wpisz("wait 0.5");
                Wpisz(wiem);
                Wpisz("wait 3");
            }
            else if (TablicaUGory)
            {
                Wpisz("s");
            }
            Wpisz("wait 0.1");
        }
        Assert.True(koniec(), "gra nie doszła do celu");
    }
}
