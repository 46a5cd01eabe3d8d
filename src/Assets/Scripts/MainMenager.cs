using UnityEngine;
using UnityEngine.UI;

public partial class MainMenager : MonoBehaviour
{
    //Pozycja na której znajduje się tablica
    private Vector2 FirstPos;
    //Pozycja do której ma wysunąć sie listwa od informacji o aktualnej piosence
    private Vector2 EndPos;
    //Aktualna pozycja kliknięcia myszy
    private Vector2 CurrentPos;

    //obraz GameObjectu TablicaGameObject
    private Image TablicaImage;
    //obraz GameObjectu DyskA
    private Image DyskAImage;
    //obrazy GameObjectu DyskB
    private Image DyskBImage;
    //obrazy GameObjectu DyskC
    private Image DyskCImage;
    //obrazy GameObjectu DyskD
    private Image DyskDImage;
    //obrazy GameObjectu DyskE
    private Image DyskEImage;
    //obrazy GameObjectu DyskF
    private Image DyskFImage;
    //obrazy GameObjectu StanowiskoA
    private Image StanowiskoGreenA;
    //obrazy GameObjectu LedA
    private Image LedGreenA;
    //obrazy GameObjectu StanowiskoB
    private Image StanowiskoGreenB;
    //obrazy GameObjectu LedB
    private Image LedGreenB;
    //obrazy GameObjectu StanowiskoC
    private Image StanowiskoGreenC;
    //obrazy GameObjectu LedC
    private Image LedGreenC;
    //obrazy GameObjectu NumerRundyGameObject
    private Image NumerRundyImage;
    //obrazy GameObjectu WiemButtonGameObject
    private Image WiemButtonImage;
    //obrazy GameObjectu Wiem2ButtonGameObject
    private Image Wiem2ButtonImage;
    //obrazy GameObjectu PresonFinal
    private Image PersonFinalImage;
    //obrazy GameObjectu PersonB
    private Image PersonBImage;
    //obrazy GameObjectu PersonA
    private Image PersonAImage;
    //obrazy GameObjectu PersonC
    private Image PersonCImage;
    //obrazy GameObjectu Numer1
    private Image numer1Image;
    //obrazy GameObjectu Numer2
    private Image numer2Image;
    //obrazy GameObjectu Numer3
    private Image numer3Image;
    //obrazy GameObjectu Numer4
    private Image numer4Image;
    //obrazy GameObjectu Numer5
    private Image numer5Image;
    //obrazy GameObjectu Numer6
    private Image numer6Image;
    //obrazy GameObjectu Numer7
    private Image numer7Image;
    //obrazy GameObjectu WiemBGameObject
    private Image WiemBImage;
    //obrazy GameObjectu Wiem2BGameObject
    private Image WiemB2Image;
    //obrazy GameObjectu WiemAGameObject
    private Image WiemAImage;
    //obrazy GameObjectu WiemCGameObject
    private Image WiemCImage;

    //GameObject Button WiemA
    private Button WiemA;
    //GameObject Button WiemB
    private Button WiemB;
    //GameObject Button WiemC
    private Button WiemC;
    //GameObject Button Wiem2B
    private Button Wiem2B;
    //GameObject Button DyskaA
    private Button DyskaAButton;
    //GameObject Button DyskaB
    private Button DyskaBButton;
    //GameObject Button DyskaC
    private Button DyskaCButton;
    //GameObject Button DyskaD
    private Button DyskaDButton;
    //GameObject Button DyskaE
    private Button DyskaEButton;
    //GameObject Button DyskaF
    private Button DyskaFButton;
    //GameObject Button WiemButton
    private Button WiemButton;
    //GameObject Button Wiem2Button
    private Button Wiem2Button;
    //GameObject Button Numer1
    private Button numer1Button;
    //GameObject Button Numer2
    private Button numer2Button;
    //GameObject Button Numer3
    private Button numer3Button;
    //GameObject Button Numer4
    private Button numer4Button;
    //GameObject Button Numer5
    private Button numer5Button;
    //GameObject Button Numer6
    private Button numer6Button;
    //GameObject Button Numer7
    private Button numer7Button;

    //GameObject WpiszNazwe
    private InputField WpisywanieDoPola;
    //GameObject WpiszNazwe2
    private InputField WpisywanieDoPola2;

