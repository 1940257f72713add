-- Metody kanału Public wykonywane w bazie (XML metody: NazwaMetody, Parametry/Parametr[Nazwa, Wartosc]); inna nazwa = błąd SQL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
IF @NAZWA = 'PublicDokZmienStatus'
BEGIN
  EXEC DOK_ZMIEN_STATUS_WG_METODY @P_METODA_XML, @P_RESULT_XML OUTPUT;
  RETURN 0;
END;
RAISERROR('Nieobsługiwana metoda ''%s'' kanału Public', 16, 1, @NAZWA);
