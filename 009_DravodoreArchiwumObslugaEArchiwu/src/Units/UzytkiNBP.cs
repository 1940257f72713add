/*
 * Fetches a currency's average exchange rate for a given day from the NBP web API as XML and
 * returns it as a decimal. The download goes through UzytkiWeb.PobierzTekstZUrl, which shows a
 * message box before rethrowing web errors. This method then gives a 404 its own message and wraps
 * every other failure.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class UzytkiNBP
    {
        public static Nullable<Decimal> PobierzKursWaluty(String symbolWaluty, DateTime data)
        {
            String wynik = "";
            String tabelaKursow = "A";
            // Table A plus the date in yyyy-MM-dd form make up the path of the single-day rate
            // request.
            String url = "http://api.nbp.pl/api/exchangerates/rates/{0}/{1}/{2}/?format=XML".ExtFmt(tabelaKursow,symbolWaluty,data.ToString("yyyy-MM-dd"));
            try
            {
                wynik = UzytkiWeb.PobierzTekstZUrl(url);
                if (wynik.ExtIsNullOrWhitespace())
                {
                    throw new Exception("Nie zwrócono żadnych danych");
                }
                // The path is relative to the root element and takes the Mid value of the first
                // Rate.
                var kursElement = XElement.Parse(wynik).XPathSelectElement("Rates[1]/Rate[1]/Mid[1]");
                if (kursElement != null)
                {
                    var kurs = kursElement.Value;
                    if (!kurs.ExtIsNullOrWhitespace())
                    {
                        // The invariant culture is needed because the value uses a dot as decimal
                        // separator.
                        return decimal.Parse(kurs, System.Globalization.NumberFormatInfo.InvariantInfo);
                    }
                }
            }
            catch (WebException e)
            {
                if (e.Response != null)
                {
                    if (e.Response is HttpWebResponse)
                    {
                        if (((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            throw new Exception("Brak danych dla podanych parametrów.\nNie znaleziono waluty lub nie ma kursu z podanej daty.");
                        }
                    }
                }
                throw new Exception("Błąd przy odczycie danych", e);
            }
            catch (Exception e)
            {
                // This also wraps the empty-response exception thrown inside the try, as well as
                // XML and number parse errors.
                throw new Exception("Błąd przy odczycie danych", e);
            }
            // Reached when no Mid element exists or it is blank; up to the first 500 characters of
            // the response are logged before throwing.
            Logi.Zapisz("PobierzKursWaluty",true, "Nie odczytano kursu z nieznanego powodu", wynik.Substring(0, wynik.Length > 500 ? 500 : wynik.Length));
            throw new Exception("Nie odczytano kursu z nieznanego powodu");
        }

    }
}
