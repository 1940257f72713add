-- Metoda WyszukajPlikiDokWgIndeksu kanałów IAPI, ICRM i IProd: pliki gotowych dokumentów firmy sesji, których atrybut o wyróżniku
-- INDEKS (albo nazwie Indeks) ma podaną wartość; nic nie znaleziono = NULL.
@P_METODA_XML XML,
@P_RESULT_XML XML = NULL OUTPUT
AS
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
DECLARE @INDEKS VARCHAR(100) = XML_WARTOSC(@P_METODA_XML, '/*/Parametry/Parametr[Nazwa=''Indeks'']/Wartosc');
IF ifnull(@INDEKS, '') = '' RAISERROR('Brak wymaganego parametru: ''Indeks''', 16, 1);
SET @P_RESULT_XML = (SELECT '<Wynik><WyszukajPlikiDokWgIndeksu><PlikiDok>' || group_concat('<PlikDok idPliku="' || p.ALT_PLIKI_DOK || '" idDokumentu="' || d.ALT_DOK
    || '" nazwa="' || XML_TEKST(p.NAZWA) || '" />', '') || '</PlikiDok></WyszukajPlikiDokWgIndeksu></Wynik>'
  FROM ATRYBUTY_DOK a JOIN S_ATRYBUTOW_DOK sa ON sa.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK JOIN DOK d ON d.ID_DOK = a.ID_DOK
  JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK JOIN PLIKI_DOK p ON p.ID_DOK = d.ID_DOK
  WHERE (sa.WYROZNIK = 'INDEKS' OR sa.NAZWA = 'Indeks') AND a.WARTOSC = @INDEKS AND r.ID_FIRMY = @ID_FIRMY_SESJI AND d.CZY_GOTOWY = 1
    AND d.CZY_ANULOWANY = 0 AND ifnull(p.CZY_NIEAKTYWNY, 0) = 0);