    //Sprite na tle GameObjectu DyskA
    public Sprite dyskietka;
    //Sprite na tle GameObjectu StanowiskoA/B/C gdy gracz zgadnie
    public Sprite goodAnserw;
    //Sprite GameObjectu LedA/B/C gdy gracz zgadnie
    public Sprite goodAnserwLed;
    //Sprite na tle GameObjectu StanowiskoA/B/C gdy gracz nie zgadnie;
    public Sprite badAnserw;
    //Sprite GameObjectu LedA/B/C gdy gracz nie zgadnie
    public Sprite badAnserwLed;
    //Pusty Sprite na tle GameObjectu StanowiskoA/B/C bez kolorowego zabarwienia wewnątrz obramowki
    public Sprite normalAnserw;
    //Pusty Sprite na tle GameObjectu LedA/B/C bez kolorowego zabarwienia wewnątrz obramowki
    public Sprite normalAnserwLed;
    //Sprite zdjęcia 1 dla GameObjectu Numer1
    public Sprite one;
    //Sprite zdjęcia 2 dla GameObjectu Numer2
    public Sprite two;
    //Sprite zdjęcia 3 dla GameObjectu Numer3
    public Sprite three;
    //Sprite zdjęcia 4 dla GameObjectu Numer4
    public Sprite four;
    //Sprite zdjęcia 5 dla GameObjectu Numer5
    public Sprite five;
    //Sprite zdjęcia 6 dla GameObjectu Numer6
    public Sprite six;
    //Sprite na runde 1 dla GameObjectu NumerRundyGameObject
    public Sprite firstRound;
    //Sprite na runde 2 dla GameObjectu NumerRundyGameObject
    public Sprite secondRound;
    //Sprite na runde 3 dla GameObjectu NumerRundyGameObject
    public Sprite thirdRound;
    //Sprite na runde 4 dla GameObjectu NumerRundyGameObject
    public Sprite fourthRound;
    //Sprite na czerwonym tle GameObjectu WiemButtonGameObject
    public Sprite wimeButtonRed;
    //Sprite na czerwonym tle GameObjectu Wiem2ButtonGameObject
    public Sprite wimeButtonRed2;
    //Sprite na granatowym tle GameObjectu WiemButtonGameObject
    public Sprite wiemButtonNorml;
    //Sprite na granatowym tle GameObjectu Wiem2ButtonGameObject
    public Sprite wiemButtonNorml2;

    //Odwołanie do komponentu GameObjectu, AudioSource
    private AudioSource AudioSource;

    //Tablica zawierająca wszytkie Audio Clipy piosenek
    public AudioClip[] Piosenka;
    //Tablica zawierająca Audio z reakcją gracza/bota
    public AudioClip[] Reakcja;
    //Audio Clip z rundy z pieniężnym klimatem
    public AudioClip RundaSound;
    //Audio Clip zawierający dźwięk kliknięcia przycisku
    public AudioClip ClickedSound;
    //Tablica zawieracja odpowiedni Audio Clip z klimatem przegranej/wygranej gracza na koniec rozgrywki
    public AudioClip[] WinOrLose;

