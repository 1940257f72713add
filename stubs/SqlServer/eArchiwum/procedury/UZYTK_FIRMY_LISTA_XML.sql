-- Firmy, do których użytkownik ma prawa, jako XML.
@P_ID_UZYTK INT
AS
SELECT '<UzytkFirmyLista>' || ifnull(group_concat('<Firma IuFirmy="' || f.IU_FIRMY || '" NazwaSkr="' || XML_TEKST(f.NAZWA_SKR)
        || '" Nip="' || ifnull(XML_TEKST(f.NIP), '') || '" />', ''), '') || '</UzytkFirmyLista>' AS WYNIK
FROM UZYTK_FIRMY uf JOIN FIRMY f ON f.ID_FIRMY = uf.ID_FIRMY
WHERE uf.ID_UZYTK = @P_ID_UZYTK AND uf.ID_GRUPY_UPRAWNIEN IS NOT NULL;
