-- Dane dokumentu (parametr IdDokumentu = ALT_DOK) z atrybutami i statusami jako XML; dokument spoza firmy sesji = błąd.
@P_PARAMETRY_XML VARCHAR(MAX)
AS
DECLARE @ALT VARCHAR(40) = XML_WARTOSC(@P_PARAMETRY_XML, '/*/IdDokumentu');
DECLARE @ID INT = (SELECT ID_DOK FROM DOK_FIRMY_SESJI WHERE ALT_DOK = @ALT);
IF @ID IS NULL RAISERROR('Nie znaleziono dokumentu %s', 16, 1, @ALT);
SELECT '<Dokument idDokumentu="' || d.ALT_DOK || '" rodzajDok="' || XML_TEKST(r.NAZWA) || '" czyGotowy="' || d.CZY_GOTOWY || '" czyAnulowany="'
    || d.CZY_ANULOWANY || '" nipKontrahenta="' || ifnull(XML_TEKST(k.NIP), '') || '" kodMpz="' || ifnull(XML_TEKST(m.KOD_FK_MPK), '') || '"><Atrybuty>'
    || ifnull((SELECT group_concat('<Atrybut nazwa="' || XML_TEKST(sa.NAZWA) || '" wartosc="' || XML_TEKST(ifnull(a.WARTOSC, '')) || '" />', '')
               FROM ATRYBUTY_DOK a JOIN S_ATRYBUTOW_DOK sa ON sa.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK WHERE a.ID_DOK = d.ID_DOK), '') || '</Atrybuty><Statusy>'
    || ifnull((SELECT group_concat('<Status nazwa="' || XML_TEKST(rs.NAZWA) || '" wartosc="' || XML_TEKST(ds.STATUS) || '" />', '')
               FROM DOK_STATUSY ds JOIN S_RODZ_STATUSOW rs ON rs.ID_S_RODZ_STATUSOW = ds.ID_S_RODZ_STATUSOW WHERE ds.ID_DOK = d.ID_DOK), '') || '</Statusy></Dokument>' AS WYNIK
FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK LEFT JOIN KONTRAH k ON k.ID_KONTRAH = d.ID_KONTRAH
LEFT JOIN MPZ m ON m.ID_MPZ_INT = d.ID_MPZ_INT WHERE d.ID_DOK = @ID;
