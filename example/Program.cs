// Start gry z konsoli: opcje za scenę menu, potem jedno polecenie na linię aż do końca
using System;

bool dwaGracze = Array.IndexOf(args, "--two-players") >= 0;
int nickIndex = Array.IndexOf(args, "--nick");
string nick = nickIndex >= 0 && nickIndex + 1 < args.Length ? args[nickIndex + 1] : null;
Rozgrywka gra = new Rozgrywka(dwaGracze, nick);
gra.Poczatek.ForEach(Console.WriteLine);
string linia;
while (!gra.Koniec && (linia = Console.ReadLine()) != null)
{
    gra.Komenda(linia).ForEach(Console.WriteLine);
}
