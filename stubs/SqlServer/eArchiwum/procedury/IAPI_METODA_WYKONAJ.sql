-- Metody kanału IAPI wykonywane w bazie (XML metody: NazwaMetody, Parametry/Parametr[Nazwa, Wartosc]); inna nazwa = błąd SQL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
IF @NAZWA = 'WyszukajPlikiDokWgIndeksu'
BEGIN
  EXEC PLIKI_DOK_WYSZUKAJ_WG_INDEKSU @P_METODA_XML, @P_RESULT_XML OUTPUT;
  RETURN 0;
END;
RAISERROR('Nieobsługiwana metoda ''%s'' kanału IAPI', 16, 1, @NAZWA);
