// Start gry: to, co w Unity robią scena menu i silnik - obiekt "Dont", scena MainMenagera
// zbudowana w kodzie, klatki i kliknięcia wpisane jako polecenia.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game from text commands by building a MainMenager scene through reflection and
/// running the stub engine one frame per command, or many for wait. Each call reports only what
/// changed on screen, with game time in front. The constructor stores the first frame in Poczatek.
/// Each Komenda queues at most one click, runs its frames, then reports a refused click, a quit, or
/// a scene change, and scene 1 rebuilds the scene.
/// </summary>
public class Rozgrywka
{
    //Obiekty ukryte na początku sceny
    static readonly string[] Ukryte =
    {
        "WpiszNazwe", "WpiszNazwe2", "Instrukcja2GameObject", "Wiem2BGameObject", "Bok", "StanowiskoFinalA",
        "PersonFinal", "TablicaFinal", "PresonFinal", "StanowiskoFinal", "TylShow", "WiemFinal", "Next", "NextLed",
        "WinGame", "MoneyImageGameObject", "OdliczanieGameObject", "Odliczanie2GameObject"
    };

    /// <summary>
    /// ClearScene(dont) keeps this object, so the dwaGracze flag on PosredniSkrypt survives every
    /// rebuild for scene 1.
    /// </summary>
    readonly GameObject dont;
    /// <summary>
    /// Holds every object made by Obiekt and Napis, in field order; Zmiany reports in this order,
    /// and the Ukryte list is applied to it.
    /// </summary>
    readonly List<GameObject> obiekty = new List<GameObject>();
    /// <summary>
    /// Holds the last reported value for each key, so Zmiany prints only differences; it is cleared
    /// on rebuild.
    /// </summary>
    readonly Dictionary<string, string> ekran = new Dictionary<string, string>();
    Klikniecia klikniecia;
    public MainMenager Gra { get; private set; }
    public List<string> Poczatek { get; private set; }
    /// <summary>
    /// Set when a quit or scene 0 is requested; Program stops reading input once it is true.
    /// </summary>
    public bool Koniec { get; private set; }

    public Rozgrywka(bool dwaGracze, string nick)
    {
        //To robi scena menu
        Engine.ClearScene(null);
        dont = new GameObject("Dont") { tag = "Dont" };
        dont.AddComponent<PosredniSkrypt>().dwaGracze = dwaGracze;
        if (nick != null)
        {
            // Stored before Zbuduj, so the value is already in PlayerPrefs when MainMenager's
            // Start runs on the first frame.
            PlayerPrefs.SetString("nick", nick);
        }
        Poczatek = Zbuduj();
    }

    //Scena: obiekt na każde publiczne pole MainMenagera, nazwany jak pole; zwraca pierwszą klatkę
    List<string> Zbuduj()
    {
        // Keeps only dont; MainMenager and every field object are created again.
        Engine.ClearScene(dont);
        obiekty.Clear();
        ekran.Clear();
        GameObject menager = new GameObject("MainMenager");
        menager.AddComponent<AudioSource>();
        Gra = menager.AddComponent<MainMenager>();
        // Added after MainMenager, and Engine.Frame runs Update in the order components were
        // added, so a queued click fires after the game's own Update in the same frame.
        klikniecia = new GameObject("EventSystem").AddComponent<Klikniecia>();
        // GetFields() without flags yields only public fields; fields of other types keep their
        // defaults.
        foreach (FieldInfo pole in typeof(MainMenager).GetFields())
        {
            string nazwa = pole.Name;
            if (pole.FieldType == typeof(GameObject))
                pole.SetValue(Gra, Obiekt(nazwa));
            else if (pole.FieldType == typeof(Text))
                pole.SetValue(Gra, Napis(nazwa));
            else if (pole.FieldType == typeof(Text[]))
                pole.SetValue(Gra, Enumerable.Range(0, 6).Select(i => Napis(nazwa + "[" + i + "]")).ToArray());
            else if (pole.FieldType == typeof(Sprite))
                pole.SetValue(Gra, new Sprite(nazwa));
            else if (pole.FieldType == typeof(AudioClip))
                pole.SetValue(Gra, new AudioClip(nazwa, nazwa == "RundaSound" ? 3 : 1));
            else if (pole.FieldType == typeof(AudioClip[]))
                pole.SetValue(Gra, Enumerable.Range(0, nazwa == "Piosenka" ? 350 : 2)
                    .Select(i => new AudioClip(nazwa == "Piosenka" ? "Piosenka " + i : nazwa + "[" + i + "]", 1)).ToArray());
        }
        // Wiring the input fields to these texts makes text set by "answer" appear in Zmiany as
        // Odpowiedz.text or Odpowiedz2.text.
        Gra.WpiszNazwe.GetComponent<InputField>().textComponent = Gra.Odpowiedz;
        Gra.WpiszNazwe2.GetComponent<InputField>().textComponent = Gra.Odpowiedz2;
        //Tablica zaczyna wysoko, Swip opuszcza ją do 60% ekranu
        Gra.TablicaGameObject.transform.position = new Vector3(0, Screen.height * 0.9f, 0);
        foreach (GameObject obiekt in obiekty.Where(o => Ukryte.Contains(o.name)))
        {
            obiekt.SetActive(false);
        }
        // The result is discarded. This only fills ekran, so the returned first frame shows just
        // what Start, the first Update and the log changed.
        Zmiany();
        return Klatka();
    }