    //GameObject odwołujący się do grafiki Tablicy
    public GameObject TablicaGameObject;
    //GameObject Dysku A
    public GameObject DyskA;
    //GameObject Dysku B
    public GameObject DyskB;
    //GameObject Dysku C
    public GameObject DyskC;
    //GameObject Dysku D
    public GameObject DyskD;
    //GameObject Dysku E
    public GameObject DyskE;
    //GameObject Dysku F
    public GameObject DyskF;
    //GameObject z polem do wpisywania nazwy gracza
    public GameObject WpiszNazwe;
    //GameObject z polem do wpisywania nazwy gracza w rozgrywce dla dwóch graczy
    public GameObject WpiszNazwe2;
    //GameObject z polem, w którym wyświetlane są odpowiedzi uczestników
    public GameObject InstrukcjaGameObject;
    //GameObject z polem, w którym wyświetlane są odpowiedzi uczestników w rozgrywce dla dwóch graczy
    public GameObject Instrukcja2GameObject;
    //GameObject stanowiska gracza/bota A
    public GameObject StanowiskoA;
    //GameObject stanowiska gracza/bota B
    public GameObject StanowiskoB;
    //GameObject stanowiska gracza/bota C
    public GameObject StanowiskoC;
    //GameObject stanowiska gracza/bota A z diodami
    public GameObject LedA;
    //GameObject stanowiska gracza/bota B z diodami
    public GameObject LedB;
    //GameObject stanowiska gracza/bota C z diodami
    public GameObject LedC;
    //GameObject butonu z wriskiem A
    public GameObject WiemAGameObject;
    //GameObject butonu z wriskiem B
    public GameObject WiemBGameObject;
    //GameObject butonu z wriskiem C
    public GameObject WiemCGameObject;
    //GameObject butonu z wriskiem dla rozgrywki dla dwóch graczy
    public GameObject Wiem2BGameObject;
    //GameObject wyświetlający czas rundy dla trybu dla trzech graczy
    public GameObject OdliczanieGameObject;
    //GameObject wyświetlający czas rundy dla trybu dla dwóch graczy
    public GameObject Odliczanie2GameObject;
    //GameObject wyświetlający elementy na tablicy
    public GameObject WszystkoWTablicy;
    //GameObject wyświetlający aktualny numer rundy
    public GameObject NumerRundyGameObject;
    //GameObject wyświetlający obrazek 'Zarobione pieniądze'
    public GameObject MoneyImageGameObject;
    //GameObject wyświetlający literę piosenki
    public GameObject TutajJedenGameObject;
    //GameObject wyświetlający ilość zarobionych pieniędzy z czasu na koniec każdej rundy
    public GameObject TutajDrugiGameObject;
    //GameObject wyświetlający literę piosenki na losowe przedstawienia prowadzącego
    public GameObject TutajJedenPersonGameObject;
    //GameObject wyświetlający ilość zarobionych pieniędzy z czasu na koniec każdej rundy na losowe przedstawienia prowadzącego
    public GameObject TutajDrugiPersonGameObject;
    //GameObject zdjęcia prowadzącego dla stanowiska A
    public GameObject PersonA;
    //GameObject zdjęcia prowadzącego dla stanowiska B
    public GameObject PersonB;
    //GameObject zdjęcia prowadzącego dla stanowiska C
    public GameObject PersonC;
    //GameObject przycisku Wiem
    public GameObject WiemButtonGameObject;
    //GameObject przycisku Wiem2
    public GameObject Wiem2ButtonGameObject;
    //GameObject zarobionych pieniążków po każdej rundzie
    public GameObject Bok;
    //GameObject stanowiska gracza/bota finalowego A
    public GameObject StanowiskoFinalA;
    //GameObject Osobwy finalowej
    public GameObject PersonFinal;
    //GameObject Anten tablicy
    public GameObject TablicaFinal;
    //GameObject reflektoru tablicy
    public GameObject Reflektor;
    //GameObject Lupy przy numerkach
    public GameObject PresonFinal;
    //GameObject tła pod tablicą
    public GameObject Tyl;
    //GameObject tła pod przyciskiem WiemButton i Wiem2Button
    public GameObject TylShow;
    //GameObject wyświetlana grafika w tablicy
    public GameObject StanowiskoFinal;
    //GameObject napisu wiem(drukowane)
    public GameObject WiemFinal;
    //GameObject numerka Numer1
    public GameObject numer1;
    //GameObject numerka Numer2
    public GameObject numer2;
    //GameObject numerka Numer3
    public GameObject numer3;
    //GameObject numerka Numer4
    public GameObject numer4;
    //GameObject numerka Numer5
    public GameObject numer5;
    //GameObject numerka Numer6
    public GameObject numer6;
    //GameObject numerka Numer7
    public GameObject numer7;
    //GameObject FINAŁU brzmiącego "Dalej"
    public GameObject Next;
    public GameObject NextLed;
    //GameObject FINAŁU brzmiącego "Gracz Wygrał"
    public GameObject WinGame;
    public GameObject odli1;
    public GameObject odli2;
    public GameObject Odl1;
    public GameObject Odl2;
    //Obszar do którego przenoszone są obiekty po zmianie planszy
    private GameObject Dont;

