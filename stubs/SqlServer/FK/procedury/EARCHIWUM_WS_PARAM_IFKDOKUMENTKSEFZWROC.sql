-- XML metody kanału OBREREN eArchiwum: numer KSeF dokumentu (wynik: element z numerem).
@P_ID_DOK UNIQUEIDENTIFIER,
@P_WYNIK XML = NULL OUTPUT
AS
SET @P_WYNIK = '<Metoda><NazwaMetody>OBRERENDokumentKSeFZwroc</NazwaMetody><Parametry><Parametr><Nazwa>IdDokumentu</Nazwa><Wartosc>' || @P_ID_DOK
  || '</Wartosc></Parametr></Parametry></Metoda>';