    GameObject Obiekt(string nazwa)
    {
        GameObject obiekt = new GameObject(nazwa);
        obiekt.AddComponent<Image>();
        // && binds tighter than ||, so the "GameObject" ending applies only to "Wiem" names:
        // "DyskA" and "numer1" get a Button, as does "WiemAGameObject", but "WiemFinal" does not.
        if (nazwa.StartsWith("Dysk") || nazwa.StartsWith("numer") || nazwa.StartsWith("Wiem") && nazwa.EndsWith("GameObject"))
        {
            // Klikalny reads GetComponent<Button>().enabled, so it may only be given objects whose
            // names matched here.
            obiekt.AddComponent<Button>();
        }
        if (nazwa.StartsWith("WpiszNazwe"))
        {
            obiekt.AddComponent<InputField>();
        }
        obiekty.Add(obiekt);
        return obiekt;
    }

    Text Napis(string nazwa)
    {
        GameObject obiekt = new GameObject(nazwa);
        obiekty.Add(obiekt);
        return obiekt.AddComponent<Text>();
    }

    /// <summary>
    /// 0.6 × 1080 = 648, so the board counts as down only after it has dropped from 972 to 648 or
    /// lower.
    /// </summary>
    public bool TablicaNaDole => Gra.TablicaGameObject.transform.position.y <= Screen.height * 0.6f;

    static bool Klikalny(GameObject obiekt)
    {
        return obiekt.activeSelf && obiekt.GetComponent<Button>().enabled;
    }

    //Co zmieniło się na ekranie od poprzedniego razu
    List<string> Zmiany()
    {
        List<string> zmiany = new List<string>();
        // Time.time is the frame count divided by 50, so frame 75 prints "1.50".
        string czas = Time.time.ToString("F2", CultureInfo.InvariantCulture);
        void Porownaj(string klucz, string wartosc)
        {
            // A key seen for the first time counts as a change.
            if (!ekran.TryGetValue(klucz, out string bylo) || bylo != wartosc)
            {
                zmiany.Add(czas + " " + klucz + ": " + wartosc);
            }
            ekran[klucz] = wartosc;
        }
        foreach (GameObject obiekt in obiekty)
        {
            Porownaj(obiekt.name, obiekt.activeSelf ? "pokazany" : "ukryty");
            Text napis = obiekt.GetComponent<Text>();
            if (napis != null)
                Porownaj(obiekt.name + ".text", "\"" + napis.text + "\"");
            Image obraz = obiekt.GetComponent<Image>();
            if (obraz != null)
                Porownaj(obiekt.name + ".sprite", obraz.sprite?.name ?? "brak");
        }
        // Only the two end positions are recorded, so the board is reported once on reaching each
        // end, not while it moves.
        if (TablicaNaDole || Gra.TablicaGameObject.transform.position.y >= Screen.height * 0.9f)
            Porownaj("TablicaGameObject.pozycja", TablicaNaDole ? "na dole" : "u góry");
        // Sound and ad lines are appended and then cleared, so each one is reported once.
        zmiany.AddRange(Engine.log.Select(l => czas + " " + l));
        Engine.log.Clear();
        return zmiany;
    }

    List<string> Klatka()
    {
        Engine.Frame();
        return Zmiany();
    }

