-- Gotowe, nieanulowane dokumenty firmy sesji jako XML; parametry (opcjonalne): IdRodzajuDok (ALT), DataOd, DataDo (data dodania).
@P_PARAMETRY_XML VARCHAR(MAX) = NULL
AS
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
DECLARE @RODZAJ VARCHAR(40) = XML_WARTOSC(@P_PARAMETRY_XML, '/*/IdRodzajuDok');
DECLARE @OD VARCHAR(30) = XML_WARTOSC(@P_PARAMETRY_XML, '/*/DataOd');
DECLARE @DO VARCHAR(30) = XML_WARTOSC(@P_PARAMETRY_XML, '/*/DataDo');
SELECT '<Dokumenty>' || ifnull(group_concat('<Dokument idDokumentu="' || d.ALT_DOK || '" rodzajDok="' || XML_TEKST(r.NAZWA) || '" dataDod="'
    || d.DATA_DOD || '" nipKontrahenta="' || ifnull(XML_TEKST(k.NIP), '') || '" kodMpz="' || ifnull(XML_TEKST(m.KOD_FK_MPK), '') || '" />', ''), '') || '</Dokumenty>' AS WYNIK
FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK LEFT JOIN KONTRAH k ON k.ID_KONTRAH = d.ID_KONTRAH
LEFT JOIN MPZ m ON m.ID_MPZ_INT = d.ID_MPZ_INT
WHERE r.ID_FIRMY = @ID_FIRMY_SESJI AND d.CZY_GOTOWY = 1 AND d.CZY_ANULOWANY = 0 AND (@RODZAJ IS NULL OR r.ALT_S_RODZAJOW_DOK = @RODZAJ)
  AND (@OD IS NULL OR d.DATA_DOD >= @OD) AND (@DO IS NULL OR substr(d.DATA_DOD, 1, 10) <= @DO);