    //Tablica zawierająca Text GameObjectów zawierających nazwy wykonawców
    public Text[] Wykonawcy;
    //Text GameObjectu InstrukcjaGameObject
    public Text Instrukcja;
    //Text GameObjectu Instrukcja2GameObject
    public Text Instrukcja2;
    //Text GameObjectu OdpowiedzGameObejct
    public Text Odpowiedz;
    //Text GameObjectu OdpowiedzGameObejct dla drugiego gracza w trybie dla dwóch graczy
    public Text Odpowiedz2;
    //Text zawierający ilość punktów gracza/bota A
    public Text PunktyA;
    //Text zawierający ilość punktów gracza/bota B
    public Text PunktyB;
    //Text zawierający ilość punktów gracza/bota C
    public Text PunktyC;
    //Text odliczający czas w trybie dla trzech graczy
    public Text Odliczanie;
    //Text odliczający czas w trybie dla trzech graczy
    public Text OdliczanieYY;
    //Text odliczający czas w trybie dla dwóch graczy
    public Text Odliczanie2;
    //Text odliczający czas w trybie dla dwóch graczy
    public Text OdliczanieE1;
    //Text odliczający czas w trybie dla dwóch graczy
    public Text OdliczanieE2;
    //Text wyświerający ilość zarobionych pieniędzy z czasu na koniec każdej rundy
    public Text MoneyForTimeText;
    //Text wybierający jeden z czassów na finał
    public Text CzasWFinale;
    //Text zawierający ilość zebranych punktów przez graczy podczas trzech rund
    public Text FinalPoints;
    //Text zawierający ilość zebranych pieniędzy przez graczy podczas trzech rund
    public Text IlePieniendzyNaKoniec;
    //Nazwa gracza
    public Text KtoWygral;
    //Nazwa prowadzącego w przypadku przegranej gracza
    public Text WygranaCzyNie;
    //Text odliczający czas w finale
    public Text Odliczanie3;
    //Text wyświecający tutuł piosenki
    public Text PiosenkaT;

    //Pozycja Y do której nie można przenieść tablicy
    private float StartTablicaPositionY;

    //Numer aktualnego lvl'a
    float countLvl;

    //Zmienna informująca o aktualnym numerze piosenki
    int numerPiosenki;
    //Zmienne do losowania liter w rundzie 1
    int random1;
    int random2;
    int random3;
    int random4;
    int random5;
    int random6;
    //Zmienne określajace czyj wiem został zblokowany w rundzie 2
    int playerABan;
    int playerBBan;
    int playerCBan;
    //Zmienne wyświetlające ilość punktów graczy
    int punktyA;
    int punktyB;
    int punktyC;
    //Zmienna informująca w jakiej części rundy jest gra
    int partOfRound;
    //Zmienne informujące o aktualnej rundzie w grze
    int numerRundy;
    //Zmienne określajace wykonawcę
    int wykonawca;
    //Zmienna odpowiadająca za ilość punktów gracza w rundzie trzeciej
    int punktyPlayerRundaTrzecia;
    //Zmienna odpowiadająca za ilość punktów bota w rundzie trzeciej
    int punktyBotRundaTrzecia;
    //Zmienne do losowania liter w finale
    int losowanie1;
    int losowanie2;
    int losowanie3;
    int losowanie4;
    int losowanie5;
    int losowanie6;
    int losowanie7;
    //Zmienna przechowywująca napis punktów za złą literę
    int badLetter;
    //Zmienne do losowania liter w części finałowej
    int losujI;
    int losujII;
    int losujIII;
    int losujIV;
    int losujV;
    int losujVI;
    int losujVII;
    //Zmienna przechowyrwująca ilość zarobionych pieniędz w czasie gry
    int finalCoins;
    //Zmienna przechowywująca ilość zebranych punktów
    int sumaPieniendzy;
    //Zmienna przechowywująca informację o wygranej
    int liczbaWygranych;
    //Zmienna przechowywująca ilość pieniędzy za czas
    private int moneyForTimeInt = 100;
    //Zmienna przechowywująca Int'a z prefsa do informacji o czasie w części finałowej
    private int czasWfinale = 30;
    /// <summary>
    /// Read from the "Fortuna" key in Start.
    /// </summary>
    int fortuna;
    /// <summary>
    /// Read from "LiczbaGier" in Start, increased by one and written back.
    /// </summary>
    int liczbaGier;

