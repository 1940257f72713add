-- Dane wybranych dokumentów (<LISTA_ID><ID>id</ID>...</LISTA_ID>) firmy sesji jako XML, w kształcie COM_OBREREN_DOKUMENT_DANE.
@P_LISTA_ID_XML VARCHAR(MAX)
AS
DECLARE @ID_FIRMY_SESJI INT = (SELECT ID_FIRMY FROM SESJA);
SELECT '<Dokumenty>' || ifnull(group_concat('<Dokument idDokumentu="' || d.ALT_DOK || '" rodzajDok="' || XML_TEKST(r.NAZWA) || '" opis="'
    || XML_TEKST(ifnull(d.POLE_OPISOWE, '')) || '" nipKontrahenta="' || ifnull(XML_TEKST(k.NIP), '') || '" kodMpz="' || ifnull(XML_TEKST(m.KOD_FK_MPK), '') || '"><Atrybuty>'
    || ifnull((SELECT group_concat('<Atrybut nazwa="' || XML_TEKST(sa.NAZWA) || '" wartosc="' || XML_TEKST(ifnull(a.WARTOSC, '')) || '" />', '')
               FROM ATRYBUTY_DOK a JOIN S_ATRYBUTOW_DOK sa ON sa.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK WHERE a.ID_DOK = d.ID_DOK), '') || '</Atrybuty></Dokument>', ''), '')
    || '</Dokumenty>' AS WYNIK
FROM DOK d JOIN S_RODZAJOW_DOK r ON r.ID_S_RODZAJOW_DOK = d.ID_S_RODZAJOW_DOK LEFT JOIN KONTRAH k ON k.ID_KONTRAH = d.ID_KONTRAH
LEFT JOIN MPZ m ON m.ID_MPZ_INT = d.ID_MPZ_INT
WHERE r.ID_FIRMY = @ID_FIRMY_SESJI AND instr(@P_LISTA_ID_XML, '<ID>' || d.ID_DOK || '</ID>') > 0;
