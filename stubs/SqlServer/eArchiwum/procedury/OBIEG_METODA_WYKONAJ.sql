-- Metody kanału Obieg wykonywane w bazie (XML metody: NazwaMetody, Parametry/Parametr[Nazwa, Wartosc]); inna nazwa = błąd SQL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
DECLARE @ID_UZYTK_SESJI INT = (SELECT ID_UZYTK FROM SESJA);
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
-- Dokument firmy sesji z parametru IdDokumentu (metody, które go biorą, sprawdzają, czy jest).
DECLARE @ID_DOK INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI
  WHERE ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc'));
IF @NAZWA = 'ObiegSciezkaPrzypisz'
BEGIN
  -- Dokument na pierwszy etap ścieżki: IdDokumentu, IdSciezki (ALT ścieżki).
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_SC INT = (SELECT s.OBS_ID_OBIEG_SCIEZKI FROM OBIEG_SCIEZKI s JOIN DOK d ON d.ID_S_RODZAJOW_DOK = s.OBS_ID_S_RODZAJOW_DOK
    WHERE s.OBS_ALT_OBIEG_SCIEZKI = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdSciezki'']/Wartosc') AND d.ID_DOK = @ID_DOK);
  IF @ID_SC IS NULL RAISERROR('Ścieżka nie pasuje do rodzaju dokumentu', 16, 1);
  EXEC OBIEG_PRZYPISZ_DOK_DO_SCIEZKI @P_ID_DOK = @ID_DOK, @P_OBS_ID_OBIEG_SCIEZKI = @ID_SC, @P_KOMENTARZ_ZMIANY_SCIEZKI = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc');
  UPDATE DOK SET SYMBOL_STATUSU_OBIEGU = 'W' WHERE ID_DOK = @ID_DOK;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'ObiegEtapZatwierdz'