    //Boolean informujący o przenoszeniu elementów do obszaru Dont
    private bool goDown;
    //Boolean informujący o przenoszeniu elementów z obszaru Dont
    private bool goUp;
    //Boolean zapobiegający przypadkowemu wjazdowi materiałów
    bool posredni;
    //Informacja o wrisku gracza, który przyciskiem ma aby go zblokować
    bool botABan;
    bool botBBan;
    bool playerBan;
    //Zapobiega dwukrotnemu kliknięciu
    bool clickedButton;
    //Mówi czy bot odpowiadał
    bool BotOdpowiada;
    //Bot, który ostatnio zaczął odpowiadać
    Coroutine BotKorutyna;
    //Zmienna informująca o aktualnym czasie stanowiska
    private bool koniecCzasu;
    //Zmienna informująca o tym czy gracz A odpowiedział
    bool Aodpowiada;
    //Zmienna informująca o tym czy gracz B odpowiedział
    bool Bodpowiada;
    //Zmienna informująca o dozwoleniu wpisania litery
    bool green;
    //Zmienna określająca czy gracz zgadł w I rundzie
    bool nextRound = true;
    //Zmienna określająca czy bot zgadł w I rundzie
    bool odpArunda = true;
    //Zmienna określająca czy bot zgadł w III rundzie
    bool odpCrunda = true;
    //Zmienna określająca czy gracz zgadł w III rundzie
    bool playerGood;
    bool letDo = true;
    //Informacja o ilości zarobionych pieniędzy w czasie rundy
    bool botCzasMoney;
    //Zmienna określajaca czas trwania rundy
    public bool zmiana;
    bool playerFirst;
    bool botTrzeciaRundaZle;
    bool PlayerTrzeciaRundaZle;
    //Zmienne wyświetlające fakt losowania wzięcia tablic
    bool tak1;
    bool tak2;
    bool tak3;
    bool tak4;
    bool tak5;
    bool tak6;
    bool tak7;
    //Zmienna informująca o ilości pieniędzy, którą uczestnik zarobił w czasie rundy
    bool pier = true;
    bool playSong;
    bool ShowPkt3;
    bool button1;
    bool button2;
    bool button3;
    bool button4;
    bool button5;
    bool button6;
    bool button7;
    bool drug;

    //Informacja o ilości graczy
    public bool dwaGracze;
    //Zmienna zawierająca ilość punktów gracza A
    int punktyGraczA;
    //Zmienna zawierająca ilość punktów gracza B
    int punktyGraczB;
    //Zmienna informująca o blokadzie wiem gracza A
    bool playerA1Ban;
    //Zmienna informująca o blokadzie wiem gracza B
    bool playerB1Ban;
    //Zmienna informująca o blokadzie wiem gracza C
    bool botC1Ban;
    //Zmienna dla zespołu w trybie dla dwóch graczy
    int gracz;
    //Zmienna dla wiem gracza A informująca o stanie blokady
    int INTplayerA1Ban;
    //Zmienna dla wiem gracza B informująca o stanie blokady
    int INTplayerB1Ban;
    //Zmienna dla wiem bota C informująca o stanie blokady
    int INTbotC1Ban;
    //Zmienna informująca o tym który czasomierz wyświetlić
    int whichCzasomierz;
    //Zmienna zawierająca ilość punktów gracza A
    int punktyPlayerA1RundaTrzecia;
    //Zmienna zawierająca ilość punktów gracza B
    int punktyPlayerB1RundaTrzecia;
    //Zmienna informująca o tym czy jedna osoba dostaje 2x więcej punktów
    bool rundaTrzeciaDouble;
    string odpowiedzDoSprawdzenia;
    string odpowiedzPoprawna;
    string wykonawcyRunda0;
    string wykonawcyRunda1;
    string wykonawcyRunda2;
    string wykonawcyRunda3;
    string wykonawcyRunda4;
    string wykonawcyRunda5;

    /// <summary>
    /// Set in Start from the Dont object, and the player-count flag is read from it.
    /// </summary>
    PosredniSkrypt ps;

    /// <summary>
    /// These are three separate interstitial instances. Start calls three request methods one after
    /// another.
    /// </summary>
    GoogleMobileAds.Api.InterstitialAd interstitial;
    GoogleMobileAds.Api.InterstitialAd interstitial2;
    GoogleMobileAds.Api.InterstitialAd interstitial3;

