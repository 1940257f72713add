-- Wyszukanie kontrahentów iHurt po NIP (bez kresek, spacji i prefiksu PL), ID_CSK albo ID_KONTRAHENTA
-- (puste kryterium nie zawęża; wszystkie puste → błąd). Wynik: jeden wiersz z XML <KONTRAHENCI><KONTRAHENT .../></KONTRAHENCI>.
@PARAMETRY XML
AS
DECLARE @NIP VARCHAR(40) = XML_WARTOSC(@PARAMETRY, '/PARAMETRY/NIP');
DECLARE @ID_CSK VARCHAR(12) = XML_WARTOSC(@PARAMETRY, '/PARAMETRY/ID_CSK');
DECLARE @ID_KONTRAHENTA VARCHAR(36) = XML_WARTOSC(@PARAMETRY, '/PARAMETRY/ID_KONTRAHENTA');
IF ifnull(@NIP, '') = '' AND ifnull(@ID_CSK, '') = '' AND ifnull(@ID_KONTRAHENTA, '') = ''
    RAISERROR('KHS_KTH_WYSZUKAJ: nie podano kryteriów wyszukiwania', 16, 1);
SET @NIP = upper(replace(replace(ifnull(@NIP, ''), '-', ''), ' ', ''));
IF @NIP LIKE 'PL%' SET @NIP = substr(@NIP, 3);
SELECT '<KONTRAHENCI>' || ifnull(group_concat(XML, ''), '') || '</KONTRAHENCI>' AS WYNIK
FROM KONTRAHENCI_XML
WHERE (@NIP = '' OR replace(replace(replace(upper(ifnull(NIP, '')), '-', ''), ' ', ''), 'PL', '') = @NIP)
  AND (ifnull(@ID_CSK, '') = '' OR ID_CSK = @ID_CSK)
  AND (ifnull(@ID_KONTRAHENTA, '') = '' OR ID_KONTRAHENTA = @ID_KONTRAHENTA);
