/*
 * Calls a remote SOAP service through one generic Execute operation that takes and returns XML
 * strings. The constructor reads and checks the configuration through ZwrocParametry and prepares
 * the proxy with address, timeout and login header. It throws if the integration is switched off
 * or a setting is missing. The typed methods build request XML with XElement, send it through
 * Execute and, where they return objects, deserialize the reply. Each layer wraps failures in its
 * own exception, so a service error arrives nested two levels deep.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.WSiFK_public;
using System;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy;
using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class WSiFK_public_Wrapper
    {
        /// <summary>
        /// Filled once in the constructor; IdFirmy is later copied into requests.
        /// </summary>
        private WSiFK_public_Wrapper_Parametry _parametry;
        /// <summary>
        /// The proxy is shared by all calls made through this instance.
        /// </summary>
        private WSiFK_public.WSiFK_public _ws;

        public WSiFK_public_Wrapper()
        {
            _parametry = ZwrocParametry();

            _ws = new WSiFK_public.WSiFK_public();
            _ws.Url = _parametry.Url;
            if (_parametry.Timeout.HasValue)
                _ws.Timeout = _parametry.Timeout.Value * 1000;

            _ws.HeaderWSiFKValue = new HeaderWSiFK
            {
                Login = _parametry.Login
            };
        }

        /// <summary>
        /// Checks run in a fixed order: enabled flag, which defaults to false when absent, then
        /// address, login and company id. The first failing check throws, so a disabled integration
        /// is reported before any missing value. The timeout is fixed at 120 seconds rather than
        /// read from configuration.
        /// </summary>
        public WSiFK_public_Wrapper_Parametry ZwrocParametry()
        {
            if (!eA.Konfig.ZwrocWartoscBool(eA.Konfig.Nazwy.OBREREN_WebService_Wlaczone, false))
            {
                throw new Exception("Współpraca z obreRen (potwierdzanie korekt, CSKU) jest wyłączona!");
            }

            string url = eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.OBREREN_WebService_Adres, "");
            if (url.ExtIsNullOrWhitespace())
            {
                throw new Exception("Brak w konfiguracji adresu webservice obreRen!");
            }

            string login = eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.OBREREN_WebService_Login, "");
            if (login.ExtIsNullOrWhitespace())
            {
                throw new Exception("Brak w konfiguracji loginu do webservice obreRen!");
            }

            string idFirmy = eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.OBREREN_WebService_IdFirmy, "");
            if (idFirmy.ExtIsNullOrWhitespace())
            {
                throw new Exception("Brak w konfiguracji identyfikatora firmy dla webservice obreRen!");
            }

            var parametry = new WSiFK_public_Wrapper_Parametry
            {
                Url = url,
                Login = login,
                Timeout = 120, // w sekundach

                IdFirmy = idFirmy
            };

            return parametry;
        }


        /// <summary>
        /// Returns the service's result string as is. A false return carrying an error text throws
        /// that text, and a false return without one throws a generic message. Either way the
        /// exception is rewrapped with the operation name as the outer message.
        /// </summary>
        public string Execute(string dane)
        {
            try
            {
                string wynik = null;
                string bledy = null;
                // wynik is passed by ref and bledy by out, so both hold whatever the service set.
                var retOk = _ws.Execute(dane, ref wynik, out bledy);

                if (!retOk && !bledy.ExtIsNullOrWhitespace())
                    throw new Exception(bledy);
                else
                if (!retOk)
                    throw new Exception("Nieznany błąd");

                return wynik;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd w wywołaniu WSiFK_public.Execute()", ex);
            }
        }

        #region typowe wywołania - wrappery

        /// <summary>
        /// Przykładowy XML
        /// <FKNiepotwierdzoneKorekty>
        ///   <Csk>0126DF20-B708-EA11-80F7-005056A72D5A</Csk>
        /// </FKNiepotwierdzoneKorekty>
        /// </summary>
        /// <returns>Pusty wynik Reszponse, Faktury</returns>
        public string Execute__FKNiepotwierdzoneKorekty(string csk)
        {
            try
            {
                // XElement escapes csk, so special characters cannot break the request structure.
                // IdFirmy from configuration is always added next to the Csk element.
                var wywolanie =
                    new XElement(
                        "FKNiepotwierdzoneKorekty",
                        new XElement("Csk", csk),
                        new XElement("IdFirmy", _parametry.IdFirmy)
                    );

                var wynik = Execute(wywolanie.ToString());
                return wynik;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas odczytywania niepotwierdzonych korekt z obreRen", ex);
            }
        }

        /// <summary>
        /// Przykładowy XML --- jest to wywołanie gotowe pochodzące z FK, wygenerowane za pomocą Fk.pobierzNiepotwierdzeneFaktury
        /// <FKPotwierdzanieKorekt>
        ///   <IDFirmy>36</IDFirmy>
        ///     <FakturaKorygowana>
        ///       <TypID>-984637300</TypID>
        ///       <ID>-1225635500</ID>
        ///       <KsiegaGlownaID>0</KsiegaGlownaID>
        ///   </FakturaKorygowana>            
        /// </FKPotwierdzanieKorekt>
        /// </summary>
        /// <returns>Ok lub błędy</returns>
        public string Execute__FKPotwierdzanieKorekt(string gotoweWywolanie)
        {
            try
            {
                // The request is forwarded unchanged, so the caller must supply a complete
                // document, including the company id.
                var wynik = Execute(gotoweWywolanie);
                return wynik;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas potwierdzania korekt w obreRen", ex);
            }
        }

        /// <summary>
        /// Przykładowy XML
        /// <FKRachunkiKontrahenta>
        ///   <CSK>63DA5DEB-7A84-EB11-80FF-005056A72D5A</CSK>
        /// </FKRachunkiKontrahenta>
        /// </summary>
        /// <returns>Pusty wynik Response, Rachunki</returns>
        public FKRachunkiKontrahenta_Rachunki Execute__FKRachunkiKontrahenta(string idCsk)
        {
            try
            {
                var wywolanie =
                    new XElement(
                        "FKRachunkiKontrahenta",
                        new XElement("CSK", idCsk)
                    );

                var wynik = Execute(wywolanie.ToString());
                try
                {
                    // If deserialization yields null, an object with an empty list is returned
                    // instead, so callers can iterate without a null check.
                    var ret = wynik.ExtXmlToObj<FKRachunkiKontrahenta_Rachunki>();
                    if (ret == null)
                    {
                        ret = new FKRachunkiKontrahenta_Rachunki { Rachunki = new List<FKRachunkiKontrahenta_Rachunek>() };
                    }
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new Exception("Błąd przy parsowaniu odpowiedzi z obreRen ", ex);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas pobierania rachunków kontrahenta z obreRen", ex);
            }
        }


        /// <summary>
        /// Przykładowy XML
        /// <FKWaluty/>
        /// </summary>
        /// <returns>Pusty wynik Response, Waluty</returns>
        public FKWaluty_FKWaluty Execute__FKWaluty()
        {
            try
            {
                var wywolanie =
                    new XElement(
                        "FKWaluty"
                    );

                var wynik = Execute(wywolanie.ToString());
                try
                {
                    // Same null replacement as for accounts: an empty currency list instead of
                    // null.
                    var ret = wynik.ExtXmlToObj<FKWaluty_FKWaluty>();
                    if (ret == null)
                    {
                        ret = new FKWaluty_FKWaluty { FKWaluty = new List<FKWaluty_Waluta>() };
                    }
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new Exception("Błąd przy parsowaniu odpowiedzi z obreRen ", ex);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas pobierania walut z obreRen", ex);
            }
        }

        /// <summary>
        /// Przykładowy XML
        /// <KontrahenciLista>
        ///   <CSK>1201327F-CB2A-EB11-8109-005056A72D5A</CSK>
        ///   <ZwracajIdentyfikatory>1</ZwracajIdentyfikatory>
        ///   <FilieKth>1</FilieKth>
        /// </KontrahenciLista>
        /// </summary>
        /// <returns>Kontrahenci</returns>
        public KontrahenciLista_Kontrahenci Execute__KontrahenciLista(string idCsk)
        {
            try
            {
                // Both flags are sent as the fixed value "1" on every call.
                var wywolanie =
                    new XElement("KontrahenciLista",
                        new XElement("CSK", idCsk),
                        new XElement("ZwracajIdentyfikatory", "1"),
                        new XElement("FilieKth", "1")
                    );

                var wynik = Execute(wywolanie.ToString());
                try
                {
                    // No null replacement is done here, so a null deserialization result reaches
                    // the caller.
                    var ret = wynik.ExtXmlToObj<KontrahenciLista_Kontrahenci>();
                    return ret;
                }
                catch (Exception ex)
                {
                    throw new Exception("Błąd przy parsowaniu odpowiedzi z obreRen ", ex);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas pobierania kontrahentów z obreRen", ex);
            }
        }
        #endregion
    }

    /// <summary>
    /// A plain data holder filled by ZwrocParametry. Timeout is in seconds, and a null value leaves
    /// the proxy's own default in place.
    /// </summary>
    public class WSiFK_public_Wrapper_Parametry
    {
        public string Url;
        public string Login;
        public int? Timeout;
        public string IdFirmy;
    }


}
