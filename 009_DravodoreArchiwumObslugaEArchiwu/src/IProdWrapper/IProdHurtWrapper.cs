/*
 * Wraps the iProdHurt web service client behind one authorised session. The constructor reads six
 * required settings from eA.Konfig and replaces the password with the lowercased MD5Hash of its
 * UTF-8 bytes. It then creates the HurtServiceWcf client for the configured URL and authorises
 * once, keeping the returned Auth token in _auth. Each public call passes that token to the
 * service and rethrows any error with context, keeping the original as inner exception. Dispose
 * releases the client.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_iProd_WebserviceHurt;
using System;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.IProdWrapper
{
    public class IProdHurtWrapper : IDisposable
    {
        private HurtServiceWcf _ws;
        private Auth _auth;

        private string _url;
        private string _login;
        private string _haslo;
        private string _serwer;
        private string _baza;
        private string _symbolFirmy;

        public IProdHurtWrapper()
        {
            _url = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_Adres, true);
            _baza = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_Baza, true);
            _haslo = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_Haslo, true);
            // Only the lowercased hash is kept and sent to AutoryzujHurt, and the plain-text value
            // in _haslo is overwritten.
            _haslo = MTHash.MD5Hash(new UTF8Encoding(false, false).GetBytes(_haslo)).ToLower();
            _login = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_Login, true);
            _serwer = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_Serwer, true);
            _symbolFirmy = OdczytajParametr(eA.Konfig.Nazwy.IProd_WebService_SymbolFirmy, true);

            // _ws has to exist before AutoryzujHurt, which calls through it; if authorisation
            // fails, the constructor throws and no instance is returned.
            _ws = ZwrocWS();

            AutoryzujHurt();
        }

        /// <summary>
        /// Reads a setting with null as its default; when czyWymagany is true, a null, empty or
        /// whitespace value throws an exception naming the missing setting.
        /// </summary>
        private string OdczytajParametr(string nazwa, bool czyWymagany)
        {
            string wartosc = eA.Konfig.ZwrocWartosc(nazwa, null);

            if (czyWymagany && wartosc.ExtIsNullOrWhitespace())
                throw new Exception($"Nie skonfigurowano wymaganego parametru współpracy z iProd: {nazwa}");

            return wartosc;
        }

        private HurtServiceWcf ZwrocWS()
        {
            return new HurtServiceWcf()
            {
                Url = _url,
            };
        }

        private void AutoryzujHurt()
        {
            AutoryzujHurt(_login, _haslo, _serwer, _baza, _symbolFirmy);
        }

        /// <summary>
        /// Asks the service for a token only while _auth is null, so later calls reuse the first
        /// token; any failure is wrapped with the original as inner exception.
        /// </summary>
        private void AutoryzujHurt(string login, string haslo, string serwer, string baza, string symbolFirmy)
        {
            try
            {
                if (_auth == null)
                    _auth = _ws.AutoryzujHurt(login, haslo, serwer, baza, symbolFirmy);
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd autoryzacji w webservice iProdHurt", ex);
            }
        }

        /// <summary>
        /// Relies on the token obtained in the constructor; when indeks is null, the error message
        /// shows "/null/" in its place.
        /// </summary>
        public string H_GetArtGroupSymbolByArtIndex(string indeks)
        {
            try
            {
                return _ws.H_GetArtGroupSymbolByArtIndex(_auth, indeks);
            }
            catch (Exception ex)
            {
                throw new Exception($"Błąd wykonania metody H_GetArtGroupSymbolByArtIndex w webservice iProdHurt [indeks:{indeks.ExtIsNull("/null/")}]", ex);
            }
        }

        public void Dispose()
        {
            if(_ws!=null)
            _ws.Dispose();
        }
    }
}
