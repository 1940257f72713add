-- Dane faktury KSeF z pliku XML faktury: NIP sprzedawcy, data wystawienia (P_1), wersja schemy; skrót SHA-256 (Base64) pliku.
@P_ID_DOK INT,
@P_FAKTURA_KSEF VARCHAR(MAX),
@P_SKROT_FAKTURY VARCHAR(100)
AS
UPDATE DOK SET CZY_FAKTURA_KSEF = 1, KSEF_SKROT_FAKTURY = @P_SKROT_FAKTURY,
  KSEF_NIP_SPRZEDAWCY = XML_WARTOSC(@P_FAKTURA_KSEF, '//*[local-name()=''Podmiot1'']/*[local-name()=''DaneIdentyfikacyjne'']/*[local-name()=''NIP'']'),
  KSEF_DATA_WYSTAWIENIA = XML_WARTOSC(@P_FAKTURA_KSEF, '//*[local-name()=''Fa'']/*[local-name()=''P_1'']'),
  KSEF_WERSJA_SCHEMY = XML_WARTOSC(@P_FAKTURA_KSEF, '//*[local-name()=''KodFormularza'']/@wersjaSchemy')
WHERE ID_DOK = @P_ID_DOK;
IF (SELECT KSEF_NIP_SPRZEDAWCY FROM DOK WHERE ID_DOK = @P_ID_DOK) IS NULL RAISERROR('Plik faktury KSeF nie ma NIP sprzedawcy (Podmiot1)', 16, 1);