    void Start()
    {
        //Ustawienie wszystkich blokad Wiem na false
        playerA1Ban = false;
        playerB1Ban = false;
        botC1Ban = false;
        INTplayerA1Ban = 0;
        INTplayerB1Ban = 0;
        INTbotC1Ban = 0;
        whichCzasomierz = 1;
        rundaTrzeciaDouble = false;

        // Start depends on a scene object tagged "Dont" that carries PosredniSkrypt.
        // FindGameObjectWithTag returns null when there is none, and the next line then throws, so
        // nothing after it in Start runs.
        Dont = GameObject.FindGameObjectWithTag("Dont");
        ps = Dont.gameObject.GetComponent<PosredniSkrypt>();

        //Komunikacja z Sktyptem PosrednikSkrypt(informacja o ilości graczy)
        if (ps.dwaGracze)
        {
            dwaGracze = true;
        }
        else
        {
            dwaGracze = false;
        }

        // Exactly one of these two blocks runs. Two players hide WiemB, and one player hides WiemA
        // and WiemC. The Button and Image lookups further down still find components on the hidden
        // objects, since GetComponent works on inactive GameObjects.
        if (dwaGracze)
        {
            WiemBGameObject.SetActive(false);
        }

        if(!dwaGracze)
        {
            WiemAGameObject.SetActive(false);
            WiemCGameObject.SetActive(false);
        }

        // The three requests run before the prefs are read and before any UI lookup.
        RequestInterstitialAds();
        RequestInterstitialAds2();
        RequestInterstitialAds3();

        // ShowRoundNumber branches on this field, so it must be 1 before the call at the end of
        // Start.
        numerRundy = 1;

        //Pobieranie wszystkich zmiennych z Prefsów
        countLvl = PlayerPrefs.GetFloat("lvl");
        liczbaWygranych = PlayerPrefs.GetInt("WygranaMoney");
        fortuna = PlayerPrefs.GetInt("Fortuna");
        liczbaGier = PlayerPrefs.GetInt("LiczbaGier");

        // Every scene start counts as one game, so liczbaGier is 1 after the very first Start.
        // SetInt only updates the stored value, and Unity writes it to disk on quit or on
        // PlayerPrefs.Save.
        liczbaGier++;

        PlayerPrefs.SetInt("LiczbaGier", liczbaGier);

        //Zmienna informująca o punktach zdobytych w rundzie trzeciej
        punktyPlayerRundaTrzecia = 0;
        //Przypisanie obrazów GameObjectów używanych w grze
        TablicaImage = TablicaGameObject.gameObject.GetComponent<Image>();
        // The AudioSource is taken from the GameObject this script sits on.
        AudioSource = gameObject.GetComponent<AudioSource>();
        DyskAImage = DyskA.gameObject.GetComponent<Image>();
        DyskBImage = DyskB.gameObject.GetComponent<Image>();
        DyskCImage = DyskC.gameObject.GetComponent<Image>();
        DyskDImage = DyskD.gameObject.GetComponent<Image>();
        DyskEImage = DyskE.gameObject.GetComponent<Image>();
        DyskFImage = DyskF.gameObject.GetComponent<Image>();
        WiemButtonImage = WiemButtonGameObject.gameObject.GetComponent<Image>();
        Wiem2ButtonImage = Wiem2ButtonGameObject.gameObject.GetComponent<Image>();
        // PersonFinalImage is read from PresonFinal, not from the PersonFinal GameObject.
        PersonFinalImage = PresonFinal.gameObject.GetComponent<Image>();
        PersonBImage = PersonB.gameObject.GetComponent<Image>();
        PersonAImage = PersonA.gameObject.GetComponent<Image>();
        PersonCImage = PersonC.gameObject.GetComponent<Image>();
        numer1Image = numer1.gameObject.GetComponent<Image>();
        numer4Image = numer4.gameObject.GetComponent<Image>();
        numer6Image = numer6.gameObject.GetComponent<Image>();
        numer2Image = numer2.gameObject.GetComponent<Image>();
        numer5Image = numer5.gameObject.GetComponent<Image>();
        numer7Image = numer7.gameObject.GetComponent<Image>();
        numer3Image = numer3.gameObject.GetComponent<Image>();
        //Przypisanie przycisków GameObjectów używanych w grze
        DyskaAButton = DyskA.gameObject.GetComponent<Button>();
        DyskaBButton = DyskB.gameObject.GetComponent<Button>();
        DyskaCButton = DyskC.gameObject.GetComponent<Button>();
        DyskaDButton = DyskD.gameObject.GetComponent<Button>();
        DyskaEButton = DyskE.gameObject.GetComponent<Button>();
        DyskaFButton = DyskF.gameObject.GetComponent<Button>();
        WiemButton = WiemButtonGameObject.gameObject.GetComponent<Button>();
        Wiem2Button = Wiem2ButtonGameObject.gameObject.GetComponent<Button>();
        numer1Button = numer1.gameObject.GetComponent<Button>();
        numer4Button = numer4.gameObject.GetComponent<Button>();
        numer6Button = numer6.gameObject.GetComponent<Button>();
        numer2Button = numer2.gameObject.GetComponent<Button>();
        numer5Button = numer5.gameObject.GetComponent<Button>();
        numer7Button = numer7.gameObject.GetComponent<Button>();
        numer3Button = numer3.gameObject.GetComponent<Button>();
        //Przypisanie GameObjectów używanych w grze
        StanowiskoGreenA = StanowiskoA.gameObject.GetComponent<Image>();
        StanowiskoGreenB = StanowiskoB.gameObject.GetComponent<Image>();
        StanowiskoGreenC = StanowiskoC.gameObject.GetComponent<Image>();
        LedGreenA = LedA.gameObject.GetComponent<Image>();
        LedGreenB = LedB.gameObject.GetComponent<Image>();
        LedGreenC = LedC.gameObject.GetComponent<Image>();
        WiemBImage = WiemBGameObject.gameObject.GetComponent<Image>();
        WiemAImage = WiemAGameObject.gameObject.GetComponent<Image>();
        WiemCImage = WiemCGameObject.gameObject.GetComponent<Image>();
        WiemB2Image = Wiem2BGameObject.gameObject.GetComponent<Image>();
        NumerRundyImage = NumerRundyGameObject.gameObject.GetComponent<Image>();
        WiemA = WiemAGameObject.gameObject.GetComponent<Button>();
        WiemB = WiemBGameObject.gameObject.GetComponent<Button>();
        Wiem2B = Wiem2BGameObject.gameObject.GetComponent<Button>();
        WiemC = WiemCGameObject.gameObject.GetComponent<Button>();
        WpisywanieDoPola = WpiszNazwe.gameObject.GetComponent<InputField>();
        WpisywanieDoPola2 = WpiszNazwe2.gameObject.GetComponent<InputField>();
        //Przypisanie pozycji początkowej Y tablicy
        StartTablicaPositionY = TablicaImage.rectTransform.position.y;
        //Wyłączenie przycisków Wiem uczestników
        WiemA.enabled = false;
        WiemB.enabled = false;
        WiemC.enabled = false;
        //Zerowanie wszystkich punktów
        punktyA = 0;
        punktyB = 0;
        punktyC = 0;
        //Wyświetlanie punktów uczestników na gorze ekranu
        PunktyA.text = punktyA.ToString();
        PunktyB.text = punktyB.ToString();
        PunktyC.text = punktyC.ToString();
        //Losowanie piosenek na każdą rundę, wraz z poszczególnymi literami, do danej rundy
        LosujPary();
        //Wyświetlanie na ekranie aktualnej rundy
        ShowRoundNumber(numerRundy);
    }

