// Zastępnik serwera API KSeF 2.0: stan trzymany w pamięci (wyzwania, uwierzytelnienia, tokeny, sesje, faktury, eksporty).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Zastepcy.KsefApi
{
    internal class Uwierzytelnienie
    {
        public string Numer;
        public string KontekstTyp, Kontekst;
        public DateTimeOffset Poczatek;
        public int Kod;
        public string Opis;
        public List<string> Szczegoly = new List<string>();
        public string SkrotDokumentu;
        public bool Odebrane;
    }

    internal class Token
    {
        public string Wartosc, Rodzaj;
        public DateTimeOffset WaznyDo;
        public Uwierzytelnienie Uwierzytelnienie;
        public string Kontekst => Uwierzytelnienie.Kontekst;
    }

    internal class Faktura
    {
        public string NumerReferencyjny, NumerKsef, NazwaPliku;
        public int Lp;
        public int Kod = 100;
        public string Opis = "Faktura przyjęta do dalszego przetwarzania";
        public List<string> Szczegoly;
        public byte[] Xml;
        public string Skrot;
        public string NipSprzedawcy, NazwaSprzedawcy, NipNabywcy, NazwaNabywcy, Numer, Rodzaj, Waluta;
        public DateTime DataWystawienia;
        public DateTimeOffset DataPrzeslania, DataPrzyjecia;
        public decimal Netto, Vat, Brutto;
        public Sesja Sesja;
    }

    internal class Sesja
    {
        public string Numer, Typ;
        public Token Token;
        public JObject KodFormularza;
        public byte[] Klucz, Iv;
        public DateTimeOffset Utworzona, Zaktualizowana, WaznaDo;
        public int Kod = 100;
        public string Opis;
        public List<string> Szczegoly;
        public List<Faktura> Faktury = new List<Faktura>();
        public string NumerUpo, Upo;
        // Sesja wsadowa: zapowiedziany plik ZIP, adres przyjmowania części i części już przesłane.
        public JObject PlikWsadowy;
        public string KluczAdresu;
        public Dictionary<int, byte[]> Czesci = new Dictionary<int, byte[]>();
    }

    internal class Eksport
    {
        public string Numer, KluczAdresu;
        public Token Token;
        public int Kod = 100;
        public string Opis = "Eksport faktur w toku";
        public List<string> Szczegoly;
        public JObject Paczka;
        public DateTimeOffset? Zakonczony;
        public List<byte[]> Czesci = new List<byte[]>();
    }
}
