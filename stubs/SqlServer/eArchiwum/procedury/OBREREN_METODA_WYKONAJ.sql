-- Metody kanału OBREREN wykonywane w bazie (XML metody: NazwaMetody, Parametry/Parametr[Nazwa, Wartosc]); inna nazwa = błąd SQL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @NAZWA VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/NazwaMetody');
DECLARE @ID_UZYTK_SESJI INT = (SELECT ID_UZYTK FROM SESJA);
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
IF @NAZWA = 'OBRERENAtrybutyRodzDokZmienNazwaImport'
BEGIN
  -- Nazwa importu atrybutu rodzaju dokumentu: IdRodzajuDok (ALT), NazwaAtrybutu, NazwaImport.
  DECLARE @ID_ATR INT = (SELECT sa.ID_S_ATRYBUTOW_DOK FROM S_ATRYBUTOW_DOK sa JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = sa.ID_S_RODZAJOW_DOK
    WHERE r.ALT_S_RODZAJOW_DOK = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdRodzajuDok'']/Wartosc') AND r.ID_FIRMY = @ID_FIRMY_SESJI AND sa.NAZWA = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaAtrybutu'']/Wartosc'));
  IF @ID_ATR IS NULL RAISERROR('Brak atrybutu ''%s'' rodzaju dokumentu', 16, 1, XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaAtrybutu'']/Wartosc'));
  UPDATE S_ATRYBUTOW_DOK SET NAZWA_IMPORT = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''NazwaImport'']/Wartosc'), DATA_MOD = GETDATE() WHERE ID_S_ATRYBUTOW_DOK = @ID_ATR;
  SET @P_RESULT_XML = '<Wynik />';
  RETURN 0;
END;
IF @NAZWA = 'OBRERENAutoDokumentyLista'
BEGIN
  -- Dokumenty firmy sesji rodzajów automatu IdAutomatu do pobrania przez automat kancelarii FK: gotowe, nieanulowane, bez statusu
  -- pobrania/zaksięgowania (P, Z); w dokumencie jego atrybuty (NAZWA, WARTOSC, WYROZNIK atrybutu rodzaju, gdy jest).
  SET @P_RESULT_XML = (SELECT '<OBREREN_DOKUMENTY_LISTA>' || ifnull(group_concat('<DOKUMENT ALT_DOK="' || d.ALT_DOK || '" RODZAJ_DOK="'
      || XML_TEKST(r.NAZWA) || '">' || ifnull((SELECT group_concat('<ATRYBUT NAZWA="' || XML_TEKST(sa.NAZWA) || '" WARTOSC="'
        || XML_TEKST(ifnull(a.WARTOSC, '')) || '"' || ifnull(' WYROZNIK="' || XML_TEKST(sa.WYROZNIK) || '"', '') || ' />', '')
        FROM ATRYBUTY_DOK a JOIN S_ATRYBUTOW_DOK sa ON sa.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK WHERE a.ID_DOK = d.ID_DOK), '') || '</DOKUMENT>', ''), '')
      || '</OBREREN_DOKUMENTY_LISTA>'
    FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK
    JOIN AUTOMATY_RODZAJE_DOK ar ON ar.ID_S_RODZAJOW_DOK = r.ID_S_RODZAJOW_DOK AND ar.ID_AUTOMATU = CAST(XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdAutomatu'']/Wartosc') AS INT)
    WHERE r.ID_FIRMY = @ID_FIRMY_SESJI AND d.CZY_GOTOWY = 1 AND d.CZY_ANULOWANY = 0 AND d.CZY_USUNIETY = 0
      AND NOT EXISTS (SELECT 1 FROM DOK_STATUSY ds WHERE ds.ID_DOK = d.ID_DOK AND ds.STATUS IN ('P', 'Z')));
  RETURN 0;
END;
IF @NAZWA = 'OBRERENDokumentKSeFZwroc'
BEGIN
  -- Numer KSeF dokumentu firmy sesji (IdDokumentu = ALT_DOK): numer z danych KSeF dokumentu, bez niego wartość atrybutu z wyróżnikiem NUMER_KSEF.
  DECLARE @ALT VARCHAR(40) = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''IdDokumentu'']/Wartosc');
  DECLARE @ID_DOK INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI WHERE ALT_DOK = @ALT);
  IF @ID_DOK IS NULL RAISERROR('Nie znaleziono dokumentu %s', 16, 1, @ALT);
  SET @P_RESULT_XML = (SELECT '<Wynik>' || XML_TEKST(ifnull(NULLIF(d.NUMER_KSEF, ''), ifnull((SELECT a.WARTOSC FROM ATRYBUTY_DOK a
      JOIN S_ATRYBUTOW_DOK sa ON sa.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK WHERE a.ID_DOK = d.ID_DOK AND upper(sa.WYROZNIK) = 'NUMER_KSEF'), '')))
      || '</Wynik>' FROM DOK d WHERE d.ID_DOK = @ID_DOK);
  RETURN 0;
END;
RAISERROR('Nieobsługiwana metoda ''%s'' kanału OBREREN', 16, 1, @NAZWA);
