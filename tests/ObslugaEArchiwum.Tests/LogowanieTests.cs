using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Testy;
using Xunit;
using EA = Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwum;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>Logowanie klienta COM (ObslugaEArchiwumCOM.StartCOM) i sprawdzenie użytkownika z listą firm.</summary>
    [Collection("eArchiwum")]
    public class LogowanieTests
    {
        private readonly SerwerSql _serwer;
        public LogowanieTests(SerwerSql serwer) { _serwer = serwer; }

        private static string Sha512(string s) => string.Concat(SHA512.Create().ComputeHash(Encoding.Unicode.GetBytes(s)).Select(b => b.ToString("x2")));

        [Fact]
        public void Logowanie_HaslemSkrotemH01PrawamiIKontekstem()
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            Assert.Equal(d.Login, EA.eA.Konfig.Uzytkownik.Login);
            Assert.Equal(d.IdFirmy, EA.eA.Konfig.Firma.IdFirmy);

            var parLog = d.ParLog(haslo: "");
            parLog.HashHasla = "H01" + Sha512(Sha512(SerwerSql.Md5(d.Haslo) + "PEPPER_PLACEHOLDER") + "$" + DateTime.UtcNow.ToString("yyyy-MM-dd HH"));
            d.Zaloguj(parLog);
            Assert.Equal(d.Login, EA.eA.Konfig.UzytkownikUwierzytelniony.Login);

            parLog = d.ParLog();
            parLog.LoginPrawa = d.Login2;
            parLog.LoginKontekstowy = d.Login2;
            d.Zaloguj(parLog);
            Assert.Equal(d.Login2, EA.eA.Konfig.Uzytkownik.Login);
            Assert.Equal(d.Login, EA.eA.Konfig.UzytkownikUwierzytelniony.Login);
            Assert.Equal(d.Login2, EA.eA.Konfig.UzytkownikKontekstowy.Login);
        }

        [Fact]
        public void Logowanie_OdmowaHaslaFirmyBezPrawIStaregoProtokolu()
        {
            Dane d = _serwer.UtworzDane();
            Assert.Contains("Nieprawidłowy użytkownik lub hasło", Assert.ThrowsAny<Exception>(() => d.Zaloguj(d.ParLog(haslo: "zle"))).Message);
            var parLog = d.ParLog();
            parLog.HashHasla = "H01" + new string('0', 128);
            Assert.Contains("Nieprawidłowy uzytkownik lub hasło", Assert.ThrowsAny<Exception>(() => d.Zaloguj(parLog)).Message);

            Dane inna = _serwer.UtworzDane();
            Assert.Contains("nie ma uprawnień do firmy", Assert.ThrowsAny<Exception>(() => d.Zaloguj(d.ParLog(firma: inna.IuFirmy))).Message);
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM LOGI WHERE OPER = 'StartCOM' AND LOGIN = @p0 AND TRESC LIKE '%nie ma uprawnień%'", d.Login)));

            _serwer.Sql("UPDATE KONFIG SET WARTOSC = '68' WHERE NAZWA = 'WersjaProtokołu'");
            try
            {
                Assert.Contains("Niezgodny protokół", Assert.ThrowsAny<Exception>(() => d.Zaloguj()).Message);
            }
            finally
            {
                _serwer.Sql("UPDATE KONFIG SET WARTOSC = '67' WHERE NAZWA = 'WersjaProtokołu'");
            }
        }

        /// <summary>Dane przykładowe przykładu 009 wczytane przez zastępcę: logowanie użytkownika jan, plik dokumentu, firma bez uprawnień.</summary>
        [Fact]
        public void DanePrzykladowe_LogowanieIPlikDokumentu()
        {
            int port = Procesy.WolnyPort();
            var sql = Procesy.SerwerSql(port, $"\"eArchiwum={Path.Combine(Procesy.Repo, "examples/eArchiwum/DanePrzykladowe.sql")}\"");
            try
            {
                Procesy.Czekaj(port);
                var parLog = new ParametryLogowania { Serwer = "127.0.0.1," + port, Baza = "eArchiwum", Login = "jan", Haslo = "Tajne#Haslo1",
                    FirmaKontekstowaID = "11111111-1111-1111-1111-111111111111", AplikacjaNazwa = "Testy" };
                ObslugaEArchiwumFacade f = new ObslugaEArchiwumCOM().StartCOM(parLog, true, false);
                var plik = XElement.Parse(f.IAPIWykonaj(Dane.Metoda("IAPIPlikZwroc", ("IdPliku", "66666666-6666-6666-6666-666666666662")))).Element("Dane");
                Assert.Equal("skan.png", plik.Attribute("nazwaPliku").Value);
                Assert.Equal(152, Convert.FromBase64String(plik.Value).Length);
                parLog.FirmaKontekstowaID = "22222222-2222-2222-2222-222222222222";
                Assert.Contains("nie ma uprawnień do firmy", Assert.ThrowsAny<Exception>(() => new ObslugaEArchiwumCOM().StartCOM(parLog, true, false)).Message);
            }
            finally
            {
                Procesy.Zatrzymaj(sql);
            }
        }

        [Fact]
        public void SprawdzUzytkownika_ListaFirm()
        {
            Dane d = _serwer.UtworzDane();
            string lista = new ObslugaEArchiwumCOM().SprawdzUzytkownika(d.ParLog());
            Assert.Contains("IUFIRMY=\"" + d.IuFirmy.ToString().ToUpper(), lista.ToUpper());
            Assert.Equal("<UzytkFirmyLista />", new ObslugaEArchiwumCOM().SprawdzUzytkownika(d.ParLog(login: "nieznany")));
            Assert.ThrowsAny<Exception>(() => new ObslugaEArchiwumCOM().SprawdzUzytkownika(d.ParLog(haslo: "zle")));

            // użytkownik praw bez dostępu WWW: pusta lista, nie lista firm
            var parLog = d.ParLog();
            parLog.LoginPrawa = d.Login2;
            _serwer.Sql("UPDATE UZYTK SET CZY_DOSTEP_WWW = 0 WHERE LOGIN = @p0", d.Login2);
            Assert.Equal("<UzytkFirmyLista />", new ObslugaEArchiwumCOM().SprawdzUzytkownika(parLog));
        }
    }
}
