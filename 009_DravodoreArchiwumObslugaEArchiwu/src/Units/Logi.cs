/*
 * Writes entries to the LOGI table through DM_Logi.LogiDodaj, each in its own committed
 * transaction. Zapisz takes user, authenticated user, client IP and external application details
 * from eA.Konfig and uses the eA database context, and it can attach XML data. ZapiszBezKontekstu
 * instead opens a plain SqlConnection built from ParametryLogowania. The ZapiszBlad variants turn
 * an exception into message text and a stack trace, then delegate to these two.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public static class Logi
    {
        /// <summary>
        /// Do logu jest dopisywana informacja o użytkowniku / uztytkowniiku upward / ip /nazwa i wersja aplikacji jeżeli aplikacja zewnętrzna jest obsługiwana przez logownie.
        /// Log zapisywany w ramach nowej transakcji.
        /// </summary>
        /// <remarks>Metoda do użytku tylko do użytku w bibliotece ObslugaEArchiwum!</remarks>
        public static int? Zapisz(string operacja, bool czyBlad, string tresc, string stos, string daneXml = null)
        {
            // The null-conditional reads leave a column null when no user or external application
            // is set, instead of throwing.
            var login = eA.Konfig.Uzytkownik?.Login;
            var loginUpward = eA.Konfig.UzytkownikUwierzytelniony?.Login;
            var ip = eA.Konfig.IPKlienta;
            var aplikacjaNaz = eA.Konfig.AplikacjaZewn?.Nazwa;
            var aplikacjaWer = eA.Konfig.AplikacjaZewn?.Wersja;
            using (var cn = eA.UtworzDBContext())
            {
                // With no database context, nothing is logged and null is returned.
                if (cn != null)
                {
                    cn.Open();
                    using (var tran = cn.BeginTransaction())
                    {
                        int? idLogku = Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM.DM_Logi.LogiDodaj(tran, operacja, czyBlad, tresc, stos, login, loginUpward, ip, aplikacjaNaz, aplikacjaWer);
                        try
                        {
                            // The XML goes in as a separate UPDATE in the same transaction. It is
                            // written only when LogiDodaj returned an id and daneXml is not blank.
                            if (idLogku != null && !daneXml.ExtIsNullOrWhitespace())
                            {
                                string sqlCmd = "update LOGI set DANE_XML = @daneXml where ID_LOGI = @idLogi";
                                System.Data.SqlClient.SqlParameter[] parametryDoZapisuXML_logu = {
                                        new System.Data.SqlClient.SqlParameter("@daneXml", System.Data.SqlDbType.Xml) { Value = daneXml },
                                        new System.Data.SqlClient.SqlParameter("@idLogi", System.Data.SqlDbType.Int) { Value = idLogku }
                                };
                                Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(sqlCmd, false, parametryDoZapisuXML_logu, cn, tran);
                            }
                        }
                        catch { }
                        tran.Commit();
                        return idLogku;
                    }
                }
                return null;
            }
        }


        public static int? ZapiszBezKontekstu(ParametryLogowania parLog, string operacja, bool czyBlad, string tresc, string stos)
        {
            // Without logging parameters nothing is written and null is returned.
            if(parLog!=null)
            {
                //tworze połączenie do bazy specjalnie na potrzeby zapisu logu aby nie korzystać z kontekstu utworzonego na podstawie webservice
                string login = parLog.Login;
                string loginUpward = parLog.LoginPrawa;
                string ip = eA.Konfig.IPKlienta;
                string aplikacjaNaz = parLog.AplikacjaNazwa;
                string aplikacjaWer = parLog.AplikacjaWersja;
                // The connection string is built from parLog.Serwer and parLog.Baza. The client IP
                // is still read from eA.Konfig.
                using (var cn=new System.Data.SqlClient.SqlConnection(Zaloguj.ZwrocDBContextConnectionString(parLog.Serwer,parLog.Baza)))
                {
                    if (cn != null)
                    {
                        cn.Open();
                        using (var tran = cn.BeginTransaction())
                        {
                            int? idLogku = DM_Logi.LogiDodaj(tran, operacja, czyBlad, tresc, stos,
                                                         login, loginUpward, ip,
                                                         aplikacjaNaz, aplikacjaWer);
                            tran.Commit();
                            return idLogku;
                        }
                    }
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// ex must not be null, because its StackTrace is read directly.
        /// </summary>
        public static int? ZapiszBlad(string operacja, Exception ex, string daneXml = null)
        {
            string tresc = ex.ExtZwrocWyjatki();
            string stos = ex.StackTrace;
            return Zapisz(operacja, true, tresc, stos, daneXml);
        }

        public static int? ZapiszBladBezKontekstu(ParametryLogowania parLog, string operacja, Exception ex)
        {
            string tresc = ex.ExtZwrocWyjatki();
            string stos = ex.StackTrace;
            return ZapiszBezKontekstu(parLog, operacja, true, tresc, stos);
        }
    }
}
