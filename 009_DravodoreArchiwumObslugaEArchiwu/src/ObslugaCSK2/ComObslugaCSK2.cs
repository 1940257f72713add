// Interfejs serwera COM ObslugaCSK2 (innego produktu, CLSID 70F783B7-0D48-43BB-A917-1D765B45C747) w postaci,
// w jakiej woła go Units/CSKObsluga.cs: tylko wołane metody. Obiekt tworzy się po CLSID; bez zarejestrowanego
// serwera (Mono, Linux) utworzenie obiektu się nie uda.
namespace ObslugaCSK2
{
    public interface ComObslugaCSK2
    {
        void UstawParametry(TCSKParametry parametry);

        bool KthWybierz(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip, int liczbaRekordow, bool czyTylkoCentraleFirm, bool czyWieluKontrahentow, out string iuKthAlt);

        bool KthEdytuj(string iuKthAlt, out string daneKontrahentaXml);

        bool KthZwroc(string iuKthAlt, ref string daneKontrahentaXml);

        bool KthZwrocListe(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip, int liczbaRekordow, out string kluczeKontrahentowXml, out string daneKontrahentowXml);

        bool PracWybierz(string idCsk, string login, string imie, string nazwisko, string email, string stanowisko, string jednostka, string mpz, int liczbaRekordow, bool czyZwrocDane, out string wynik);

        bool CBUPobierz(ref string imie, ref string nazwisko, ref string email, out string iuKthAlt, out string idCsk, out string login);
    }
}
