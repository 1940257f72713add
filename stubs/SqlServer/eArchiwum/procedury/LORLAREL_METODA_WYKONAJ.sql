-- Metody kanału Lorlarel wykonywane w bazie (XML metody: NazwaMetody, Parametry/Parametr[Nazwa, Wartosc]); inna nazwa = błąd SQL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
DECLARE @ID_UZYTK_SESJI INT = (SELECT ID_UZYTK FROM SESJA);
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
IF @NAZWA = 'LorlarelDokPowiaz'
BEGIN
  -- Powiązanie dokumentów: IdDokumentu, IdDokumentuPowiazanego.
  DECLARE @ID_DOK INT = (SELECT d.ID_DOK FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK
    WHERE d.ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc') AND r.ID_FIRMY = @ID_FIRMY_SESJI);
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_DOK2 INT = (SELECT d.ID_DOK FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK
    WHERE d.ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentuPowiazanego'']/Wartosc') AND r.ID_FIRMY = @ID_FIRMY_SESJI);
  IF @ID_DOK2 IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentuPowiazanego''', 16, 1);
  IF @ID_DOK = @ID_DOK2 RAISERROR('Nie można powiązać dokumentu z nim samym', 16, 1);
  INSERT OR IGNORE INTO POW_DOK (ID_DOK1, ID_DOK2) VALUES (@ID_DOK, @ID_DOK2);
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
RAISERROR('Nieobsługiwana metoda ''%s'' kanału Lorlarel', 16, 1, @NAZWA);
