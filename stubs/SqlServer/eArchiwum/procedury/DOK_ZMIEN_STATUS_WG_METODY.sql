-- Metoda <Kanał>DokZmienStatus kanałów ICE, IHurt, ISklep i Public: zmiana statusu dokumentu firmy sesji (IdDokumentu, NazwaStatusu,
-- WartoscStatusu, Komentarz).
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
DECLARE @ID_DOK INT = (SELECT d.ID_DOK FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK
  WHERE d.ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc') AND r.ID_FIRMY = @ID_FIRMY_SESJI);
IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
EXEC DOK_ZMIEN_STATUS @P_ID_DOK = @ID_DOK, @P_NAZWA_STATUSU = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaStatusu'']/Wartosc'), @P_WARTOSC_STATUSU = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''WartoscStatusu'']/Wartosc'),
  @P_KOMENTARZ = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc');
SET @P_RESULT_XML = '<Wynik />';
