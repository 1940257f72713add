-- Metody LorlarelDokPowiaz i DokPowiazanePowiazDokumenty (kanał Obieg): powiązanie dokumentów firmy sesji (IdDokumentu,
-- IdDokumentuPowiazanego).
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @ID_DOK INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI
  WHERE ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc'));
IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
DECLARE @ID_DOK2 INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI
  WHERE ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentuPowiazanego'']/Wartosc'));
IF @ID_DOK2 IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentuPowiazanego''', 16, 1);
IF @ID_DOK = @ID_DOK2 RAISERROR('Nie można powiązać dokumentu z nim samym', 16, 1);
INSERT OR IGNORE INTO POW_DOK (ID_DOK1, ID_DOK2) VALUES (@ID_DOK, @ID_DOK2);
SET @P_RESULT_XML = '<Wynik />';