    //Wyświetlanie na ekranie aktualnej rundy
    void ShowRoundNumber(int runda)
    {
        StanowiskoGreenA.sprite = normalAnserw;
        LedGreenA.sprite = normalAnserwLed;
        StanowiskoGreenC.sprite = normalAnserw;
        LedGreenC.sprite = normalAnserwLed;
        StanowiskoGreenB.sprite = normalAnserw;
        LedGreenB.sprite = normalAnserwLed;
        DyskaAButton.enabled = false;
        DyskaBButton.enabled = false;
        DyskaCButton.enabled = false;
        DyskaDButton.enabled = false;
        DyskaEButton.enabled = false;
        DyskaFButton.enabled = false;

        // The branches test the field numerRundy, not the parameter runda, which only reaches
        // ZjazdRundy, so callers must set numerRundy first. Any value other than 1 to 4 starts no
        // coroutine and leaves the round sprite as it was, while the resets above still run.
        if (numerRundy == 1)
        {
            NumerRundyImage.sprite = firstRound;
            StartCoroutine(ZjazdRundy(runda));
        }
        else if (numerRundy == 2)
        {
            NumerRundyImage.sprite = secondRound;
            StartCoroutine(ZjazdRundy(runda));
        }
        else if (numerRundy == 3)
        {
            NumerRundyImage.sprite = thirdRound;
            StartCoroutine(ZjazdRundy(runda));
        }
        else if (numerRundy == 4)
        {
            NumerRundyImage.sprite = fourthRound;
            StartCoroutine(ZjazdRundy(runda));
        }
    }
}
