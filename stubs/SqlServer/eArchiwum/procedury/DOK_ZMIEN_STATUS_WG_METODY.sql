-- Metoda <Kanał>DokZmienStatus kanałów ICE, IHurt, ISklep i Public: zmiana statusu dokumentu firmy sesji (IdDokumentu, NazwaStatusu,
-- WartoscStatusu, Komentarz).
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @ID_DOK INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI
  WHERE ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc'));
IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
EXEC DOK_ZMIEN_STATUS @P_ID_DOK = @ID_DOK, @P_NAZWA_STATUSU = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaStatusu'']/Wartosc'), @P_WARTOSC_STATUSU = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''WartoscStatusu'']/Wartosc'),
  @P_KOMENTARZ = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc');
SET @P_RESULT_XML = '<Wynik />';
