-- XML metody kanału OBREREN eArchiwum: zmiana statusu dokumentu; nazwa statusu z wartości domyślnej EARCHIWUM_NAZWA_STATUSU
-- firmy automatu (dokument w kancelarii).
@P_ID_DOK UNIQUEIDENTIFIER,
@P_WARTOSC_STATUSU CHAR(1),
@P_WYNIK XML = NULL OUTPUT
AS
DECLARE @NAZWA_STATUSU VARCHAR(100) = (SELECT WD.WARTOSC FROM WARTOSCI_DOMYSLNE WD JOIN EFAKT_KANCELARIA EK ON EK.ID_FIRMY = WD.ID_FIRMY
  WHERE EK.ID_FAKTURY_SPRZEDAZY = @P_ID_DOK AND WD.NAZWA = 'EARCHIWUM_NAZWA_STATUSU');
IF @NAZWA_STATUSU IS NULL RAISERROR('Brak nazwy statusu eArchiwum dla dokumentu %s', 16, 1, @P_ID_DOK);
SET @P_WYNIK = '<Metoda><NazwaMetody>OBRERENDokumentStatusZmien</NazwaMetody><Parametry><Parametr><Nazwa>IdDokumentu</Nazwa><Wartosc>' || @P_ID_DOK
  || '</Wartosc></Parametr><Parametr><Nazwa>NazwaStatusu</Nazwa><Wartosc>' || XML_TEKST(@NAZWA_STATUSU)
  || '</Wartosc></Parametr><Parametr><Nazwa>WartoscStatusu</Nazwa><Wartosc>' || XML_TEKST(@P_WARTOSC_STATUSU) || '</Wartosc></Parametr></Parametry></Metoda>';