BEGIN
  -- Zatwierdza bieżący etap i przesuwa dokument na następny (po ostatnim: obieg zakończony): IdDokumentu, Komentarz.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ETAP INT = (SELECT OED_ID_OBIEG_ETAPY FROM OBIEG_ETAPY_DOK WHERE OED_ID_DOK = @ID_DOK);
  IF @ETAP IS NULL RAISERROR('Dokument nie jest w obiegu', 16, 1);
  DECLARE @NAST INT = (SELECT e2.OBE_ID_OBIEG_ETAPY FROM OBIEG_ETAPY e2 JOIN OBIEG_ETAPY e ON e.OBE_ID_OBIEG_ETAPY = @ETAP
    WHERE e2.OBE_ID_OBIEG_SCIEZKI = e.OBE_ID_OBIEG_SCIEZKI AND e2.OBE_LP > e.OBE_LP ORDER BY e2.OBE_LP ASC LIMIT 1);
  INSERT INTO OBIEG_HISTORIA (OBH_ID_DOK, OBH_ID_OBIEG_ETAPY, OBH_ID_UZYTK, OBH_KOMENTARZ) VALUES (@ID_DOK, @ETAP, @ID_UZYTK_SESJI, XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc'));
  IF @NAST IS NULL
  BEGIN
    DELETE FROM OBIEG_ETAPY_DOK WHERE OED_ID_DOK = @ID_DOK;
    UPDATE DOK SET SYMBOL_STATUSU_OBIEGU = 'Z' WHERE ID_DOK = @ID_DOK;
  END
  ELSE UPDATE OBIEG_ETAPY_DOK SET OED_ID_OBIEG_ETAPY = @NAST WHERE OED_ID_DOK = @ID_DOK;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'ObiegEtapCofnij'
BEGIN
  -- Cofa dokument na poprzedni etap: IdDokumentu, Komentarz.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ETAP INT = (SELECT OED_ID_OBIEG_ETAPY FROM OBIEG_ETAPY_DOK WHERE OED_ID_DOK = @ID_DOK);
  IF @ETAP IS NULL RAISERROR('Dokument nie jest w obiegu', 16, 1);
  DECLARE @NAST INT = (SELECT e2.OBE_ID_OBIEG_ETAPY FROM OBIEG_ETAPY e2 JOIN OBIEG_ETAPY e ON e.OBE_ID_OBIEG_ETAPY = @ETAP
    WHERE e2.OBE_ID_OBIEG_SCIEZKI = e.OBE_ID_OBIEG_SCIEZKI AND e2.OBE_LP < e.OBE_LP ORDER BY e2.OBE_LP DESC LIMIT 1);
  INSERT INTO OBIEG_HISTORIA (OBH_ID_DOK, OBH_ID_OBIEG_ETAPY, OBH_ID_UZYTK, OBH_KOMENTARZ) VALUES (@ID_DOK, @ETAP, @ID_UZYTK_SESJI, XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc'));
  IF @NAST IS NULL RAISERROR('Dokument jest na pierwszym etapie ścieżki', 16, 1);
  UPDATE OBIEG_ETAPY_DOK SET OED_ID_OBIEG_ETAPY = @NAST WHERE OED_ID_DOK = @ID_DOK;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'ObiegPrzywrocDokNaSciezke'
BEGIN
  -- Dokument wraca na pierwszy etap ścieżki, na której był ostatnio: IdDokumentu, Komentarz.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_SC INT = (SELECT e.OBE_ID_OBIEG_SCIEZKI FROM OBIEG_HISTORIA h JOIN OBIEG_ETAPY e ON e.OBE_ID_OBIEG_ETAPY = h.OBH_ID_OBIEG_ETAPY
    WHERE h.OBH_ID_DOK = @ID_DOK ORDER BY h.OBH_ID_OBIEG_HISTORIA DESC LIMIT 1);
  IF @ID_SC IS NULL RAISERROR('Dokument nie był w obiegu', 16, 1);
  EXEC OBIEG_PRZYPISZ_DOK_DO_SCIEZKI @P_ID_DOK = @ID_DOK, @P_OBS_ID_OBIEG_SCIEZKI = @ID_SC, @P_CZY_ZMIANA_SCIEZKI = 1, @P_KOMENTARZ_ZMIANY_SCIEZKI = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc');
  UPDATE DOK SET SYMBOL_STATUSU_OBIEGU = 'W' WHERE ID_DOK = @ID_DOK;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'PlikZmien'
BEGIN
  -- Zmiana nazwy pliku: IdPliku, NazwaPliku.
  DECLARE @ID_PL INT = (SELECT ID_PLIKI_DOK FROM PLIKI_DOK WHERE ALT_PLIKI_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdPliku'']/Wartosc'));
  IF @ID_PL IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdPliku''', 16, 1);
  IF ifnull(XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaPliku'']/Wartosc'), '') = '' RAISERROR('Brak wymaganej wartości dla parametru ''NazwaPliku''', 16, 1);
  EXEC PLIKI_DOK_ZMIEN @P_ID_PLIKI_DOK = @ID_PL, @P_NAZWA = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaPliku'']/Wartosc');
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'ObiegOpiniowanieZapytaj'
BEGIN
  -- Prośba o opinię do użytkownika: IdDokumentu, Login, Pytanie.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_OP INT = (SELECT ID_UZYTK FROM UZYTK WHERE LOGIN = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Login'']/Wartosc') AND CZY_AKTYWNY = 1);
  IF @ID_OP IS NULL RAISERROR('Brak aktywnego użytkownika ''%s''', 16, 1, XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Login'']/Wartosc'));
  INSERT INTO OBIEG_OPINIE (OBO_ID_DOK, OBO_ID_UZYTK_PYTAJACY, OBO_ID_UZYTK_OPINIUJACY, OBO_PYTANIE, OBO_STATUS) VALUES (@ID_DOK, @ID_UZYTK_SESJI, @ID_OP, XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Pytanie'']/Wartosc'), 'PYTANIE');
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA IN ('ObiegOpiniowaniePotwierdz', 'ObiegOpiniowanieOdrzuc')
BEGIN
  -- Odpowiedź użytkownika sesji na otwartą prośbę o opinię (potwierdzenie albo odrzucenie): IdDokumentu, Komentarz.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_OBO INT = (SELECT OBO_ID_OBIEG_OPINIE FROM OBIEG_OPINIE WHERE OBO_ID_DOK = @ID_DOK AND OBO_ID_UZYTK_OPINIUJACY = @ID_UZYTK_SESJI AND OBO_STATUS = 'PYTANIE' LIMIT 1);
  IF @ID_OBO IS NULL RAISERROR('Brak prośby o opinię dla użytkownika', 16, 1);
  UPDATE OBIEG_OPINIE SET OBO_STATUS = CASE @NAZWA WHEN 'ObiegOpiniowaniePotwierdz' THEN 'POTWIERDZONA' ELSE 'ODRZUCONA' END,
    OBO_ODPOWIEDZ = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Komentarz'']/Wartosc'), OBO_DATA = GETDATE() WHERE OBO_ID_OBIEG_OPINIE = @ID_OBO;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'DokPowiazanePowiazDokumenty'
