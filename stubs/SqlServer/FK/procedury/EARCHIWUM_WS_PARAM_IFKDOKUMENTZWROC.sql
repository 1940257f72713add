-- XML metody kanału OBREREN eArchiwum: treść dokumentu (plik XML dokumentu, zgodny z eDokumentami) do zaksięgowania.
@P_ID_DOK UNIQUEIDENTIFIER,
@P_WYNIK XML = NULL OUTPUT
AS
SET @P_WYNIK = '<Metoda><NazwaMetody>OBRERENDokumentZwroc</NazwaMetody><Parametry><Parametr><Nazwa>IdDokumentu</Nazwa><Wartosc>' || @P_ID_DOK
  || '</Wartosc></Parametr></Parametry></Metoda>';
