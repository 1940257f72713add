-- Aktywne pliki dokumentu jako XML.
@P_ALT_DOK UNIQUEIDENTIFIER
AS
SELECT '<PlikiDok>' || ifnull(group_concat('<PlikDok idPliku="' || p.ALT_PLIKI_DOK || '" nazwa="' || XML_TEKST(p.NAZWA) || '" rozmiar="'
    || p.ROZMIAR || '" format="' || ifnull(XML_TEKST(p.ID_S_FORMATOW_PLIKOW), '') || '" typPliku="' || ifnull(XML_TEKST(t.STP_SYMBOL), '') || '" />', ''), '') || '</PlikiDok>' AS WYNIK
FROM DOK d JOIN PLIKI_DOK p ON p.ID_DOK = d.ID_DOK LEFT JOIN S_TYPOW_PLIKOW t ON t.STP_ID_S_TYPOW_PLIKOW = p.ID_S_TYPOW_PLIKOW
WHERE d.ALT_DOK = @P_ALT_DOK AND ifnull(p.CZY_NIEAKTYWNY, 0) = 0;