BEGIN
  EXEC POW_DOK_POWIAZ_WG_METODY @P_METODA_XML, @P_RESULT_XML OUTPUT;
  RETURN 0;
END;
IF @NAZWA = 'DokPowiazaneUsunDokument'
BEGIN
  -- Usuwa powiązanie dokumentów: IdDokumentu, IdDokumentuPowiazanego.
  IF @ID_DOK IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentu''', 16, 1);
  DECLARE @ID_DOK2 INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI
    WHERE ALT_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentuPowiazanego'']/Wartosc'));
  IF @ID_DOK2 IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdDokumentuPowiazanego''', 16, 1);
  DELETE FROM POW_DOK WHERE (ID_DOK1 = @ID_DOK AND ID_DOK2 = @ID_DOK2) OR (ID_DOK1 = @ID_DOK2 AND ID_DOK2 = @ID_DOK);
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'UzytkZablokujKlucz'
BEGIN
  -- Kończy ważność klucza podpisu użytkownika sesji: IdKlucza (bez niego: wszystkie jego ważne klucze).
  UPDATE UZYTK_KLUCZE SET UKL_DATA_KONIEC = GETDATE(), UKL_DATA_MOD = GETDATE(), UKL_ID_UZYTK_MOD = @ID_UZYTK_SESJI
  WHERE UKL_ID_UZYTK = @ID_UZYTK_SESJI AND UKL_DATA_KONIEC IS NULL AND (XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdKlucza'']/Wartosc') IS NULL OR UKL_ID_KLUCZA = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdKlucza'']/Wartosc'));
  IF @@ROWCOUNT = 0 RAISERROR('Brak ważnego klucza do zablokowania', 16, 1);
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'DokDodajPusty'
BEGIN
  -- Pusty (niegotowy) dokument rodzaju IdRodzajuDok (ALT); wynik: IdDokumentu.
  DECLARE @ID_RD INT = (SELECT ID_S_RODZAJOW_DOK FROM S_RODZAJOW_DOK WHERE ALT_S_RODZAJOW_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdRodzajuDok'']/Wartosc') AND ID_FIRMY = @ID_FIRMY_SESJI);
  IF @ID_RD IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdRodzajuDok''', 16, 1);
  DECLARE @ALT UNIQUEIDENTIFIER = NEWID();
  INSERT INTO DOK (ALT_DOK, ID_S_RODZAJOW_DOK, ID_UZYTK, ID_UZYTK_UTW) VALUES (@ALT, @ID_RD, @ID_UZYTK_SESJI, @ID_UZYTK_SESJI);
  SET @P_RESULT_XML = '<Wynik><IdDokumentu>' || @ALT || '</IdDokumentu></Wynik>';
  RETURN 0;
END;
IF @NAZWA = 'PlikUsun'
BEGIN
  -- Usuwa (dezaktywuje) plik: IdPliku.
  DECLARE @ID_PU INT = (SELECT ID_PLIKI_DOK FROM PLIKI_DOK WHERE ALT_PLIKI_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdPliku'']/Wartosc'));
  IF @ID_PU IS NULL RAISERROR('Brak lub nieprawidłowa wartość parametru ''IdPliku''', 16, 1);
  EXEC PLIKI_DOK_USUN @P_ID_PLIKI_DOK = @ID_PU;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
RAISERROR('Nieobsługiwana metoda ''%s'' kanału Obieg', 16, 1, @NAZWA);