    //Jedno polecenie gracza, potem klatka; zwraca to, co zmieniło się na ekranie
    public List<string> Komenda(string linia)
    {
        // Splits into a command and the rest of the line, e.g. "answer Jan Kowalski" gives
        // "answer" and "Jan Kowalski".
        string[] slowa = linia.Trim().Split(' ', 2);
        string argument = slowa.Length > 1 ? slowa[1].Trim() : "";
        // A failed parse leaves numer at 0, which the range guards reject, so "disc x" ends in the
        // default case.
        int.TryParse(argument, out int numer);
        GameObject[] dyski = { Gra.DyskA, Gra.DyskB, Gra.DyskC, Gra.DyskD, Gra.DyskE, Gra.DyskF };
        Action[] kategorie =
        {
            Gra.FirstCategoryClicked, Gra.SecondCategoryClicked, Gra.ThirdCategoryClicked,
            Gra.FourthCategoryClicked, Gra.FifthCategoryClicked, Gra.SixthCategoryClicked
        };
        GameObject[] numery = { Gra.numer1, Gra.numer2, Gra.numer3, Gra.numer4, Gra.numer5, Gra.numer6, Gra.numer7 };
        Action[] numeryKlik =
        {
            Gra.NumerPierwszy, Gra.NumerDrugi, Gra.NumerTrzeci, Gra.NumerCzwarty,
            Gra.NumerPiaty, Gra.NumerSzosty, Gra.NumerSiodmy
        };
        //Pole, z którego gra czyta odpowiedź: w finale WpiszNazwe2 (Odpowiedz2), wcześniej WpiszNazwe (Odpowiedz)
        InputField Pole() => (Gra.StanowiskoFinal.activeSelf ? Gra.WpiszNazwe2 : Gra.WpiszNazwe).GetComponent<InputField>();
        // mozna is checked inside the frame, after the game's Update, not when the command is
        // read.
        Func<bool> mozna = () => true;
        Action akcja = null;
        int klatki = 1;
        switch (slowa[0])
        {
            case "s":
                // The key counts as held for the next frame only, because Engine.Frame clears it.
                Input.keyHeld = "s";
                break;
            case "swipe":
                // Both touches arrive in one frame, moving from y 700 to y 600, which is a
                // downward swipe of 100 pixels.
                Input.touches = new[]
                {
                    new Touch { position = new Vector2(500, 700), phase = TouchPhase.Began },
                    new Touch { position = new Vector2(500, 600), phase = TouchPhase.Ended }
                };
                break;
            case "disc" when numer >= 1 && numer <= 6:
                // Disc clicks also need the board lowered and WszystkoWTablicy shown.
                mozna = () => Klikalny(dyski[numer - 1]) && Gra.WszystkoWTablicy.activeSelf && TablicaNaDole;
                akcja = kategorie[numer - 1];
                break;
            case "wiem" when argument == "":
                // Without a letter, "wiem" means player B, using either of the two B buttons.
                mozna = () => Klikalny(Gra.WiemBGameObject) || Klikalny(Gra.Wiem2BGameObject);
                akcja = Gra.BPlayerWiemClicked;
                break;
            case "wiem" when argument == "A":
                mozna = () => Klikalny(Gra.WiemAGameObject);
                akcja = Gra.APlayerWiemClicked;
                break;
            case "wiem" when argument == "C":
                mozna = () => Klikalny(Gra.WiemCGameObject);
                akcja = Gra.CPlayerWiemClicked;
                break;
            case "answer":
                // Pole() is evaluated in the frame, so the final round's input field is chosen if
                // StanowiskoFinal is shown by then.
                mozna = () => Pole().gameObject.activeSelf;
                akcja = () =>
                {
                    Pole().text = argument;
                    Gra.CheckAnserw();
                };
                break;
            case "number" when numer >= 1 && numer <= 7:
                mozna = () => Klikalny(numery[numer - 1]) && Gra.StanowiskoFinal.activeSelf;
                akcja = numeryKlik[numer - 1];
                break;
            case "next":
                mozna = () => Gra.Next.activeSelf;
                akcja = Gra.NextFinalRound;
                break;
            case "restart":
                akcja = Gra.Restart;
                break;
            case "menu":
                akcja = Gra.BackToMenu;
                break;
            case "exit":
                akcja = Gra.ExitGame;
                break;
            // The frame count is seconds divided by 0.02, rounded: "wait 1.5" runs 75 frames, and
            // "wait 0.005" runs none and prints nothing.
            case "wait" when double.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out double sekundy):
                klatki = (int)Math.Round(sekundy / Time.deltaTime);
                break;
            default:
                // Returns before any frame, so game time does not advance.
                return new List<string> { "nieznane polecenie: " + linia };
        }
        List<string> wyjscie = new List<string>();
        if (akcja != null)
        {
            // The click fires only in the first frame's Update; Klikniecia clears it afterwards.
            klikniecia.klik = () =>
            {
                if (!mozna())
                    return false;
                akcja();
                return true;
            };
        }
        for (int i = 0; i < klatki; i++)
        {
            wyjscie.AddRange(Klatka());
        }
        // odmowa comes from the last Update; a wait queues no click, so it never reports a
        // refusal.
        if (klikniecia.odmowa)
        {
            wyjscie.Insert(0, "nie można teraz: " + linia);
        }
        // A quit is checked before a scene request, so it wins if both are set.
        if (Engine.quitRequested)
        {
            Koniec = true;
            wyjscie.Add("Wyjście z gry");
        }
        else if (Engine.sceneRequested == 0)
        {
            Koniec = true;
            wyjscie.Add("Scena 0 to menu, które nie jest częścią tego kodu");
        }
        else if (Engine.sceneRequested == 1)
        {
            wyjscie.Add("Scena 1: nowa gra");
            // Zbuduj calls ClearScene, which resets sceneRequested, so the rebuild is not repeated
            // on the next command.
            wyjscie.AddRange(Zbuduj());
        }
        return wyjscie;
    }
}

//W roli EventSystemu Unity: kliknięcie trafia do przycisku w klatce, po Update gry
public class Klikniecia : MonoBehaviour
{
    /// <summary>
    /// Set by Komenda and used up by the next Update.
    /// </summary>
    public Func<bool> klik;
    public bool odmowa;

    void Update()
    {
        // True only when a click was pending and its condition failed; every other frame resets it
        // to false.
        odmowa = klik != null && !klik();
        klik = null;
    }
}
